using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FentaNia.Abas;
using SiComponentes.Controls.Club.Dicionarios;
using TallaTro.ClubModels;
using ZenviRix.Services;

namespace SiComponentes.Controls.Club.SociB
{
    /// <summary>
    /// Busca de sócios B; detalha ou cadastra um sócio em DetaSocioBControl.
    /// </summary>
    public partial class VisuSocioBControl : UserControl
    {
        private readonly ClubContext contexto = new ClubContext();

        public VisuSocioBControl()
        {
            InitializeComponent();
            // The situação is sent by its index in this list, so the order from GetSituacoes must
            // match what the server expects.
            comboSituacao.ItemsSource = DicionariosUtil.GetSituacoes();
        }

        private void btnPesq_Click(object sender, RoutedEventArgs e)
        {
            Pesquisar();
        }

        private void txtBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                Pesquisar();
        }

        public void Pesquisar()
        {
            txtAviso.Text = "";
            busyIndicator1.IsBusy = true;
            // Situação sem escolha (-1) traz todas.
            var consulta = contexto.GetSocioBByBuscaQuery(comboTipoBusca.SelectedIndex < 0 ? 4 : comboTipoBusca.SelectedIndex, txtBusca.Text, null, null, comboSituacao.SelectedIndex).Take(200);
            contexto.Load(consulta, LoadOk, null);
        }

        private void LoadOk(LoadOperation<SocioB> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }
            dataGrid.ItemsSource = lo.Entities.ToList();
            // Counts only the returned rows, at most 200.
            txtTot.Text = lo.Entities.Count().ToString();
            if (!lo.Entities.Any())
                txtAviso.Text = "Nenhum item encontrado.";
        }

        private void btnDetalhar_Click(object sender, RoutedEventArgs e)
        {
            // Each click opens a new tab, even for a row already open.
            SocioB sel = dataGrid.SelectedItem as SocioB;
            if (sel == null)
            {
                MessageBox.Show("Selecione um item");
                return;
            }
            DetaSocioBControl c = new DetaSocioBControl();
            // The id is set before the tab is added. The title uses codSocio.
            c.id = sel.id;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Sócio B " + sel.codSocio, c);
        }

        private void btnNovo_Click(object sender, RoutedEventArgs e)
        {
            DetaSocioBControl c = new DetaSocioBControl();
            // Novo is called before the tab opens, in the same order as Detalhar setting the id.
            c.Novo();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Novo Sócio B", c);
        }
    }
}
