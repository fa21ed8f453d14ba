using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Relatorios
{
    /// <summary>
    /// Relatório rápido de vendas do período (com busca).
    /// </summary>
    public partial class RelatVendasRapidoControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public RelatVendasRapidoControl()
        {
            InitializeComponent();
            datePickerInicio.SelectedDate = DateTime.Today.AddDays(-30);
            datePickerFim.SelectedDate = DateTime.Today;
            // The first search runs on creation, over the last 30 days.
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Pressing Enter in the search box triggers the search.
                Buscar();
            }
        }

        private void Buscar()
        {
            DateTime dataI = datePickerInicio.SelectedDate ?? DateTime.Today;
            // The end is pushed to the day's last second, so sales late on the final day are
            // included: D becomes D 23:59:59.
            DateTime dataF = (datePickerFim.SelectedDate ?? DateTime.Today).Date.AddDays(1).AddSeconds(-1);
            busyIndicator1.IsBusy = true;
            // A null search text becomes an empty string before it is sent.
            contexto.Load(contexto.GetRelatVendasQVQuery(dataI, dataF, 0, textBoxBusca.Text ?? ""), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.MyModels.RelatVendasQV> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // The grid shows a list copied from this load.
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
