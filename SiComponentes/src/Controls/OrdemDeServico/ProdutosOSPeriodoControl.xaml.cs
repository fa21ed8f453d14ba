using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.OrdemDeServico
{
    /// <summary>
    /// Produtos usados nas ordens de serviço do período.
    /// </summary>
    public partial class ProdutosOSPeriodoControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public ProdutosOSPeriodoControl()
        {
            InitializeComponent();
            // By default the period covers the last 30 days, including today.
            datePickerInicio.SelectedDate = DateTime.Today.AddDays(-30);
            datePickerFim.SelectedDate = DateTime.Today;
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            DateTime dataI = datePickerInicio.SelectedDate ?? DateTime.Today;
            // The end is pushed to the last second of the chosen day so that whole day is
            // included. A missing date falls back to today.
            DateTime dataF = (datePickerFim.SelectedDate ?? DateTime.Today).Date.AddDays(1).AddSeconds(-1);
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetProdutosOSByPeriodoQuery(dataI, dataF, 0, 0), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
