using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using ZenviRix.Services;

namespace SiComponentes.Controls.MultiEmpresas
{
    /// <summary>
    /// Análise de um produto para a multi-transferência: o estoque e a última compra do código em cada empresa
    /// (consulta GetAnaTransfDado).
    /// </summary>
    public partial class ProdAnaTransf2Control : UserControl
    {
        private DadosContext contexto = new DadosContext();

        public ProdAnaTransf2Control()
        {
            InitializeComponent();
        }

        private void buttonAnalisar_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textBoxCodigo.Text))
                return;
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetAnaTransfDadoQuery(textBoxCodigo.Text.Trim()), LoadAnaliseCompleto, null);
        }

        private void LoadAnaliseCompleto(LoadOperation<ProdEstoqueDado> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao analisar o produto\n\nERRO: " + lo.Error.Message);
                return;
            }
            dataGridEstoques.ItemsSource = lo.Entities.ToList();
        }
    }
}
