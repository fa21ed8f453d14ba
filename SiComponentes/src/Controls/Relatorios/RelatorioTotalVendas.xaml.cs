using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Relatorios
{
    /// <summary>
    /// Relatório de totais de vendas do período, agrupado.
    /// </summary>
    public partial class RelatorioTotalVendas : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public RelatorioTotalVendas()
        {
            InitializeComponent();
            datePickerInicio.SelectedDate = DateTime.Today.AddDays(-30);
            datePickerFim.SelectedDate = DateTime.Today;
            // The first search runs on creation, for the last 30 days.
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            DateTime dataI = datePickerInicio.SelectedDate ?? DateTime.Today;
            // The end goes to the last second of its day, so the whole final day counts: D becomes
            // D 23:59:59.
            DateTime dataF = (datePickerFim.SelectedDate ?? DateTime.Today).Date.AddDays(1).AddSeconds(-1);
            busyIndicator1.IsBusy = true;
            // Only the dates come from the screen. The other parameters are fixed.
            contexto.Load(contexto.GetRelatVendaDadoQuery(dataI, dataF, "", "", 1, "", 0), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.MyModels.RelatVendaDado> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // The grid receives a copied list of this load.
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
