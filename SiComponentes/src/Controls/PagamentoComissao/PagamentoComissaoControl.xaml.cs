using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.PagamentoComissao
{
    /// <summary>
    /// Comissão de vendedores e parceiros no período (todos, ou a pessoa escolhida).
    /// </summary>
    public partial class PagamentoComissaoControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public PagamentoComissaoControl()
        {
            InitializeComponent();
            datePickerInicio.SelectedDate = DateTime.Today.AddDays(-30);
            datePickerFim.SelectedDate = DateTime.Today;
            // The constructor loads the last 30 days at once, without waiting for a click.
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            DateTime dataI = datePickerInicio.SelectedDate ?? DateTime.Today;
            // The end bound covers the whole last day: an end date of the 10th becomes the 10th at
            // 23:59:59. A missing date falls back to today.
            DateTime dataF = (datePickerFim.SelectedDate ?? DateTime.Today).Date.AddDays(1).AddSeconds(-1);
            busyIndicator1.IsBusy = true;
            // With no person chosen, id 0 is sent, which brings everyone in the period.
            contexto.Load(contexto.GetComissaoDadoQuery(buscaPessoa.Current != null ? buscaPessoa.Current.idPessoa : 0, 0, dataI, dataF), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.MyModels.ComissaoDado> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // The grid gets a list copied from this load, so it does not follow later changes
                // in the context.
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
