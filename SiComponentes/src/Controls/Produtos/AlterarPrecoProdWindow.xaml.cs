/*
 * Edits the prices of a single product and shows each price's margin over cost. Setting IdProduto
 * only puts the id into the data source's first query parameter; the query runs in
 * ChildWindow_Loaded, and LoadedData passes the result to ProdutoCurrent. That setter hooks
 * PropertyChanged, fills the title and ratio boxes, and binds the form to the product. The
 * recalculate button runs the margin helpers with the product's price parametrization, and OK
 * submits the changes; the window closes with a true result only from SubmittedChanges.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Produtos
{
    public partial class AlterarPrecoProdWindow : ChildWindow
    {
        /// <summary>
        /// Backing field for IdProduto, used only as the query parameter value.
        /// </summary>
        private int idProduto;
        public int IdProduto
        {
            get { return idProduto; }
            set
            {
                idProduto = value;
                CarregaProduto();
            }
        }

        /// <summary>
        /// Changes only the parameter value and does not start a load by itself.
        /// </summary>
        void CarregaProduto()
        {
            produtosDomainDataSource.QueryParameters[0].Value = idProduto;
        }

        /// <summary>
        /// The loaded product, shared by the margin display, the recalculate button and the form
        /// binding.
        /// </summary>
        DraleRio.Models.Produtos produtoCurrent;

        public DraleRio.Models.Produtos ProdutoCurrent
        {
            get { return produtoCurrent; }
            set
            {
                produtoCurrent = value;
                // Removing the handler before adding it keeps it attached only once when the same
                // product is assigned again.
                produtoCurrent.PropertyChanged -= produtoCurrent_PropertyChanged;
                produtoCurrent.PropertyChanged += produtoCurrent_PropertyChanged;

                if (produtoCurrent != null && produtoCurrent.ProdutosBase != null)
                {
                    txtTitulo.Text = produtoCurrent.ProdutosBase.codigo + " - " + produtoCurrent.ProdutosBase.descricao;

                }
                // Each margin is its own price (sale, wholesale, promotional) divided by cost,
                // rounded to 2 places. For example, cost 40 and sale 60 give 1.50. A zero cost is
                // skipped, because decimal division by zero throws.
                if (produtoCurrent.valorCusto != 0)
                {
                    txtMargemVendaAtual.Text = decimal.Round((produtoCurrent.valorVenda / produtoCurrent.valorCusto), 2).ToString("n2");
                    txtMargemAtacadoAtual.Text = decimal.Round((produtoCurrent.valorAtacado / produtoCurrent.valorCusto), 2).ToString("n2");
                    txtMargemPromocionalAtual.Text = decimal.Round((produtoCurrent.valorPromocional / produtoCurrent.valorCusto), 2).ToString("n2");
                }

                // Binding the form to the product lets its edits raise PropertyChanged, which
                // updates the ratio boxes.
                DataContext = produtoCurrent;
            }
        }

        void produtoCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change recomputes the ratios, so edits to cost or prices in the form
            // show at once.
            if (produtoCurrent != null && produtoCurrent.valorCusto != 0)
            {
                txtMargemVendaAtual.Text = decimal.Round((produtoCurrent.valorVenda / produtoCurrent.valorCusto), 2).ToString("n2");
                txtMargemAtacadoAtual.Text = decimal.Round((produtoCurrent.valorAtacado / produtoCurrent.valorCusto), 2).ToString("n2");
                txtMargemPromocionalAtual.Text = decimal.Round((produtoCurrent.valorPromocional / produtoCurrent.valorCusto), 2).ToString("n2");
            }
        }
             

        /// <summary>
        /// Supplies the list of price parametrizations that Button_Click searches.
        /// </summary>
        FentaNia.Dicionarios.ParametrizacaoPrecoCadastradas parametrizacaoPrecoCadastradas;

        public AlterarPrecoProdWindow()
        {
            InitializeComponent();
            parametrizacaoPrecoCadastradas = new FentaNia.Dicionarios.ParametrizacaoPrecoCadastradas();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            //VALIDACAO CONFIRMACAO
            if (MessageBox.Show("Salvar alterações agora ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // While a submit is still running, a second OK click does nothing and no second submit
            // starts.
            if (!produtosDomainDataSource.IsSubmittingChanges)
            {
                produtosDomainDataSource.SubmitChanges();
            }            
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (produtoCurrent == null)
            {
                return;
            }

            // A product with no parametrization id searches with 0.
            int idParametrizacao = 0;
            if (produtoCurrent.idParametrizacaoPreco.HasValue)
            {
                idParametrizacao = produtoCurrent.idParametrizacaoPreco.Value;

            }

            DraleRio.Models.ParametrizacaoPreco paramentros = parametrizacaoPrecoCadastradas.ListaTodosParametrizacaoPreco.FirstOrDefault(it => it.idParametrizacaoPreco == idParametrizacao);

            // The helpers receive whatever FirstOrDefault found, including null when no entry has
            // a matching id.
            SiComponentes.Helpers.Util.AtualizaMargemVenda(produtoCurrent, paramentros);
            SiComponentes.Helpers.Util.AtualizaMargemAtacado(produtoCurrent, paramentros);
            SiComponentes.Helpers.Util.AtualizaMargemPromocional(produtoCurrent, paramentros);

        }

        private void produtosDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, produtosDomainDataSource))
            {
                // Each loaded entity is assigned in turn, so if the query returns several
                // products, the last one stays current.
                foreach (DraleRio.Models.Produtos produto in e.Entities)
                {
                    ProdutoCurrent = produto;
                }

            }
        }

        private void produtosDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {

            // The window closes with DialogResult true only here, when TrataErros returns true
            // after the submit.
            if (detalhesAvisoControl1.TrataErros(e, produtosDomainDataSource))
            {
                MessageBox.Show("ALTERAÇÕES SALVAS COM SUCESSO !");
                this.DialogResult = true;
            }
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (produtosDomainDataSource.CanLoad)
            {
                // Clearing first ensures only the newly loaded product is in the data source.
                produtosDomainDataSource.Clear();
                produtosDomainDataSource.Load();
            }
        }

    }
}
