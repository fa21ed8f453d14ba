using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls
{
    /// <summary>
    /// Correção dos balanços: pede ao servidor para tirar os itens duplicados (mesmo produto, quantidade zero) dos
    /// balanços e mostra o que ele fez.
    /// </summary>
    public partial class CorrigeBalancoControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public CorrigeBalancoControl()
        {
            InitializeComponent();
        }

        private void buttonCorrigir_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Corrigir agora os itens duplicados dos balanços ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            busyIndicator1.IsBusy = true;
            buttonCorrigir.IsEnabled = false;
            contexto.Load(contexto.GetCorrigeItensDuplicadosBalancoQuery(), LoadCorrecao, null);
        }

        private void LoadCorrecao(LoadOperation<DraleRio.MyModels.AcaoDado> lo)
        {
            busyIndicator1.IsBusy = false;
            buttonCorrigir.IsEnabled = true;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO CORRIGIR OS BALANÇOS\n\nERRO: " + lo.Error.Message);
                return;
            }
            listBoxResultado.ItemsSource = lo.Entities.ToList();
            MessageBox.Show("Correção concluída");
        }
    }
}
