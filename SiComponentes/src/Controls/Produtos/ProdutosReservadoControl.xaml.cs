using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Produtos
{
    /// <summary>
    /// Produtos reservados (todos os clientes, ou o cliente escolhido).
    /// </summary>
    public partial class ProdutosReservadoControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public ProdutosReservadoControl()
        {
            InitializeComponent();
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            busyIndicator1.IsBusy = true;
            // With no person chosen in buscaPessoa, the query gets id 0 rather than a null.
            contexto.Load(contexto.GetProdutosReservadoQuery(buscaPessoa.Current != null ? buscaPessoa.Current.idPessoa : 0), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.MyModels.EstoqueReservadoDado> lo)
        {
            // The indicator is cleared before the error check, so a failed load does not leave it
            // spinning.
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // ToList copies the loaded entities, so the grid shows a fixed snapshot of this
                // load.
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
