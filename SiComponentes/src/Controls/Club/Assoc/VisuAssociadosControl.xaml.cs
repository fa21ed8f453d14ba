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

namespace SiComponentes.Controls.Club.Assoc
{
    /// <summary>
    /// Busca de associados por nome, matrícula, contato ou endereço, com os dependentes e a troca de matrícula do escolhido.
    /// </summary>
    public partial class VisuAssociadosControl : UserControl
    {
        private readonly ClubContext contexto = new ClubContext();

        public VisuAssociadosControl()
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
            var consulta = contexto.GetAssociadosByBuscaQuery(comboTipoBusca.SelectedIndex < 0 ? 4 : comboTipoBusca.SelectedIndex, txtBusca.Text, null, null, comboSituacao.SelectedIndex).Take(200);
            contexto.Load(consulta, LoadOk, null);
        }

        private void LoadOk(LoadOperation<Associados> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }
            dataGrid.ItemsSource = lo.Entities.ToList();
            // Counts only the returned rows, at most 200 even when more match.
            txtTot.Text = lo.Entities.Count().ToString();
            if (!lo.Entities.Any())
                txtAviso.Text = "Nenhum item encontrado.";
        }

        private void btnDependentes_Click(object sender, RoutedEventArgs e)
        {
            Associados sel = dataGrid.SelectedItem as Associados;
            if (sel == null)
            {
                MessageBox.Show("Selecione um associado");
                return;
            }
            DependentesAssociadosControl c = new DependentesAssociadosControl();
            // Dependentes are opened by the matricula of the selected row, not by id.
            c.matricula = sel.matricula;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Dependentes " + sel.matricula, c);
        }

        private void btnMatricula_Click(object sender, RoutedEventArgs e)
        {
            Associados sel = dataGrid.SelectedItem as Associados;
            if (sel == null)
            {
                MessageBox.Show("Selecione um associado");
                return;
            }
            AlterarMatriculaWindow w = new AlterarMatriculaWindow();
            w.matricula = sel.matricula;
            // The search reruns only when the window closes with OK, so the grid shows the new
            // matricula. Cancel leaves the old row in place.
            w.Closed += (s, a) => { if (w.DialogResult == true) Pesquisar(); };
            // Show does not block. The matricula was read before, so changing the selection now
            // does not affect the window.
            w.Show();
        }
    }
}
