using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Views.Produtos
{
    /// <summary>
    /// Busca de produtos cadastrados (código, descrição ou EAN); abre os detalhes do produto escolhido.
    /// </summary>
    public partial class BuscaProdutosPage : UserControl
    {
        /// <summary>
        /// One context serves the page for its whole life, and every search loads into it.
        /// </summary>
        readonly DadosContext contexto = new DadosContext();

        public BuscaProdutosPage()
        {
            InitializeComponent();
            // Searching from the constructor means the grid opens already filled with the
            // unfiltered result.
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
            // Load is asynchronous and LoadBusca runs when it completes, which is why the busy
            // flag is cleared there and not here. The other filter arguments all go as 0 or empty.
            contexto.Load(contexto.GetProdutosByFiltroQuery(0, textBoxBusca.Text ?? "", 0, 0, 0, "", 0, 0), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.Produtos> lo)
        {
            busyIndicator1.IsBusy = false;
            // The grid changes only when TrataErros returns true; on failure the previous rows
            // stay.
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // ToList gives the grid its own list built from this load's entities.
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }

        private void hyperlinkButtonDetalhes_Click(object sender, RoutedEventArgs e)
        {
            DraleRio.Models.Produtos produto = dataGrid1.SelectedItem as DraleRio.Models.Produtos;
            if (produto == null)
            {
                MessageBox.Show("Selecione um produto");
                return;
            }
            var control = new SiComponentes.Controls.Produtos.ProdutoInfoControl();
            control.IdProduto = produto.idProdutos;
            control.TipoTela = FentaNia.Enumerators.TipoTela.PesquisaDetalhe;
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Produto", "", control, 0);
        }
    }
}
