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

namespace SiComponentes.Controls.Club.Acad
{
    /// <summary>
    /// Busca dos matriculados na academia por matrícula, nome ou telefone.
    /// </summary>
    public partial class VisuAcademiaControl : UserControl
    {
        private readonly ClubContext contexto = new ClubContext();

        public VisuAcademiaControl()
        {
            InitializeComponent();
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
            // Cleared first so an old "Nenhum item" warning does not stay beside new results.
            txtAviso.Text = "";
            busyIndicator1.IsBusy = true;
            // At most 200 rows come back; a broader search shows only the first 200.
            var consulta = contexto.GetAcademiaByBuscaQuery(txtBusca.Text).Take(200);
            contexto.Load(consulta, LoadOk, null);
        }

        private void LoadOk(LoadOperation<Academia> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }
            dataGrid.ItemsSource = lo.Entities.ToList();
            // Counts the returned rows only, so it never exceeds 200 even when more match.
            txtTot.Text = lo.Entities.Count().ToString();
            if (!lo.Entities.Any())
                txtAviso.Text = "Nenhum item encontrado.";
        }
    }
}
