/*
 * Manages the serial numbers of one product, which is chosen through CarregarProduto. The user
 * types a serial and presses Enter or Incluir to stage a new ProdutosSeriais row, searches the
 * loaded serials by text, availability and product, and then saves or discards the pending rows.
 * riaDominio and the field contexto share one DadosContext, so the context's entity set and the
 * source's view hold the same entities. A search is refused while unsaved changes exist, and loads
 * and saves are skipped if another operation is running. Load and submit outcomes are checked by
 * detalhesAvisoControl1.TrataErros.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SiComponentes.Controls.Produtos
{
    public partial class ProdutosSeriaisControl : UserControl
    {
        ZenviRix.Services.DadosContext contexto = new ZenviRix.Services.DadosContext();
        /// <summary>
        /// This stays 0 until CarregarProduto runs. It is stamped on new serials, and it is used as
        /// the search filter when chkTodos is unchecked.
        /// </summary>
        int idProduto = 0;

        public ProdutosSeriaisControl()
        {
            InitializeComponent();

            // Sharing contexto lets BucarAcao clear contexto.ProdutosSeriais and Button_Click
            // check contexto.IsLoading for operations the data source starts.
            riaDominio.DomainContext = contexto;

            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            // LoadSize equals the page size, so each load requests one grid page of rows.
            riaDominio.LoadSize = dataPager1.PageSize;
        }

        public void CarregarProduto(DraleRio.Models.Produtos p)
        {
            // This reads p.ProdutosBase, so that related entity must be loaded or the next line
            // throws.
            idProduto = p.idProdutos;

            txtProduto.Text = p.ProdutosBase.codigo + " - " + p.ProdutosBase.descricao;
        }

        private void txtSerial_GotFocus(object sender, RoutedEventArgs e)
        {
            var tb = (sender as TextBox);

            tb.SelectAll();
        }


        private void txtSerial_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                IncluirAcao();
            }
            else if (e.Key == Key.Escape)
            {
            }
        }

        private void txtOBS_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                IncluirAcao();
            }
            else if (e.Key == Key.Escape)
            {
                txtSerial.Focus();
            }
        }

        private void btnIncluir_Click(object sender, RoutedEventArgs e)
        {
            IncluirAcao();
        }

        /// <summary>
        /// The duplicate check only sees rows already in riaDominio.Data, with the same product and
        /// the exact same text. For example, a loaded "A1" on product 5 blocks adding "A1" while
        /// idProduto is 5, but not while it is 6.
        /// </summary>
        private void IncluirAcao()
        {
            if (string.IsNullOrEmpty(txtSerial.Text))
            {
                MessageBox.Show("INFORME O SERIAL");
                return;
            }

            //OBTER A PARTIR DOS DADOS DO DOMINIO JÁ CARREGADOS
            foreach (DraleRio.Models.ProdutosSeriais p in riaDominio.Data)
            {
                if (p.serial == txtSerial.Text && p.idProdutos == idProduto)
                {
                    MessageBox.Show("SERIAL JÁ CADASTRADO");
                    return;
                }
            }

            // The new row starts as available, with EANSistema "0", and stays staged until the
            // save button submits it.
            var ps = new DraleRio.Models.ProdutosSeriais()
            {
                EANSistema = "0",
                serial = txtSerial.Text,
                idProdutos = idProduto,
                disponivel = true
            };


            riaDominio.DataView.Add(ps);

            // Clearing the box and refocusing it lets the next serial be entered right away.
            txtSerial.Text = "";
            txtSerial.Focus();
        }

        private void btnRemover_Click(object sender, RoutedEventArgs e)
        {
            RemoverAcao();
        }

        private void RemoverAcao()
        {
            
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            BucarAcao();
        }

        private void BucarAcao()
        {
            // Blocking the search here keeps staged rows from being lost when the entity set is
            // cleared below.
            if (riaDominio.HasChanges)
            {
                MessageBox.Show("EXISTEM ALTERAÇÕES NÃO SALVAS\n\nÉ PRECISO DESFAZER OU SALVAR ESTAS ALTERAÇÕES");
                return;
            }
            // When chkTodos is checked, 0 is passed instead of the current product.
            int id = 0;

            if (chkTodos.IsChecked.Value == false)
            {
                id = idProduto;
            }

            // Clearing the entity set drops serials from earlier searches, so they don't linger
            // next to the new results.
            contexto.ProdutosSeriais.Clear();

            // The parameters are positional: index 0 is the search text, 1 is availability and 2
            // is the product id. Their order must match the data source's query parameters.
            riaDominio.QueryParameters[0].Value = txtBusca.Text;
            riaDominio.QueryParameters[1].Value = chkDisponivel.IsChecked.Value;
            riaDominio.QueryParameters[2].Value = id;
            
            // If a load or submit is already running, the search is silently skipped.
            if (!riaDominio.IsLoadingData)
            {
                if (!riaDominio.IsSubmittingChanges)
                {
                    riaDominio.Load();
                    
                }
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (!contexto.IsLoading)
            {
                if (!contexto.IsSubmitting)
                {
                    // Like the search, the save is silently skipped while the shared context is
                    // loading or submitting.
                    riaDominio.SubmitChanges();
                }
            }
        }

        private void DomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                ;
            }
        }

        private void DomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                MessageBox.Show("DADOS SALVOS"); 
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // This is the initial search. idProduto is still 0 here unless CarregarProduto ran
            // before the control was loaded.
            BucarAcao();
        }

        private void txtBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                txtBusca.SelectAll();
                BucarAcao();
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            riaDominio.RejectChanges();
        }
    }
}
