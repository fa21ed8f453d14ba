using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.MultiEmpresas
{
    /// <summary>
    /// Estoque do produto (pelo código) em cada empresa.
    /// </summary>
    public partial class ProdEstoqueControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public ProdEstoqueControl()
        {
            InitializeComponent();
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
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetAnaTransfDadoQuery(textBoxBusca.Text ?? ""), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.MyModels.ProdEstoqueDado> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
