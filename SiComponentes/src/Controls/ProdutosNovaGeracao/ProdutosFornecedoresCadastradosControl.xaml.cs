/*
 * Edits the product links of one supplier, chosen in buscaPessoa, through a paged domain data
 * source shown in produtosDataGrid. Exibir sends the supplier id and the search text as query
 * parameters and reloads, refusing while unsaved changes exist or no supplier is set; new rows are
 * stamped with that supplier's id. The grid selection and the buscaProduto autocomplete are kept
 * in step both ways: selecting a row loads its product into the search, and choosing a product
 * writes its id back to the row. A separate button runs an independent service query and only
 * reports success or error.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using ZenviRix.Services;
using FentaNia.Dicionarios;


namespace SiComponentes.Controls.ProdutosNovaGeracao
{
    public partial class ProdutosFornecedoresCadastradosControl : UserControl
    {
        public ProdutosFornecedoresCadastradosControl()
        {
            // Required to initialize variables
            InitializeComponent();

            // The chained assignment gives source and pager the same page size and the text box
            // shows it; LoadSize matches so each load fetches one page.
            produtosFornecedoresDomainDataSource.PageSize = dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            produtosFornecedoresDomainDataSource.LoadSize = dataPager1.PageSize;
            textBoxTamPagina.Text = dataPager1.PageSize.ToString();
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Deseja salvar as alterações ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // A click while a submit is still running is ignored instead of starting a second one.
            if (!produtosFornecedoresDomainDataSource.IsSubmittingChanges)
                produtosFornecedoresDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Deseja desfazer as alterações ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            produtosFornecedoresDomainDataSource.RejectChanges();
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Exibir();
            }
        }

        public void Exibir()
        {
            // Clear and Load below would drop pending edits, so a search is refused until they are
            // saved or undone.
            if (produtosFornecedoresDomainDataSource.HasChanges)
            {
                MessageBox.Show("Salve as alterações antes de realizar nova busca");
                return;
            }

            if(buscaPessoa.Current == null)
            {
                MessageBox.Show("Defina um fornecedor");
                return;
            }

            // Parameters are set by position: the first receives the supplier id and the second
            // the raw search text, so their order must match the parameters declared on the data
            // source.
            produtosFornecedoresDomainDataSource.QueryParameters[0].Value = buscaPessoa.Current.idPessoa;
                produtosFornecedoresDomainDataSource.QueryParameters[1].Value = textBoxBusca.Text;
            
            
            // Clearing first removes the rows of the previous search before the new query runs.
            produtosFornecedoresDomainDataSource.Clear();
            produtosFornecedoresDomainDataSource.Load();
        }

        private void btnExibir_Click(object sender, RoutedEventArgs e)
        {
            Exibir();
        }

        private void produtosFornecedoresDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, produtosFornecedoresDomainDataSource))
            {
                
            }
        }

        private void produtosFornecedoresDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, produtosFornecedoresDomainDataSource))
            {
                MessageBox.Show("Dados Salvos");
            }
        }

        private void textBoxTamPagina_TextChanged(object sender, TextChangedEventArgs e)
        {
            int valor = 50;

            // Non-numeric text leaves the sizes as they are, and a change made while the source
            // cannot load is dropped; typing 100 when it can sets page and load size to 100.
            if (int.TryParse(textBoxTamPagina.Text, out valor))
            {
                if (produtosFornecedoresDomainDataSource.CanLoad)
                {
                    produtosFornecedoresDomainDataSource.PageSize = dataPager1.PageSize = valor;
                    produtosFornecedoresDomainDataSource.LoadSize = dataPager1.PageSize;
                }
            }
        }

        private void hyperlinkButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            if (!produtosFornecedoresDomainDataSource.DataView.CanAdd)
            {
                MessageBox.Show("Não é possível incluir novos itens neste momento");
                return;
            }

            if (buscaPessoa.Current == null)
            {
                MessageBox.Show("Defina um fornecedor");
                return;
            }

            var pf = new ProdutosFornecedores();
            // The new row belongs to the current supplier from the start; its product is filled in
            // later through buscaProduto.
            pf.idFornecedores = buscaPessoa.Current.idPessoa;

            produtosFornecedoresDomainDataSource.DataView.Add(pf);
            
        }

        private void hyperlinkButtonRemove_Click(object sender, RoutedEventArgs e)
        {
            if (!produtosFornecedoresDomainDataSource.DataView.CanAdd)
            {
                MessageBox.Show("Não é possível remover itens neste momento");
                return;
            }

            if (produtosDataGrid.SelectedItem == null)
            {
                MessageBox.Show("Selecione um produto");
                return;
            }

            if (MessageBox.Show("Deseja remover o item selecionado ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            var itm = produtosDataGrid.SelectedItem as ProdutosFornecedores;
            // The row is only marked for removal in the data view; Salvar sends it and Desfazer
            // brings it back.
            produtosFornecedoresDomainDataSource.DataView.Remove(itm);
            
        }

        private void BuscaProdutosAutoCompleteControl_PropertyChanged_1(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (produtosDataGrid.SelectedItem == null)
            {
                return;
            }

            var itm = produtosDataGrid.SelectedItem as ProdutosFornecedores;

            // Only the "Produtos" property is acted on; a cleared search sets the row's idProdutos
            // to null rather than leaving the old product.
            if (e.PropertyName == "Produtos")
            {
                if (buscaProduto.Current == null)
                {
                    itm.idProdutos = null;
                } else
                {
                    itm.idProdutos = buscaProduto.Current.idProdutos;
                }
            }
        }

        private void produtosDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (produtosDataGrid.SelectedItem == null)
            {
                return;
            }

            var itm = produtosDataGrid.SelectedItem as ProdutosFornecedores;

            // A row without a product clears the search so it does not keep showing the previous
            // row's product.
            if(itm.idProdutos.HasValue)
                buscaProduto.IdProdutos =  itm.idProdutos.Value;
            else
                buscaProduto.Clear();
        }

        private void hyperlinkButtonAtualziarProdForn_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Atualizar Produtos dos Fornecedores ?", "Atenção", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // A new DadosContext is used, so the loaded products are kept apart from the grid's
            // data source.
            var ctx = new DadosContext();
            EntityQuery<DraleRio.Models.Produtos> query = ctx.GetIncluirProdutosFornecedoresQuery();
            ctx.Load(query, LoadProdCompleto, null);
        }

        void LoadProdCompleto(LoadOperation<DraleRio.Models.Produtos> lo)
        {
            if (lo.HasError)
            {
                // Marking the error handled keeps the load failure from being thrown as an
                // exception; its message is shown instead.
                lo.MarkErrorAsHandled();
                MessageBox.Show(lo.Error.Message);
            } else
            {
                MessageBox.Show("pronto");
            }
        }
    }
}
