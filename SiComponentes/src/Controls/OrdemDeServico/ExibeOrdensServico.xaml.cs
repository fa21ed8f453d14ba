using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.OrdemDeServico
{
    /// <summary>
    /// Ordens de serviço abertas no período (com busca); abre a ordem escolhida.
    /// </summary>
    public partial class ExibeOrdensServico : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public ExibeOrdensServico()
        {
            InitializeComponent();
            datePickerInicio.SelectedDate = DateTime.Today.AddDays(-30);
            datePickerFim.SelectedDate = DateTime.Today;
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
                Buscar();
            }
        }

        private void Buscar()
        {
            DateTime dataI = datePickerInicio.SelectedDate ?? DateTime.Today;
            DateTime dataF = (datePickerFim.SelectedDate ?? DateTime.Today).Date.AddDays(1).AddSeconds(-1);
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetOrdemServicoByBuscaQuery(0, dataI, dataF, 0, 0, 0, 0, 0, 0, textBoxBusca.Text ?? "", false), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.OrdemServico> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }

        private void hyperlinkButtonAbrir_Click(object sender, RoutedEventArgs e)
        {
            DraleRio.Models.OrdemServico os = dataGrid1.SelectedItem as DraleRio.Models.OrdemServico;
            if (os == null)
            {
                MessageBox.Show("Selecione uma ordem de serviço");
                return;
            }
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Ordem Serviço " + os.idOrdemServico, "", new OrdemServicoControl(os.idOrdemServico), 0);
        }
    }
}
