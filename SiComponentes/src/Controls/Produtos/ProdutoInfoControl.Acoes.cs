/*
 * Handles the interactive parts of a product editing screen: showing or hiding fields, clearing
 * combo boxes, opening dialogs and tabs, and reacting to the chosen supplier. Most handlers read
 * or write the shared produtoCurrent and its ProdutosBase, together with the tipoTela mode, so
 * they expect a product to be loaded or created already. Each server lookup uses a new
 * DadosContext and finishes in a callback that marks any error handled, then updates a warning
 * border or text block. Cost, composition and stock changes go through helper methods that
 * recompute values on the same product object. A chain of KeyUp handlers moves focus through the
 * pricing text boxes in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using FentaNia.Abas;
using FentaNia.Helpers;
using Autenticacao.Permissao;


namespace SiComponentes.Controls.Produtos
{
    using DraleRio.Models;
    public partial class ProdutoInfoControl : UserControl, INotifyPropertyChanged
    {

        #region code

        private void comboBoxParametrizacao_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }
        
        private void comboBoxIPPT_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A non-null Tag on the combo box makes the handler return at once, so code can change
            // the selection without triggering the clearing below.
            if (comboBoxIPPT.Tag != null) return; //invalida evento se setado no final do codigo

            // Only the value "P" hides the supplier and supplier-IPI grids and wipes their data;
            // any other value, or no selection, shows both grids again without restoring anything
            // that was cleared.
            if (comboBoxIPPT.SelectedValue != null && comboBoxIPPT.SelectedValue.ToString() == "P")
            {
                gridFornecedor.Visibility = Visibility.Collapsed;
                gridFornIPI.Visibility = Visibility.Collapsed;
                
                // Supplier id, code and description are set to null so a supplier hidden from the
                // form is not kept on the product.
                produtoCurrent.ProdutosBase.idFornecedores = null;
                produtoCurrent.ProdutosBase.codigoFornecedor = null;
                produtoCurrent.ProdutosBase.descricaoFornecedor = null;

                if (produtoCurrent.ProdutosFornecedorIPI != null)
                {
                    // The IPI tax situation gets -1 rather than null, while the chained assignment
                    // on the next line nulls the four text fields in one statement.
                    produtoCurrent.ProdutosFornecedorIPI.idSituacaoTributariaIPI = -1;
                    produtoCurrent.ProdutosFornecedorIPI.codigoEnquadramentoLegal = produtoCurrent.ProdutosFornecedorIPI.cnpjProdutor = produtoCurrent.ProdutosFornecedorIPI.classeEnquadramento = produtoCurrent.ProdutosFornecedorIPI.codigoSeloControle = null;
                    produtoCurrent.ProdutosFornecedorIPI.aliquota = null;
                }
            }
            else
            {
                gridFornecedor.Visibility = Visibility.Visible;
                gridFornIPI.Visibility = Visibility.Visible;
            }
        }

        private void checkBox3_Checked(object sender, RoutedEventArgs e)
        {
            // Warranty entry is editable only while the check box is ticked; the Unchecked handler
            // below disables it again.
            textBoxGarantia.IsEnabled = true;
        }

        private void checkBox3_Unchecked(object sender, RoutedEventArgs e)
        {
            textBoxGarantia.IsEnabled = false;
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            // Copies the base description into the alternative description; nothing happens when
            // no product or base record is loaded.
            if(produtoCurrent != null && produtoCurrent.ProdutosBase != null)
            produtoCurrent.descricaoAlternativa  = produtoCurrent.ProdutosBase.descricao;
        }

        private void hyperlinkButtonAplicarParemtros_Click(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Parametrizacao.AplicarParametrosGeraisWindow tela = new Parametrizacao.AplicarParametrosGeraisWindow() ;
            // The general-parameters window is shown without blocking, so its result is handled in
            // tela_Closed once the user closes it.
            tela.Closed += new EventHandler(tela_Closed);
            tela.Show();
        }

        void tela_Closed(object sender, EventArgs e)
        {
            SiComponentes.Controls.Parametrizacao.AplicarParametrosGeraisWindow tela = (sender as SiComponentes.Controls.Parametrizacao.AplicarParametrosGeraisWindow);

            // Only a true DialogResult counts as acceptance; a false or unset result leaves the
            // product untouched.
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                if (tela.parametrosGeraisComboBox1.ParametrosGeraisCurrent != null)
                {
                    // Even after the window was accepted with a parameter set chosen, the user can
                    // still cancel here before AplicaParametrosGerais changes the current product.
                    if (MessageBox.Show("Aplicar parametros gerais no produto atual agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        return;
                    }

                    AplicaParametrosGerais(tela.parametrosGeraisComboBox1.ParametrosGeraisCurrent,produtoCurrent);
                }
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            // A SelectedIndex of -1 clears the selection; the other clear links below use the same
            // idiom on their combo boxes.
            comboBoxParametrizacao.SelectedIndex = -1;
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            comboBoxMotivoDesoneracao.SelectedIndex = -1;
        }

        private void hyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {
            comboBoxUFSTICMS.SelectedIndex = -1;
        }

        private void buscaProdutosAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "textoMudou")
            {

            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // The screen mode is switched to Incluir before the new product from NovoProduto is
            // assigned through the ProdutoCurrent property.
            TipoTela = FentaNia.Enumerators.TipoTela.Incluir;
            ProdutoCurrent = NovoProduto();
        }

        #region VERIFICA CODIGO PRODUTO FORNECEDOR
        private void TextBox_LostFocus_1(object sender, RoutedEventArgs e)
        {
            // Leaving the supplier-code box checks again whether that code is already used.
            VerificarProdForn();
        }

        /// <summary>
        /// Asks the server whether another product already uses this supplier code for the chosen
        /// supplier, and shows a warning border naming the match. The check runs only for unsaved
        /// products (idProdutos of zero or less), and ProdutosBase is read without a null check, so
        /// callers need a product with a base record. Results are handled in LoadProdFornCompleto.
        /// </summary>
        private void VerificarProdForn()
        {
            if (produtoCurrent == null) return;

            // The old warning is hidden before the saved-product return, so a saved product never
            // keeps a warning from an earlier check.
            borderAvisoProdForn.Visibility = Visibility.Collapsed;
            if (produtoCurrent.idProdutos > 0) return;

            busyIndicatorVerificaCodProdForn.IsBusy = true;
            ZenviRix.Services.DadosContext ctx = new ZenviRix.Services.DadosContext();
            // A product without a supplier sends 0 as the supplier id.
            ctx.Load(ctx.GetProdFornQuery(produtoCurrent.ProdutosBase.codigoFornecedor, produtoCurrent.ProdutosBase.idFornecedores ?? 0, produtoCurrent.idProdutos), LoadProdFornCompleto, null);
        }

        private void LoadProdFornCompleto(LoadOperation<Produtos> lo)
        {
            // The busy indicator is cleared first so it stops whether the load failed or
            // succeeded.
            busyIndicatorVerificaCodProdForn.IsBusy = false;
            if (lo.HasError)
            {
                // Marking the error handled keeps the failed load from surfacing as an unhandled
                // exception; the loop below then runs over whatever entities were returned.
                lo.MarkErrorAsHandled();
            }
            // Only the first returned product is reported, because of the break: a match with code
            // 123 and description Caneta shows "123 - Caneta", and a match without a base record
            // and id 45 shows "Id interno: 45". With no match the border stays hidden.
            foreach (var item in lo.Entities)
            {
                borderAvisoProdForn.Visibility = Visibility.Visible;

                string prod = "";
                if(item.ProdutosBase != null) {
                    prod = item.ProdutosBase.codigo + " - "+item.ProdutosBase.descricao;
                }
                    else
                {
                    prod = "Id interno: "+item.idProdutos;
                }

                textBlockMsgProdForn.Text = "Código de fornecedor ja cadastrado para:\n" + prod;
                break;
            }
        }
        #endregion

        private void hyperlinkButton5_Click(object sender, RoutedEventArgs e)
        {
            comboBoxDepartamento.SelectedIndex = -1;
        }

        private void hyperlinkButton6_Click(object sender, RoutedEventArgs e)
        {
            comboBoxCategoria.SelectedIndex = -1;
        }

        private void hyperlinkButton7_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the lookup lists behind the combo boxes; the second group is reloaded only
            // when precisaCarregar is true.
            categoriasCadastradas.GetTodosCategorias();
            departamentosCadastrados.GetTodosDepartamentos();
            unidadeMedidaCadastradas.GetTodosUnidadeMedida(false);
            parametrosGeraisCad.GetTodosParametrosGerais();

            if (precisaCarregar)
            {
                categoriaPagamentoCadastradas.GetTodasCategoriasPagamnto();
                situacoesProdutoCadastrados.GetTodosSituacoesProdutos();
                ufCadastrados.GetTodosUF();
                parametrizacaoPrecoCadastradas.GetTodasParametrizacaoPreco();
            }
        }

        private void hyperlinkButton8_Click(object sender, RoutedEventArgs e)
        {
            // Copies the product's own description into the supplier description, only when a
            // product and base record are loaded.
            if (produtoCurrent != null && produtoCurrent.ProdutosBase != null)
                produtoCurrent.ProdutosBase.descricaoFornecedor = produtoCurrent.ProdutosBase.descricao;
        }


        #region VERIFICAR ULT CODIGO FORNECEDOR

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Hides the duplicate-code warning as soon as the code box gets focus, so it is not
            // shown while the user types a new code.
            borderAvisoProdForn.Visibility = Visibility.Collapsed;
        }

        private void buscaFornecedor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to changes of the search control's Current supplier.
            if (e.PropertyName == "Current")
            {
                if (buscaFornecedor.Current == null)
                {
                    // Clearing the search clears only the supplier id; the supplier code and the
                    // last-code list are left as they are.
                    produtoCurrent.ProdutosBase.idFornecedores = null;
                }
                else
                {
                    produtoCurrent.ProdutosBase.idFornecedores = buscaFornecedor.Current.idPessoa;
                    // With a supplier chosen, the codes last used for that supplier are fetched
                    // before the duplicate check runs again.
                    ObtemUltimosCodigos();
                    if (!string.IsNullOrEmpty(textBoxCodForn.Text))
                    {
                        VerificarProdForn(); // tem que verificar aqui novamente pq se escolha o fornecedor depois do codigo temos que ver os dados de novo.
                    }
                }
            }
        }



        /// <summary>
        /// Loads the codes last registered for the product's supplier and lists them through
        /// LoadCodFornCompleto. In Excluir and Visualizar modes it returns before touching the
        /// border; for a saved product the border is hidden and no query is made.
        /// </summary>
        public void ObtemUltimosCodigos()
        {
            if (produtoCurrent == null || produtoCurrent.ProdutosBase == null ) return;
            if (tipoTela == FentaNia.Enumerators.TipoTela.Excluir || tipoTela == FentaNia.Enumerators.TipoTela.Visualizar) return;
            
            borderUltCodForn.Visibility = Visibility.Collapsed;
            if (produtoCurrent.idProdutos > 0) return;

            ZenviRix.Services.DadosContext ctx = new ZenviRix.Services.DadosContext();
            // A product without a supplier sends 0 as the supplier id.
            ctx.Load(ctx.GetCodFornQuery(produtoCurrent.ProdutosBase.idFornecedores ?? 0), LoadCodFornCompleto, null);
        }

        private void LoadCodFornCompleto(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            // The text is emptied before appending so results from an earlier supplier do not pile
            // up.
            textBlockCodForn.Text = ""; 
            foreach (var item in lo.Entities)
            {
                borderUltCodForn.Visibility = Visibility.Visible;

                // Each IdInfo goes on its own line, so results 10 and 11 give "10\n11\n"; the
                // border is made visible only when at least one result arrives.
                textBlockCodForn.Text += item.IdInfo + "\n";
            }
        }

        #endregion

        #region HISTORICO NFE
        private void hyperlinkButtonHistMov_Click(object sender, RoutedEventArgs e)
        {
            if (produtoCurrent != null)
            {
                // The permission check comes before the history control is built, so no tab opens
                // without it.
                if (!Permissao.VerificarPermissao(2, 20)) return;
                HistoricoProdutosControl hist = new HistoricoProdutosControl();
                hist.IdProduto = produtoCurrent.idProdutos;
                // The history opens as a new tab through the shared tab manager, filtered only by
                // the product id set above.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Histórico do Produto", hist,0);
            }
        }
        #endregion

        #region NFE DE ENTRADA
        private void buttonObterNFeEntrada_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Loads the product's incoming notes into nfeEntradaDomainDataSource, filtered by supplier
        /// code and supplier id. It returns without loading when no product or base record is
        /// present, or when the data source cannot load or is already loading, so loads never
        /// overlap.
        /// </summary>
        public void ObterEntradas()
        {
            if (produtoCurrent == null || produtoCurrent.ProdutosBase == null || !nfeEntradaDomainDataSource.CanLoad || nfeEntradaDomainDataSource.IsLoadingData) return;

            int nitens = 3;
            // The number of notes comes from the numeric spinner, parsed through its string form.
            int.TryParse(numericUpDownNotasEntrada.Value.ToString(), out nitens);

            // Load size and page size get the same count so all requested notes arrive in one
            // page.
            nfeEntradaDomainDataSource.LoadSize = nitens;
            nfeEntradaDomainDataSource.PageSize = nitens;

            // Parameters are set by position, so index 0 (supplier code) and index 1 (supplier id)
            // must match the order declared on the data source.
            nfeEntradaDomainDataSource.QueryParameters[0].Value = produtoCurrent.ProdutosBase.codigoFornecedor;
            nfeEntradaDomainDataSource.QueryParameters[1].Value = produtoCurrent.ProdutosBase.idFornecedores;
            nfeEntradaDomainDataSource.Load();
        }

        private void nfeEntradaDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Error reporting for the load is handed to detalhesAvisoControl1.TrataErros.
            if (detalhesAvisoControl1.TrataErros(e, nfeEntradaDomainDataSource))
            {
            }
        }

        private void dataGridNFeEntrada_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        #endregion

        #region CUSTOS

        /// <summary>
        /// Recalculates the product's costs through Util.AtualizarCustos. With daUltNota true and a
        /// note item current in the incoming-notes view, that item is passed in; otherwise null is
        /// passed. The two stock fields are first copied from the base record's entry and stock
        /// unit quantities, and ProdutoCurrent and its ProdutosBase are read without null checks.
        /// </summary>
        public void AtualizarCustos(bool daUltNota)
        {
            ProdutoCurrent.estoqueImobilizadoN = ProdutoCurrent.ProdutosBase.quantidadeUnidadeEntrada;
            ProdutoCurrent.estoqueUsoConsumoN = ProdutoCurrent.ProdutosBase.quantidadeUnidadeEstoque;

            if (nfeEntradaDomainDataSource.DataView.CurrentItem == null || !daUltNota)
            {
                SiComponentes.Helpers.Util.AtualizarCustos(ProdutoCurrent, null);
            }
            else
            {
                // The current item is cast with as, so a view item of another type would reach the
                // helper as null.
                DraleRio.Models.ItensNFE item = nfeEntradaDomainDataSource.DataView.CurrentItem as DraleRio.Models.ItensNFE;
                SiComponentes.Helpers.Util.AtualizarCustos(ProdutoCurrent, item);
            }
        }

        private void hyperlinkButton9_Click(object sender, RoutedEventArgs e)
        {
            // This link uses the selected incoming note; hyperlinkButton99 further down calls the
            // same method without it.
            AtualizarCustos(true);
        }



        #endregion

        #region CONVERSAO E POSSIVEIS CAHMADAS
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            // Unlocking the unit conversion fields requires this permission; without it the click
            // does nothing.
            if (!Permissao.VerificarPermissao(2, 6))
                return;

            MudaConvercao(true);
        }

        /// <summary>
        /// Switches the unit conversion fields between editable and read-only. When locking,
        /// button4 is made visible again only in Alterar mode; in other modes its visibility is
        /// left as it was.
        /// </summary>
        public void MudaConvercao(bool ativo)
        {
            if (ativo)
            {
                textBoxQtdUnidadeEst_n_.IsReadOnly = false;
                textBoxQtdUnidadeEntrada_n_.IsReadOnly = false;
                comboBoxConversao_n_.IsEnabled = true;
                // The unlock button is hidden while the fields are editable.
                button4.Visibility = Visibility.Collapsed;
            }
            else
            {
                textBoxQtdUnidadeEst_n_.IsReadOnly = true;
                textBoxQtdUnidadeEntrada_n_.IsReadOnly = true;
                comboBoxConversao_n_.IsEnabled = false;
                if (tipoTela == FentaNia.Enumerators.TipoTela.Alterar) button4.Visibility = Visibility.Visible;
            }
        }

        private void comboBoxConversao_n__SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((tipoTela == FentaNia.Enumerators.TipoTela.Incluir) || ((tipoTela == FentaNia.Enumerators.TipoTela.Alterar) && produtoCurrent != null && produtoCurrent.ProdutosBase != null))
            {
                if (comboBoxConversao_n_.SelectedIndex == 0) //nao faz nada no caso 'Nenhum'
                {
                }
                else 
                    if (comboBoxConversao_n_.SelectedIndex == 1) // UN p/ CX
                    {
                    }
                    else if (comboBoxConversao_n_.SelectedIndex == 2) // CX p/ UN
                    {
                    }
            }
        }
        #endregion

        #region ABREKP
        private void hyperlinkButton10_Click(object sender, RoutedEventArgs e)
        {
            // The description defaults to an empty string so the similar-NCM control always gets a
            // non-null value.
            string desc = "";
            if (produtoCurrent != null && produtoCurrent.ProdutosBase !=null && !string.IsNullOrEmpty(produtoCurrent.ProdutosBase.descricao))
            {
                desc = produtoCurrent.ProdutosBase.descricao;
            }
            
            // produtoCurrent and ProdutosBase are checked here the same way as for the description
            // above.
            if (produtoCurrent != null && produtoCurrent.ProdutosBase != null)
                nCMSimilaresControl1.Ean = produtoCurrent.ProdutosBase.codigoEAN;
            // Descricao is assigned even when no product is loaded, in that case with the empty
            // default.
            nCMSimilaresControl1.Descricao = desc;
        }

        private void nCMSimilaresControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // When a similar product is picked, its NCM code is copied into the NCM autocomplete
            // control.
            if (e.PropertyName == "Current")
            {
                nCMAutoCompleteControl1.CodigoNCM = nCMSimilaresControl1.ProdutoCurrent.codigoNCM;
            }
        }
        #endregion

        private void chkPermiteMudaDadosForn_Checked(object sender, RoutedEventArgs e)
        {
            // The warning comes before the supplier fields are unlocked; MessageBox.Show blocks
            // until the user dismisses it.
            MessageBox.Show("A ALTERAÇÃO DOS CÓDIGOS DE FORNECEDORES EM ITENS QUE JÁ TEM HISTÓRICO DE MOVIMENTAÇÃO PODE GERAR INCONSISTÊNCIA NO CADASTRO\n\nALTERE ESTE ITEM APENAS SE O PRODUTO FOI CADASTRADO RECENTEMENTE");
            PermitirAlterarFornecedor();
        }

        /// <summary>
        /// Unlocks the supplier code box and supplier search; being public, it can also be called
        /// without the warning shown by the check box handler.
        /// </summary>
        public void PermitirAlterarFornecedor()
        {
            textBoxCodForn.IsReadOnly = false;
            buscaFornecedor.IsEnabled = true;
        }


        private void chkPermiteMudaDadosForn_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking reverses PermitirAlterarFornecedor and locks both supplier fields again.
            buscaFornecedor.IsEnabled = false;
            textBoxCodForn.IsReadOnly = true;
        }

        #region ALTERA SALDO
        private void hyperLinkAlteraEstoqueFiscal_Click(object sender, RoutedEventArgs e)
        {
            // Both stock adjustment links need the same permission before a window opens.
            if (!Permissao.VerificarPermissao(2, 2))
                return;
            SiComponentes.Views.Produtos.AlteraEstoqueFiscalManualWindow tela = new SiComponentes.Views.Produtos.AlteraEstoqueFiscalManualWindow();
            // The window receives the same product object this control is editing.
            tela.ProdutoCurrent = produtoCurrent;
            tela.Closed += new EventHandler(tela3_Closed);
            tela.Show();
        }
        void tela3_Closed(object sender, EventArgs e)
        {
            SiComponentes.Views.Produtos.AlteraEstoqueFiscalManualWindow tela = (sender as SiComponentes.Views.Produtos.AlteraEstoqueFiscalManualWindow);

            // On a confirmed close the fiscal-stock label is shown; it is not hidden again by this
            // handler.
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                labelAteradoFiscal.Visibility = Visibility.Visible;
            }
        }
        private void hyperLinkAlteraEstoque_Click(object sender, RoutedEventArgs e)
        {
            if (!Permissao.VerificarPermissao(2, 2))
                return;

            SiComponentes.Views.Produtos.AlteraEstoqueManualWindow tela = new SiComponentes.Views.Produtos.AlteraEstoqueManualWindow();
            tela.ProdutoCurrent = produtoCurrent;
            tela.Closed += new EventHandler(tela2_Closed);
            tela.Show();
        }

        void tela2_Closed(object sender, EventArgs e)
        {
            SiComponentes.Views.Produtos.AlteraEstoqueManualWindow tela = (sender as SiComponentes.Views.Produtos.AlteraEstoqueManualWindow);

            // Same pattern as the fiscal window, but only labelAterado is shown.
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                labelAterado.Visibility = Visibility.Visible;
            }
        }
        #endregion

        #region COMPOSICAO
        /// <summary>
        /// Adds the product chosen in buscaProdComposicao to the current product's composition. A
        /// product must be chosen and the quantity must parse as a decimal above zero; otherwise a
        /// message is shown and nothing is added.
        /// </summary>
        private void btnAddComposicao_Click(object sender, RoutedEventArgs e)
        {
            if (buscaProdComposicao.Current == null)
            {
                MessageBox.Show("Escolha um produto para incluir na composição");
            }
            else
            {
                decimal quant = 0;
                if (!decimal.TryParse(txtQuantComposicao.Text, out quant) || quant <= 0)
                {
                    MessageBox.Show("Defina uma quantidade maior que zero");
                }
                else
                {
                    ComposicaoProdutos compo = new ComposicaoProdutos();
                    compo.idProdutos = buscaProdComposicao.Current.idProdutos;
                    compo.quantidade = quant;
                    // Sale, wholesale, promotional and cost values, plus code and description, are
                    // copied from the chosen product when it is added, so the row shows them
                    // without loading that product again.
                    compo.valorUnitario = buscaProdComposicao.Current.valorVenda;
                    compo.valorAtacado = buscaProdComposicao.Current.valorAtacado;
                    compo.valorPromocional = buscaProdComposicao.Current.valorPromocional;
                    compo.valorCusto = buscaProdComposicao.Current.valorCusto;
                    compo.codigoProduto = buscaProdComposicao.Current.ProdutosBase.codigo;
                    compo.descricaoProduto = buscaProdComposicao.Current.ProdutosBase.descricao;

                    Random rand = new Random();
                    // Random.Next excludes its upper bound, so the id lies between -100000 and -2
                    // and is always negative.
                    int id = rand.Next(-100000, -1);
                    compo.idComposicaoProdutos = id;

                    produtoCurrent.ComposicaoProdutos2.Add(compo);


                    // Costs and prices of the composed product are recomputed after every
                    // composition change, here and in the paste, remove and cell edit handlers.
                    Helpers.Util.AtualizarCustoPrecosComposicao(produtoCurrent);

                    // The entry resets to quantity 1 with an empty, focused search, ready for the
                    // next item.
                    txtQuantComposicao.Text = "1";
                    buscaProdComposicao.Clear();
                    buscaProdComposicao.Focus();
                }
            }
        }

        private void btnCopiar_Click(object sender, RoutedEventArgs e)
        {
            // The composition is handed to FentaNia.Helpers.Util as a list snapshot.
            FentaNia.Helpers.Util.CopiarComposicao(produtoCurrent.ComposicaoProdutos2.ToList());
            buscaProdComposicao.Focus();
        }

        private void btnColar_Click(object sender, RoutedEventArgs e)
        {
            // Pasting changes the composition, so the recompute follows.
            FentaNia.Helpers.Util.ColarComposicao(produtoCurrent);

            Helpers.Util.AtualizarCustoPrecosComposicao(produtoCurrent);

            buscaProdComposicao.Focus();
        }

        private void btnRemoveComposicao_Click(object sender, RoutedEventArgs e)
        {
            if (dataGridComposicao.SelectedItems.Count == 0) return;

            // Selected rows are copied to a separate list first, because removing items from the
            // bound collection while enumerating SelectedItems would alter the selection during
            // the loop.
            var list = new List<ComposicaoProdutos>();
            foreach (ComposicaoProdutos item in dataGridComposicao.SelectedItems)
            {
                list.Add(item);
            }

            foreach (var item in list)
            {
                produtoCurrent.ComposicaoProdutos2.Remove(item);
            }

            Helpers.Util.AtualizarCustoPrecosComposicao(produtoCurrent);
        }

        private void dataGridComposicao_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Any edited cell, such as a quantity, triggers the recompute.
            Helpers.Util.AtualizarCustoPrecosComposicao(produtoCurrent);
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // The composition grid is visible only while the check box is ticked.
            gridComposicao.Visibility = Visibility.Visible;
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            gridComposicao.Visibility = Visibility.Collapsed;
        }

        private void buscaProdComposicao_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the search moves to the quantity box; Enter there moves to the add button
            // and Escape steps back, giving a keyboard-only add cycle.
            if (e.Key == Key.Enter)
            {
                txtQuantComposicao.Focus();
            }
        }

        private void txtQuantComposicao_GotFocus(object sender, RoutedEventArgs e)
        {
            // Selecting all text lets a typed quantity replace the default 1.
            txtQuantComposicao.SelectAll();
        }

        private void txtQuantComposicao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                buscaProdComposicao.Focus();
            }
            else if (e.Key == Key.Enter)
            {
                btnAddComposicao.Focus();
            }
        }

        private void btnAddComposicao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                txtQuantComposicao.Focus();
            }
        }
        #endregion

        #region KEYNAVIGATE
       private void textBoxIPI_GotFocus(object sender, RoutedEventArgs e)
        {
            // Shared by several boxes; sender is cast to TextBox, so it must only be attached to
            // TextBox controls.
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }

        private void textBoxIPI_KeyUp(object sender, KeyEventArgs e)
        {
            // Each handler passes the previous and next box to ManipulaTabNav.Navegar, with null
            // marking the ends of the chain: IPI, ICMS ST, freight, insurance, other expenses,
            // gross cost, cost, sale, wholesale and promotional margins, then sale, wholesale and
            // promotional values.
            ManipulaTabNav.Navegar(null, textBoxValorICMS_ST, e);
        }

        private void textBoxValorICMS_ST_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxIPI, textBoxFrete, e);
        }
        private void textBoxValorFrete_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxValorICMS_ST, textBoxSeguro, e);
        }
        private void textBoxValorSeguro_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxFrete, textBoxOutrasDespesas, e);
        }

        private void textBoxOutrasDespesas_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxSeguro, textBoxCustoBruto, e);
        }

        private void textBoxCustoBruto_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxOutrasDespesas, textBoxValorCusto, e);
        }

        private void textBoxValorCusto_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxCustoBruto, textBoxMargemVenda, e);
        }

        private void textBoxMargemVenda_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxValorCusto, textBoxMargemAtacado, e);
        }

        private void textBoxMargemAtacado_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxMargemVenda, textBoxMargemPromocional, e);
        }

        private void textBoxValorVenda_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxMargemPromocional, textBoxValorAtacado, e);
        }

        private void textBoxValorAtacado_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxValorVenda, textBoxValorPromocional, e);
        }

        private void textBoxValorPromocional_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxValorAtacado, null, e);
        }

        private void textBoxMargemPromocional_KeyUp(object sender, KeyEventArgs e)
        {
            // The promotional margin sits between the wholesale margin and the sale value, joining
            // the margin boxes to the value boxes.
            ManipulaTabNav.Navegar(textBoxMargemAtacado, textBoxValorVenda, e);
        }
        #endregion

        private void hyperlinkButton99_Click(object sender, RoutedEventArgs e)
        {
            // Recomputes costs without using any selected incoming note.
            AtualizarCustos(false);
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Only a product with a parent code belongs to a grid; otherwise a message is shown
            // and nothing is queried. produtoCurrent is read without a null check.
            if (string.IsNullOrEmpty(produtoCurrent.codigoProdutoPai))
            {
                MessageBox.Show("PRODUTO NÃO É UM PRODUTO DE GRADE, NÃO TEM PAI");
            }
            else
            {
                ZenviRix.Services.DadosContext ctx = new ZenviRix.Services.DadosContext();
                // Grid stock is loaded by the parent code, not by this product's id.
                ctx.Load(ctx.GetEstoqueGradeByCodigoQuery(produtoCurrent.codigoProdutoPai), LoadProdutoCompleto, null);
            }
        }

        private void LoadProdutoCompleto(LoadOperation<DraleRio.MyModels.GradeProdutoDado> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                // The error is marked handled and its message shown to the user.
                MessageBox.Show("Dificuldade ao obter Produto\n\nERRO: " + lo.Error.Message);
            }
            else
            {
                foreach (var item in lo.Entities)
                {
                    // One message box per returned entry, with stock in three decimals, e.g. 12.5
                    // shown as 12.500 where the dot is the decimal separator.
                    MessageBox.Show("ESTOQUE DA GRADE " + item.estoque.ToString("n3"));
                }
            }
        }

        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            // A grid can only be built for a saved product, since the grid control needs its id.
            if (produtoCurrent.idProdutos <= 0)
            {
                MessageBox.Show("PARA MONTAR A GRADE É PRECISO SALVAR ESTE PRODUTO PRIMEIRO");
            }
            else 
            {
                GradeProdutosControl gr = new GradeProdutosControl();
                gr.IdProd = produtoCurrent.idProdutos;
                gr.Codigo = produtoCurrent.ProdutosBase.codigo;
                // The grid control gets the id and base code and opens as a new tab.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Grade Produtos",gr ,0);
            }
        }
        #endregion 
    }
}
