/*
 * Lets the user build a product's grade, a set of child rows, each with a description, barcode and
 * stock, that are saved under a parent product. Rows are loaded from the server for a given code,
 * generated as every combination of up to three modality item lists, or added one at a time. All
 * of these paths fill listaProdutos, which the grid shows, and the barcode and stock boxes write
 * edits into the selected row. Saving checks that the rows' total stock covers estoqueAtual, then
 * submits them through contextoSalva. The control also loads, creates and deletes the modality
 * groups that fill the three combos. Produto must be loaded before generating, adding or saving
 * rows, because those steps read produto.ProdutosBase and produto.idProdutos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DraleRio.Models;
using System.Collections.ObjectModel;
using DraleRio.MyModels;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Produtos
{
    public partial class GradeProdutosControl : UserControl
    {
        /// <summary>
        /// Rows shown in gridPrinc, bound in UserControl_Loaded. btnMontaGrade replaces its
        /// contents, while LoadProdCompleto and btnAdd append to it. Save adds these same instances
        /// to contextoSalva.
        /// </summary>
        ObservableCollection<GradeProdutoDado> listaProdutos = new ObservableCollection<GradeProdutoDado>();
        /// <summary>
        /// Used only to load existing rows. LoadProdCompleto detaches each row right after copying
        /// it into listaProdutos, so this context stops tracking it.
        /// </summary>
        ZenviRix.Services.DadosContext contextoGradeProd = new ZenviRix.Services.DadosContext();
        /// <summary>
        /// Sum of the loaded rows' estoque, set once in LoadProdCompleto and read by MontaEstoque.
        /// </summary>
        Decimal estoqueLista = 0;
        /// <summary>
        /// Total stock computed by MontaEstoque. The save button requires the rows' summed stock to
        /// reach at least this value.
        /// </summary>
        Decimal estoqueAtual = 0;

        private DraleRio.Models.Produtos produto;
        /// <summary>
        /// Assigning a product recomputes the stock totals and fills the product and description
        /// boxes. The value must be non-null with ProdutosBase loaded, since both are dereferenced
        /// without checks.
        /// </summary>
        public DraleRio.Models.Produtos Produto
        {
            set
            {
                produto = value;
                MontaEstoque();
                txtProd.Text = produto.ProdutosBase.codigo + " - " + produto.ProdutosBase.descricao;
                txtDescricao.Text = produto.ProdutosBase.descricao;
            }
            get { return produto; }
        }

        Int32 idProd;
        /// <summary>
        /// Id of the parent product that GetProduto queries. LoadProdCompleto sets it from the
        /// first loaded row's idProdutoPai.
        /// </summary>
        public Int32 IdProd
        {
            set { idProd = value; }
            get { return idProd; }
        }

        /// <summary>
        /// The existing-product search stays hidden until chkProdExiste is checked, so txtDescricao
        /// is the default source of row descriptions.
        /// </summary>
        public GradeProdutosControl()
        {
            InitializeComponent();
            buscaProd.Visibility = Visibility.Collapsed;
        }

        String codigo;
        /// <summary>
        /// Setting the code starts an asynchronous load of that code's grade rows. The busy flag is
        /// raised after Load returns, and LoadProdCompleto lowers it when the result arrives.
        /// </summary>
        public String Codigo
        {
            set
            {
                this.codigo = value;
                EntityQuery<GradeProdutoDado> lo = contextoGradeProd.GetGradeProdutoDadoQuery(codigo);
                contextoGradeProd.Load(lo, LoadProdCompleto, null);
                busyWait.IsBusy = true;
            }
            get { return codigo; }
        }

        /// <summary>
        /// On success with at least one entity, rows are appended without clearing listaProdutos
        /// first. An empty result changes nothing and shows no message. An error is marked handled
        /// so it doesn't propagate, then reported.
        /// </summary>
        private void LoadProdCompleto(LoadOperation<GradeProdutoDado> lo)
        {
            busyWait.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter Produto/Grade\n\nERRO: " + lo.Error.Message);
            }
            else
            {
                if (lo.Entities.Any())
                {

                    foreach (GradeProdutoDado it in lo.Entities)
                    {
                        listaProdutos.Add(it);
                        contextoGradeProd.GradeProdutoDados.Detach(it);
                    }
                    // Example: loaded rows with estoque 2 and 3.5 give estoqueLista 5.5.
                    estoqueLista = listaProdutos.Sum(it => it.estoque);
                    // Any() was checked above, so FirstOrDefault cannot be null here. All rows are
                    // assumed to share the first row's parent.
                    IdProd = listaProdutos.FirstOrDefault().idProdutoPai;
                    this.GetProduto();
                    // This runs with whatever produto is current now. MontaEstoque runs again when
                    // GetProduto's result arrives and sets Produto.
                    MontaEstoque();
                    tabNewGrade.Visibility = Visibility.Visible;
                    tabControlPrinc.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// Adds the parent's stock to the loaded rows' stock. A positive quantProd replaces the
        /// product's stored ProdutosEstoque.estoque. Example with estoqueLista 5.5 and stored stock
        /// 10: quantProd 0 gives 15.5, and quantProd 4 gives 9.5. With no produto the result is
        /// just 5.5. Both values are shown with three decimals ("n3").
        /// </summary>
        public void MontaEstoque()
        {
            if (this.quantProd > 0)
            {
                if (produto != null)
                    estoqueAtual = estoqueLista + quantProd;
                else
                    estoqueAtual = estoqueLista;
            }
            else
            {
                if (produto != null)
                    estoqueAtual = estoqueLista + produto.ProdutosEstoque.estoque;
                else
                    estoqueAtual = estoqueLista;
            }
            txtEstoqueProd.Text = estoqueAtual.ToString("n3");
            txtEstoqueItens.Text = estoqueLista.ToString("n3");
        }
        /// <summary>
        /// Alternative parent quantity. Only values above zero take part in MontaEstoque; zero or
        /// negative falls back to the product's stored stock.
        /// </summary>
        public Decimal quantProd { set; get; }

        /// <summary>
        /// Uses a fresh context on each call and loads by the current IdProd, which is still 0 if
        /// called before any rows were loaded. The result reaches the control only through the
        /// Produto setter in LoadProdutoCompleto.
        /// </summary>
        public void GetProduto()
        {
            DadosContext contexto = new DadosContext();
            EntityQuery<DraleRio.Models.Produtos> lo = contexto.GetProdutosByIdQuery(IdProd);
            contexto.Load(lo, LoadProdutoCompleto, null);
            busyWait.IsBusy = true;
        }

        /// <summary>
        /// If the query returns no entity, Produto keeps its previous value. If it returns several,
        /// each is assigned in turn and the last one stays.
        /// </summary>
        private void LoadProdutoCompleto(LoadOperation<DraleRio.Models.Produtos> lo)
        {
            busyWait.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter Produto\n\nERRO: " + lo.Error.Message);
            }
            else
            {
                foreach (DraleRio.Models.Produtos it in lo.Entities)
                    this.Produto = it;
            }
        }
        /// <summary>
        /// Working item lists for the primary, secondary and tertiary modalities, bound to
        /// listPrimaria, listSecundaria and listTerciaria. btnMontaGrade builds combinations from
        /// these lists through the list boxes' Items.
        /// </summary>
        ObservableCollection<ItensGradeProdutos> lP = new ObservableCollection<ItensGradeProdutos>();
        ObservableCollection<ItensGradeProdutos> lS = new ObservableCollection<ItensGradeProdutos>();
        ObservableCollection<ItensGradeProdutos> lT = new ObservableCollection<ItensGradeProdutos>();

        /// <summary>
        /// Loads every modality group. The one entity collection becomes the source of all three
        /// combos, so each combo offers the same groups.
        /// </summary>
        public void MontarGrades()
        {
            DadosContext contexto = new DadosContext();
            EntityQuery<GradeProdutos> lo = contexto.GetGradeProdutosQuery();
            contexto.Load(lo, LoadGradeCompleto, null);
            busyWait.IsBusy = true;
        }

        /// <summary>
        /// The busy flag is lowered before the error check, so it clears on both success and
        /// failure.
        /// </summary>
        private void LoadGradeCompleto(LoadOperation<GradeProdutos> lo)
        {
            busyWait.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter Modalidades de Grade\n\nERRO: " + lo.Error.Message);
            }
            else
            {
                comboPrimaria.ItemsSource = lo.Entities;
                comboSecundaria.ItemsSource = lo.Entities;
                comboTerciaria.ItemsSource = lo.Entities;
            }
        }

        /// <summary>
        /// Replaces lP with the chosen group's item entities themselves, not copies. Removing from
        /// lP later only changes the working list. A null selection, such as after a reset to -1,
        /// leaves lP untouched.
        /// </summary>
        private void comboPrimaria_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboPrimaria.SelectedItem == null)
                return;
            GradeProdutos it = comboPrimaria.SelectedItem as GradeProdutos;
            lP.Clear();
            foreach (ItensGradeProdutos item in it.ItensGradeProdutos)
                lP.Add(item);
        }

        private void comboSecundaria_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboSecundaria.SelectedItem == null)
                return;
            GradeProdutos it = comboSecundaria.SelectedItem as GradeProdutos;
            lS.Clear();
            foreach (ItensGradeProdutos item in it.ItensGradeProdutos)
                lS.Add(item);
        }

        private void comboTerciaria_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboTerciaria.SelectedItem == null)
                return;
            GradeProdutos it = comboTerciaria.SelectedItem as GradeProdutos;
            lT.Clear();
            foreach (ItensGradeProdutos item in it.ItensGradeProdutos)
                lT.Add(item);
        }

        /// <summary>
        /// Starts the product and modality-group loads, then binds the collections. Both loads
        /// complete later on the UI thread, so the binding is in place before their results arrive.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.GetProduto();
            this.MontarGrades();
            gridPrinc.ItemsSource = listaProdutos;
            listPrimaria.ItemsSource = lP;
            listTerciaria.ItemsSource = lT;
            listSecundaria.ItemsSource = lS;
        }

        /// <summary>
        /// Removes only from the working list. The modality group stored on the server is not
        /// changed.
        /// </summary>
        private void btnDelPrimaria_Click(object sender, RoutedEventArgs e)
        {
            if (listPrimaria.SelectedItem != null)
            {
                lP.Remove(listPrimaria.SelectedItem as ItensGradeProdutos);
            }
        }

        private void btnDelSecundaria_Click(object sender, RoutedEventArgs e)
        {
            if (listSecundaria.SelectedItem != null)
            {
                lS.Remove(listSecundaria.SelectedItem as ItensGradeProdutos);
            }
        }

        private void btnDelTerciaria_Click(object sender, RoutedEventArgs e)
        {
            if (listTerciaria.SelectedItem != null)
            {
                lT.Remove(listTerciaria.SelectedItem as ItensGradeProdutos);
            }
        }

        /// <summary>
        /// Rebuilds listaProdutos as the cross product of the primary, secondary and tertiary
        /// lists. Any rows loaded or added before are discarded. Example: primary {P, M}, secondary
        /// {Blue, Green}, tertiary empty, description "Shirt" gives four rows, "Shirt P Blue",
        /// "Shirt P Green", "Shirt M Blue", "Shirt M Green", with ids 0 to 3.
        /// </summary>
        private void btnMontaGrade_Click(object sender, RoutedEventArgs e)
        {
            if (listPrimaria.Items.Count == 0)
            {
                MessageBox.Show("INCLUA AO MENOS UM ITEM NA MODALIDADE PRIMÁRIA");
                return;
            }
            if (String.IsNullOrEmpty(txtDescricao.Text))
            {
                MessageBox.Show("INFORME A DESCRIÇÃO");
                return;
            }
            // The tertiary loop is nested inside the secondary loop, so tertiary items without
            // secondary ones would otherwise be silently ignored.
            if (listTerciaria.Items.Any() && !listSecundaria.Items.Any())
            {
                MessageBox.Show("PARA USAR MODALIDADE TERCIÁRIA É PRECISO DEFINIR A MODALIDADE SECUNDÁRIA");
                return;
            }
            // Sequential local ids starting at 0, incremented once per generated row.
            Int32 id = 0;
            listaProdutos.Clear();
            foreach (ItensGradeProdutos item in listPrimaria.Items)
            {
                if (!listSecundaria.Items.Any())
                {
                    GradeProdutoDado prod = new GradeProdutoDado
                    {
                        codigo = "",
                        codigoEAN = "",
                        codigoFornecedor = produto.ProdutosBase.codigoFornecedor,
                        descricao = txtDescricao.Text + " " + item.descricao,
                        id = id,
                        idFornecedores = produto.ProdutosBase.idFornecedores ?? 0
                    };
                    listaProdutos.Add(prod);
                    id++;
                }
                else
                {
                    foreach (ItensGradeProdutos item2 in listSecundaria.Items)
                    {
                        if (!listTerciaria.Items.Any())
                        {
                            GradeProdutoDado prod = new GradeProdutoDado
                            {
                                codigo = "",
                                codigoEAN = "",
                                codigoFornecedor = produto.ProdutosBase.codigoFornecedor,
                                descricao = txtDescricao.Text + " " + item.descricao + " " + item2.descricao,
                                id = id,
                                idFornecedores = produto.ProdutosBase.idFornecedores ?? 0
                            };
                            listaProdutos.Add(prod);
                            id++;
                        }
                        else
                        {
                            foreach (ItensGradeProdutos item3 in listTerciaria.Items)
                            {
                                GradeProdutoDado prod = new GradeProdutoDado
                                {
                                    codigo = "",
                                    codigoEAN = "",
                                    codigoFornecedor = produto.ProdutosBase.codigoFornecedor,
                                    descricao = txtDescricao.Text + " " + item.descricao + " " + item2.descricao + " " + item3.descricao,
                                    id = id,
                                    idFornecedores = produto.ProdutosBase.idFornecedores ?? 0
                                };
                                listaProdutos.Add(prod);
                                id++;
                            }
                        }
                    }
                }
            }
            // Only the items total is refreshed here. txtEstoqueProd keeps the value from
            // MontaEstoque.
            txtEstoqueItens.Text = listaProdutos.Sum(it => it.estoque).ToString("n3");
            tabControlPrinc.SelectedIndex = 1;
        }

        /// <summary>
        /// Clears the secondary modality. Setting SelectedIndex to -1 fires SelectionChanged, which
        /// returns early on a null selection, so lS must be cleared explicitly.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            comboSecundaria.SelectedIndex = -1;
            lS.Clear();
        }

        /// <summary>
        /// Same reset as the secondary one, for the tertiary combo and lT.
        /// </summary>
        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            comboTerciaria.SelectedIndex = -1;
            lT.Clear();
        }

        /// <summary>
        /// Adds a typed item that exists only in the working list. It is persisted only if a new
        /// modality group is saved from lP. Focus returns to the box for entering the next item.
        /// </summary>
        private void btnAddPrimaria_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(txtNewPrimaria.Text))
                return;
            lP.Add(new ItensGradeProdutos { descricao = txtNewPrimaria.Text });
            txtNewPrimaria.Text = "";
            txtNewPrimaria.Focus();
        }

        private void btnAddSecundaria_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(txtNewSecundaria.Text))
                return;
            lS.Add(new ItensGradeProdutos { descricao = txtNewSecundaria.Text });
            txtNewSecundaria.Text = "";
            txtNewSecundaria.Focus();
        }

        private void btnAddTerciaria_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(txtNewTerciaria.Text))
                return;
            lT.Add(new ItensGradeProdutos { descricao = txtNewTerciaria.Text });
            txtNewTerciaria.Text = "";
            txtNewTerciaria.Focus();
        }

        /// <summary>
        /// With the search visible, adds the chosen existing product as a row, using its idProdutos
        /// as the row id and its code and description. Otherwise adds a row with an empty code and
        /// the current description, taking supplier data from the parent product.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            if (buscaProd.Visibility == Visibility.Visible)
            {
                DraleRio.Models.Produtos prod = buscaProd.Current;
                Int32 id = listaProdutos.Count * -1;
                GradeProdutoDado it = new GradeProdutoDado
                {
                    id = prod.idProdutos,
                    codigo = prod.ProdutosBase.codigo,
                    codigoEAN = "",
                    codigoFornecedor = prod.ProdutosBase.codigoFornecedor,
                    descricao = prod.ProdutosBase.descricao,
                    idFornecedores = prod.ProdutosBase.idFornecedores ?? 0
                };
                listaProdutos.Add(it);
                txtEstoqueItens.Text = listaProdutos.Sum(d => d.estoque).ToString("n3");
            }
            else
            {
                // The id is the negated row count. Example: with 3 rows already listed, the new
                // row gets id -3.
                Int32 id = listaProdutos.Count * -1;
                GradeProdutoDado it = new GradeProdutoDado
                {
                    id = id,
                    codigo = "",
                    codigoEAN = "",
                    codigoFornecedor = produto.ProdutosBase.codigoFornecedor,
                    descricao = txtDescricao.Text,
                    idFornecedores = produto.ProdutosBase.idFornecedores ?? 0
                };
                listaProdutos.Add(it);
                txtEstoqueItens.Text = listaProdutos.Sum(d => d.estoque).ToString("n3");
            }
        }

        /// <summary>
        /// Rows with idProdutos above zero count as already saved and are refused. Other rows are
        /// removed from the grid and the total is recomputed.
        /// </summary>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            if (gridPrinc.SelectedItem == null)
                return;
            GradeProdutoDado current = gridPrinc.SelectedItem as GradeProdutoDado;
            if (current.idProdutos > 0)
            {
                MessageBox.Show("ESTE ITEM NÃO PODE SER REMOVIDO POR ESTA TELA, PORQUE JÁ ESTA SALVO");
                return;
            }
            // Any exception from Detach is swallowed, so the row leaves the grid whether or not
            // contextoSalva was tracking it.
            try
            {
                contextoSalva.GradeProdutoDados.Detach(current);
            }
            catch
            { }
            listaProdutos.Remove(current);
            txtEstoqueItens.Text = listaProdutos.Sum(d => d.estoque).ToString("n3");
        }

        /// <summary>
        /// Context used only to submit grade rows. Rows are added just before SubmitChanges and
        /// detached in SaveCompleto whatever the outcome, so a retry can add them again.
        /// </summary>
        ZenviRix.Services.DadosContext contextoSalva = new ZenviRix.Services.DadosContext();

        /// <summary>
        /// Runs in order: an empty-list check, a stock check, a description check, then user
        /// confirmation. Example: with estoqueAtual 15.5, rows summing to 12 are rejected, while
        /// 15.5 or more passes. Each row is given the parent's idProdutos before submission.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (listaProdutos.Count == 0)
            {
                MessageBox.Show("Nenhum produto de grade adicionado");
                return;
            }
            if (listaProdutos.Sum(it => it.estoque) < estoqueAtual)
            {
                MessageBox.Show("A SOMA DOS ESTOQUES DOS ITENS DE GRADE PRECISA SER IGUAL OU MAIOR QUE O ESTOQUE TOTAL DE TODOS OS PRODUTOS DA GRADE" +
                                "\n\n" + "ESTOQUE PRODUTO: " + produto.ProdutosEstoque.estoque.ToString("n3") + "\nESTOQUE DOS ITENS: " +
                                listaProdutos.Sum(it => it.estoque).ToString("n3"));
                return;
            }
            if (listaProdutos.Any(it => it.descricao == null || it.descricao == ""))
            {
                MessageBox.Show("TODOS OS PRODUTOS DA GRADE PRECISÃO TER DESCRIÇÃO");
                return;
            }

            if (MessageBox.Show("Salvar Grade agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Empties the set first, so only the rows now in listaProdutos are submitted.
            contextoSalva.GradeProdutoDados.Clear();
            foreach (var item in listaProdutos)
            {
                item.idProdutoPai = produto.idProdutos;
                contextoSalva.GradeProdutoDados.Add(item);
            }
            contextoSalva.SubmitChanges(SaveCompleto, null);
            busyWait.IsBusy = true;
            // Disabled until SaveCompleto, which re-enables it only on error, preventing a second
            // submit while one is in flight.
            btnConcluir.IsEnabled = false;

        }

        /// <summary>
        /// Detaches every row first, leaving contextoSalva empty for a retry. On success, the
        /// editing controls are locked, a confirmation is shown and the current tab is closed
        /// through GerenciaAbas.
        /// </summary>
        private void SaveCompleto(SubmitOperation obj)
        {
            busyWait.IsBusy = false;
            foreach (var item in listaProdutos)
                contextoSalva.GradeProdutoDados.Detach(item);
            if (obj.HasError)
            {
                btnConcluir.IsEnabled = true;
                obj.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao SALVAR grade\n\nERRO: " + obj.Error.Message);
            }
            else
            {
                gridPrinc.IsEnabled = false;
                txtBarras.IsEnabled = false;
                txtEstoque.IsEnabled = false;
                btnAdd.IsEnabled = false;
                btnRemove.IsEnabled = false;
                MessageBox.Show("Grade Salva com Sucesso");
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
            }
        }

        /// <summary>
        /// Row being edited by txtBarras and txtEstoque. Their TextChanged handlers write into it.
        /// </summary>
        GradeProdutoDado current = null;

        /// <summary>
        /// current is updated before the boxes' text changes, so the TextChanged writes triggered
        /// by loading the text land on the newly selected row. On deselection the same order keeps
        /// the previous row's barcode from being blanked.
        /// </summary>
        private void gridPrinc_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (gridPrinc.SelectedItem == null)
            {
                current = null;
                txtBarras.Text = "";
            }
            else
            {
                // Indexes listaProdutos with the grid's SelectedIndex, which assumes grid
                // positions match list positions.
                current = listaProdutos[gridPrinc.SelectedIndex];
                txtBarras.Text = current.codigoEAN;
                txtEstoque.Text = current.estoque.ToString("n3");
                txtEstoqueItens.Text = listaProdutos.Sum(it => it.estoque).ToString("n3");
            }
        }

        /// <summary>
        /// Reloads the parent product by IdProd, refreshing the stock totals through the Produto
        /// setter.
        /// </summary>
        private void HyperlinkButton_Click_2(object sender, RoutedEventArgs e)
        {
            this.GetProduto();
        }

        /// <summary>
        /// Enter moves from barcode to stock, supporting keyboard entry row by row.
        /// </summary>
        private void txtBarras_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                txtEstoque.Focus();
        }

        private void txtBarras_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (current != null)
                current.codigoEAN = txtBarras.Text;
        }

        /// <summary>
        /// Enter advances the selection to the next row, stopping at the last one. It scrolls that
        /// row into view at column index 3, so the grid must have at least four columns, then
        /// returns focus to the barcode box. Escape returns to the barcode without moving.
        /// </summary>
        private void txtEstoque_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (gridPrinc.SelectedIndex < listaProdutos.Count - 1)
                    gridPrinc.SelectedIndex++;
                gridPrinc.ScrollIntoView(gridPrinc.SelectedItem, gridPrinc.Columns[3]);
                txtBarras.Focus();
            }
            else if (e.Key == Key.Escape)
                txtBarras.Focus();
        }

        /// <summary>
        /// Runs on every keystroke. Text that doesn't parse stores 0, because TryParse sets val to
        /// 0 on failure. Example: "abc" gives 0, and "12" gives 12. Parsing follows the current
        /// culture.
        /// </summary>
        private void txtEstoque_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (current != null)
            {
                Decimal val = 0;
                Decimal.TryParse(txtEstoque.Text, out val);
                current.estoque = val;
            }
        }

        /// <summary>
        /// Selecting all the text means typing replaces the old value instead of appending to it.
        /// </summary>
        private void txtBarras_GotFocus(object sender, RoutedEventArgs e)
        {
            txtBarras.SelectAll();
        }

        private void txtEstoque_GotFocus(object sender, RoutedEventArgs e)
        {
            txtEstoque.SelectAll();
        }

        /// <summary>
        /// Saves lP as a new modality group named from txtGNewP. New item entities are created
        /// instead of reusing the ones in lP, because those may already belong to another loaded
        /// group. SaveGradeCompleto reloads the combos afterwards.
        /// </summary>
        private void btnSaveGradeP_Click(object sender, RoutedEventArgs e)
        {
            if (lP.Count == 0)
            {
                MessageBox.Show("Inclua ao menos uma modalidade");
                return;
            }
            else if (String.IsNullOrEmpty(txtGNewP.Text))
            {
                MessageBox.Show("Informe uma descrição para a modalidade");
                return;
            }
            DadosContext contexto = new DadosContext();
            GradeProdutos gp = new GradeProdutos();
            gp.descricao = txtGNewP.Text;
            contexto.GradeProdutos.Add(gp);

            foreach (var it in lP)
            {
                gp.ItensGradeProdutos.Add(new ItensGradeProdutos
                {
                    descricao = it.descricao
                });
            }
            contexto.SubmitChanges(SaveGradeCompleto, null);
            busyWait.IsBusy = true;
        }

        /// <summary>
        /// Loads GetApagarGradeProdutosQuery with the group's id. On success, LoadRemoveP reloads
        /// the combos. The secondary and tertiary remove buttons follow the same path.
        /// </summary>
        private void btnRemoveGradeP_Click(object sender, RoutedEventArgs e)
        {
            if (comboPrimaria.SelectedItem == null)
                return;
            GradeProdutos gp = comboPrimaria.SelectedItem as GradeProdutos;

            DadosContext contexto = new DadosContext();
            var lo = contexto.GetApagarGradeProdutosQuery(gp.idGradeProdutos);
            contexto.Load(lo, LoadRemoveP, null);
        }

        /// <summary>
        /// Shared callback for all three remove buttons. It reloads the groups only on success.
        /// </summary>
        private void LoadRemoveP(LoadOperation<GradeProdutos> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO REMOVER MODALIDADE");
            }
            else
            {
                this.MontarGrades();
                MessageBox.Show("MODALIDADE GRADE REMOVIDA");
            }
        }

        private void btnRemoveGradeS_Click(object sender, RoutedEventArgs e)
        {
            if (comboSecundaria.SelectedItem == null)
                return;
            GradeProdutos gp = comboSecundaria.SelectedItem as GradeProdutos;

            DadosContext contexto = new DadosContext();
            var lo = contexto.GetApagarGradeProdutosQuery(gp.idGradeProdutos);
            contexto.Load(lo, LoadRemoveP, null);
        }

        private void btnRemoveGradeT_Click(object sender, RoutedEventArgs e)
        {
            if (comboTerciaria.SelectedItem == null)
                return;
            GradeProdutos gp = comboTerciaria.SelectedItem as GradeProdutos;

            DadosContext contexto = new DadosContext();
            var lo = contexto.GetApagarGradeProdutosQuery(gp.idGradeProdutos);
            contexto.Load(lo, LoadRemoveP, null);
        }

        /// <summary>
        /// Same steps as the primary save, using lS and txtGNewS. It doesn't raise the busy flag,
        /// though SaveGradeCompleto lowers it anyway.
        /// </summary>
        private void btnSaveGradeS_Click(object sender, RoutedEventArgs e)
        {
            if (lS.Count == 0)
            {
                MessageBox.Show("Inclua ao menos uma modalidade");
                return;
            }
            else if (String.IsNullOrEmpty(txtGNewS.Text))
            {
                MessageBox.Show("Informe uma descrição para a modalidade");
                return;
            }
            DadosContext contexto = new DadosContext();
            GradeProdutos gp = new GradeProdutos();
            gp.descricao = txtGNewS.Text;
            contexto.GradeProdutos.Add(gp);

            foreach (var it in lS)
            {
                gp.ItensGradeProdutos.Add(new ItensGradeProdutos
                {
                    descricao = it.descricao
                });
            }
            contexto.SubmitChanges(SaveGradeCompleto, null);
        }

        /// <summary>
        /// Same steps as the primary save, using lT and txtGNewT.
        /// </summary>
        private void btnSaveGradeT_Click(object sender, RoutedEventArgs e)
        {
            if (lT.Count == 0)
            {
                MessageBox.Show("Inclua ao menos uma modalidade");
                return;
            }
            else if (String.IsNullOrEmpty(txtGNewT.Text))
            {
                MessageBox.Show("Informe uma descrição para a modalidade");
                return;
            }
            DadosContext contexto = new DadosContext();
            GradeProdutos gp = new GradeProdutos();
            gp.descricao = txtGNewT.Text;
            contexto.GradeProdutos.Add(gp);

            foreach (var it in lT)
            {
                gp.ItensGradeProdutos.Add(new ItensGradeProdutos
                {
                    descricao = it.descricao
                });
            }
            contexto.SubmitChanges(SaveGradeCompleto, null);
        }

        /// <summary>
        /// When entities failed validation, their messages are joined one per line. Example: two
        /// errors give "msg1\nmsg2\n". Otherwise the operation's error message is shown. On success
        /// the groups are reloaded so the new one appears in the combos.
        /// </summary>
        private void SaveGradeCompleto(SubmitOperation lo)
        {
            busyWait.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                String str = "";
                if (lo.EntitiesInError.Any())
                {
                    foreach (var en in lo.EntitiesInError)
                    {
                        foreach (var err in en.ValidationErrors)
                            str += err.ErrorMessage + "\n";
                    }
                    MessageBox.Show("Dificuldade ao salvar Grupo Modalidade\n\nERRO: " + str);
                }
                else
                    MessageBox.Show("Dificuldade ao salvar Grupo Modalidade\n\nERRO: " + lo.Error.Message);
            }
            else
            {
                MessageBox.Show("Grade Salva");
                this.MontarGrades();
            }
        }

        /// <summary>
        /// Sets the same stock on every selected row. Zero is accepted; negative or unparseable
        /// input is refused. txtEstoque and txtEstoqueItens are not refreshed here and show the new
        /// values on the next selection change or add or remove.
        /// </summary>
        private void button_Click_1(object sender, RoutedEventArgs e)
        {
            if (gridPrinc.SelectedItems.Count == 0)
                return;
            Decimal valo = 0;
            if (!Decimal.TryParse(txtQtd.Text, out valo) || valo < 0)
            {
                MessageBox.Show("Informe um estoque válido igual ou maior que zero");
            }
            else
            {
                foreach (GradeProdutoDado d in gridPrinc.SelectedItems)
                    d.estoque = valo;

            }
        }

        /// <summary>
        /// Switches btnAdd to adding the product chosen in buscaProd instead of using the typed
        /// description.
        /// </summary>
        private void chkProdExiste_Checked(object sender, RoutedEventArgs e)
        {
            buscaProd.Visibility = Visibility.Visible;
            txtDescricao.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Switches back to typed descriptions by hiding the search and showing txtDescricao.
        /// </summary>
        private void chkProdExiste_Unchecked(object sender, RoutedEventArgs e)
        {
            buscaProd.Visibility = Visibility.Collapsed;
            txtDescricao.Visibility = Visibility.Visible;
        }
    }
}
