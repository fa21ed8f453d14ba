/*
 * Drives a fast order-entry screen for pre-sales ("pré-vendas"). The operator picks a reference (a
 * numbered tile, a timestamped VIAGEM or DRIVE, or DELIVERY), chooses products from a paged,
 * filterable grid, sets a quantity (typed, or read from a Filizola scale on a timer) and an
 * attendant, and sends each item to the server through DadosContext queries. Products come from
 * either the in-memory ProdutosCadastrados cache or UtilSQLite paged queries, depending on
 * empCurrent.buscaProdPdv. preVendaCurrent holds the loaded pre-sale, and pCurrent, vUnit, quant
 * and vSub hold the item being typed. Asynchronous Load callbacks refresh the screen through
 * AtualizaPrevendaTela or BuscaPreVenda, and kitchen tickets wait in listaPendImpCozinha until the
 * operator leaves the reference.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using DraleRio.Models;
using DraleRio.MyModels;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using System.Linq;
using SiComponentes.Controls.Composicao;
using SiComponentes.Controls.CuponsAju;
using FentaNia.Abas;
using Autenticacao;
using Autenticacao.Permissao;
using JalveDor.Prevenda;
using System.IO;
using SiComponentes.Controls.QRCode;
using SiComponentes.Controls.ImpressoraNaoFiscal;
using System.Windows.Browser;
using SiComponentes.Controls.PreVenda;


namespace SiComponentes.Views.PreVenda
{
    using DraleRio.Models;
    public partial class PreVendaAgilControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// One tile in the reference grid, either a numbered table or a fixed VIAGEM/DELIVERY
        /// entry. Incluir writes its fields and LoadNumerosUsadosDadoCompleto rewrites them. It
        /// raises no change notifications, so that callback reassigns
        /// treeMapListaNumeros.ItemsSource to show new values.
        /// </summary>
        public class NumerosPreVenda
        {
            /// <summary>
            /// Free tiles get 1. LoadNumerosUsadosDadoCompleto sets 2 or 4 on tiles the server
            /// reports as used.
            /// </summary>
            public int Quantidade { get; set; }
            public string Nome { get; set; }
            /// <summary>
            /// True while the number is free. The growth check in LoadNumerosUsadosDadoCompleto
            /// counts only tiles where this is true.
            /// </summary>
            public bool Ativo { get; set; }
            public string cor { get; set; }
            public string corBorda { get; set; } = "Black";
            public string corFonte { get; set; } = "Black";
        }

        /// <summary>
        /// Active attendants. This list is filled on the first focus of txtProd or txtVend, guarded
        /// by primeiraVez, and stays null until then. Vendor lookups, the navigation rules and the
        /// vendor filter all read it.
        /// </summary>
        private List<Pessoa> listaFunc;
        private PessoasCadastradas pesCad;
        /// <summary>
        /// Loaded once in the constructor from local defaults. Every use checks it for null first,
        /// so a missing record turns off the point-of-sale product filter and the removal-reason
        /// prompt.
        /// </summary>
        private ParametrosGerais paramGerais;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the delegate into a local before the null check, so a handler removed between the
        /// check and the call can't cause a null invocation. The control raises
        /// "DePrevendaPraCupom" through it when a sale is converted or the PDV is requested.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Company settings. buscaProdPdv chooses between paged local queries and the in-memory
        /// cache, and other flags control attendant prompting, kitchen printing and composition
        /// details.
        /// </summary>
        Empresas empCurrent = null;
        /// <summary>
        /// Created only when the company is not in BancoLocalPaginacao mode. In that mode it stays
        /// null, and every use sits in the else branch of that same mode test.
        /// </summary>
        ProdutosCadastrados prodCad = null;

        /// <summary>
        /// In paged mode this caches the unfiltered page for paginaAtual, so repeated refreshes of
        /// the same page with no text skip the query.
        /// </summary>
        List<Produtos> listaInicial = null; // Uso do SQLite
        int paginaAtual = 0;
        /// <summary>
        /// Zero-based page requested by the navigation buttons. IncluirProdutos pulls it back to
        /// the last existing page.
        /// </summary>
        int pagina = 0; // Uso do SQLite
        int tamanhoPagina = 100; // Uso do SQLite

        List<Departamentos> listaDepartamentos = new List<Departamentos>();

        /// <summary>
        /// Rebuilds the product grid and the page label from the typed text, the selected
        /// department (idDept), the order-by-code checkbox and pagina. In paged mode each page
        /// comes from UtilSQLite. Otherwise the cached list is filtered, sorted and then cut to one
        /// page with Skip/Take.
        /// </summary>
        public void IncluirProdutos()
        {
            if (empCurrent != null && empCurrent.buscaProdPdv == (int)TipoBuscaProdutos.BancoLocalPaginacao)
            {
                // descricao is whatever Util.ExtraiLetras returns for the typed text, lower-cased.
                // When it is empty, no text filter is applied and the department filter may apply
                // instead.
                string descricao = Util.ExtraiLetras(txtProd.Text).ToLower();
                int qtdeTotal = UtilSQLite.GetTotalProdutos();
                // Page count is the integer quotient rounded up by the remainder test. For
                // example, 250 products at 100 per page gives 250/100 = 2, remainder 50 > 0, so 3
                // pages.
                int totalPaginas = Convert.ToInt32(qtdeTotal / tamanhoPagina);

                if ((qtdeTotal % tamanhoPagina) > 0)
                {
                    totalPaginas++;
                }

                // Clamps a page moved past the end back to the last page. With zero products
                // totalPaginas is 0, so pagina becomes -1.
                if (pagina > totalPaginas - 1)
                {
                    pagina = totalPaginas - 1;
                }

                IEnumerable<Produtos> listPesq = null;

                // The department filter is used only when no letters were typed. A text search
                // replaces the department list further down.
                if (idDept != 0 && string.IsNullOrEmpty(descricao))
                {
                    listPesq = UtilSQLite.GetProdutosByIdDept(idDept, pagina, tamanhoPagina);
                }
                else
                {
                    // Re-queries the unfiltered page only when nothing is cached yet or the page
                    // has changed. Otherwise the earlier result is reused.
                    if (listaInicial == null || paginaAtual != pagina)
                    {

                        listPesq = UtilSQLite.GetProdutosByDescricao("", pagina, tamanhoPagina);
                        listaInicial = listPesq.ToList();

                        paginaAtual = pagina;
                    }
                    else
                    {
                        listPesq = listaInicial;
                    }
                }


                // A text search replaces whichever list was chosen above, so in this branch it
                // ignores the department.
                if (!string.IsNullOrEmpty(descricao))
                {
                    listPesq = UtilSQLite.GetProdutosByDescricao(descricao, pagina, tamanhoPagina);
                }

                // The query has already returned one page here, so ordering by code rearranges
                // only the items on the current page.
                if (chkProCod.IsChecked.HasValue && chkProCod.IsChecked.Value)
                {
                    listPesq = listPesq.OrderBy(p => p.ProdutosBase.codigo, new CodigoProdComparer());
                }

                treeMapListaProdutos.ItemsSource = listPesq;


                // Label text is "shown / total", a line break, then "Pg.:current/total". For
                // example: "100 / 250" then "Pg.:1/3". The total comes from GetTotalProdutos and
                // does not reflect any filter.
                txtPag.Text = listPesq.Count() + " / " + qtdeTotal + "\nPg.:" + (pagina + 1) + "/" + totalPaginas;
            }
            else
            {

                string descricao = Util.ExtraiLetras(txtProd.Text).ToLower();

                // In the cached branch the page count is computed from the full product list,
                // whatever filters are applied afterwards.
                int totalPaginas = Convert.ToInt32(prodCad.ListaTodosProdutos.Count / tamanhoPagina);

                if ((prodCad.ListaTodosProdutos.Count % tamanhoPagina) > 0)
                {
                    totalPaginas++;
                }



                if (pagina > totalPaginas - 1)
                {
                    pagina = totalPaginas - 1;
                }

                IEnumerable<Produtos> listPesq = null;

                // When the point of sale is active and not set to be ignored, only products tied
                // to the current PontoVenda are listed. Raw materials (materiaPrima) are excluded
                // in both branches.
                if (paramGerais != null && paramGerais.usaProdPDV && !paramGerais.usaProdPDVIgnoraProd)
                {
                    PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();
                    listPesq = prodCad.ListaTodosProdutos.Where(it => !it.materiaPrima && it.ProdutosBase.idPontoVenda == pv.idPontoVenda);
                }
                else
                {
                    listPesq = prodCad.ListaTodosProdutos.Where(it => !it.materiaPrima);
                }

                if (idDept != 0 && string.IsNullOrEmpty(descricao))
                {
                    // The department filter narrows the list above, so the point-of-sale
                    // restriction still applies when a department is chosen with no text.
                    listPesq = listPesq.Where(it => it.idDepartamentos == idDept && !it.materiaPrima);
                }

                if (!string.IsNullOrEmpty(descricao))
                {
                    // The company's search mode decides the match: AnyWhere matches text anywhere
                    // in the description, and any other value matches only at the start.
                    if (empCurrent != null && empCurrent.buscaProdPadrao == (int)TipoFiltroBusca.AnyWhere)
                    {
                        listPesq = listPesq.Where(it => it.ProdutosBase.descricao.ToLower().Contains(descricao));
                    }
                    else
                    {
                        listPesq = listPesq.Where(it => it.ProdutosBase.descricao.ToLower().StartsWith(descricao));
                    }

                }

                if (chkProCod.IsChecked.HasValue && chkProCod.IsChecked.Value)
                {
                    // Sorts first, then cuts the page and materializes it with ToList, so the grid
                    // gets a fixed list. For example, pagina 2 skips 200 items and takes the next
                    // 100.
                    listPesq = listPesq.OrderBy(p => p.ProdutosBase.codigo, new CodigoProdComparer()).Skip(pagina * tamanhoPagina).Take(tamanhoPagina).ToList();
                }
                else
                {
                    listPesq = listPesq.OrderBy(p => p.ProdutosBase.descricao).Skip(pagina * tamanhoPagina).Take(tamanhoPagina).ToList();
                }

                treeMapListaProdutos.ItemsSource = listPesq;


                // The second figure is the size of the whole cached list, not the filtered count.
                txtPag.Text = listPesq.Count() + " / " + prodCad.ListaTodosProdutos.Count() + "\nPg.:" + (pagina + 1) + "/" + totalPaginas;
            }
        }

        /// <summary>
        /// No upper bound is checked here. IncluirProdutos pulls pagina back to the last page when
        /// it overshoots.
        /// </summary>
        private void btnProxProd_Click(object sender, RoutedEventArgs e)
        {
            pagina++;
            IncluirProdutos();
            txtProd.Focus();
        }

        private void btnAntProd_Click(object sender, RoutedEventArgs e)
        {
            // At page 0 the grid is not refreshed. Focus still returns to the product box.
            if (pagina <= 0)
            {
                pagina = 0;
            }
            else
            {
                pagina--;
                IncluirProdutos();
            }
            txtProd.Focus();
        }

        /// <summary>
        /// Makes the Loaded handler call AtuProd only the first time the control is loaded.
        /// </summary>
        bool carregado = false;
        /// <summary>
        /// Product currently selected for entry. It is set by SelProd or ClicarProd and cleared by
        /// LimpaProdSel. OKAcao and ConcluirVenda do nothing while it is set.
        /// </summary>
        Produtos pCurrent = null;
        decimal vUnit = 0;
        /// <summary>
        /// Line subtotal, vUnit times quant. CalcularSubTotal rounds it to two decimals, and
        /// LancarAgora sends it as the item total before discount and add-on.
        /// </summary>
        decimal vSub = 0;
        decimal quant = 1;
        bool usaBalanca = false;

        /// <summary>
        /// A context of its own, so the IsLoading test in ObtemNumerosUsados covers only tile-usage
        /// loads and not pre-sale loads on db.
        /// </summary>
        DadosContext contextoNumerosUsados = new DadosContext();
        ObservableCollection<NumerosPreVenda> listaNumeros = new ObservableCollection<NumerosPreVenda>();

        /// <summary>
        /// Background, border and font colors given to free tiles when they are created or reset.
        /// </summary>
        public string corSem = "#FFFFFFFF";
        public string corBorda = "Black";
        public string corFonte = "Black";

        /// <summary>
        /// The steps run in order: load parameters, hide the three grids, read the company, start
        /// loading products (cache mode only), create the people registry, load departments, build
        /// the tiles, restore the saved checkbox and radio preferences, then generate an idu.
        /// </summary>
        public PreVendaAgilControl()
        {
            InitializeComponent();

            paramGerais = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            gridListaNumeros.Visibility = Visibility.Collapsed;
            gridProdVend.Visibility = Visibility.Collapsed;
            gridPagProd.Visibility = Visibility.Collapsed;

            empCurrent = DicionariosCurrent.GetEmpresaCurrent();

            // In paged mode nothing is preloaded here. AtuProd fetches the first page when the
            // control loads or the product box gets focus.
            if (empCurrent != null && empCurrent.buscaProdPdv == (int)TipoBuscaProdutos.BancoLocalPaginacao) // Uso do SQLite
            {

            }
            else
            {
                prodCad = new ProdutosCadastrados(false);
                // The handler is attached before GetTodosProdutos is called, so the grid refreshes
                // when the registry reports loadCompleto or temItens.
                prodCad.PropertyChanged += new PropertyChangedEventHandler(prodCad_PropertyChanged);
                prodCad.GetTodosProdutos();


            }




            pesCad = new PessoasCadastradas();

            CarregarDepartamentos();

            Incluir();
            chkImprimir.IsChecked = DicionariosCurrent.GetPrintResumoPreVenda();
            chkProCod.IsChecked = DicionariosCurrent.GetOrdenaCodigoPreVenda();

            // A stored true selects the secondary-description view and false selects the
            // composition view. The radio handlers then switch the visible control.
            bool tipoDesc = DicionariosCurrent.GetTipoDescPreVendaAgil();

            if (tipoDesc)
            {
                radioDesc.IsChecked = true;
            }
            else
            {
                radioComp.IsChecked = true;
            }

            if (DicionariosCurrent.GetNaoExibirMesas())
            {
                treeMapListaNumeros.Visibility = Visibility.Collapsed;
            }

            // Initial idu. SelProd regenerates it on every product lookup, and LancarAgora sends
            // it with each inserted item.
            idu = Util.GetIDU();
        }

        private void CarregarDepartamentos()
        {
            DepartamentosCadastrados depCad = new DepartamentosCadastrados();
            depCad.GetTodosDepartamentos();

            Departamentos dep = new Departamentos() { idDepartamentos = 0, descricao = "TODOS" };
            listaDepartamentos.Add(dep);

            foreach (Departamentos it in depCad.ListaTodosDepartamentos.OrderBy(it => it.descricao))
            {
                listaDepartamentos.Add(it);
            }

            treeMapListaDept.ItemsSource = listaDepartamentos;
        }

        /// <summary>
        /// Refreshes the grid whenever the product cache reports progress. Any exception from
        /// IncluirProdutos during that refresh is swallowed.
        /// </summary>
        void prodCad_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "loadCompleto" || e.PropertyName == "temItens")
            {
                try
                {
                    IncluirProdutos();
                }
                catch
                { }
            }
        }

        private void Button_Click_11(object sender, RoutedEventArgs e)
        {
            AtuProd();
        }

        /// <summary>
        /// On each load, focus goes to the reference and that reference's pre-sale is reloaded. The
        /// first load also triggers product loading. If a file named apoio.txt exists in the
        /// current directory, the cancel, conclude, merge, suffix and discount buttons are hidden.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            txtRef.Focus();

            BuscaPreVenda();

            if (!carregado)
            {
                carregado = true;
                AtuProd();
            }

            try
            {
                string diretorioCurrent = DicionariosCurrent.GetDiretorioCurrent();
                string arqApoio = (diretorioCurrent + "\\apoio.txt");

                if (File.Exists(arqApoio))
                {
                    btnCancelarMesa.Visibility = Visibility.Collapsed;
                    btnConcluir.Visibility = Visibility.Collapsed;
                    btnJuntarPreVendas.Visibility = Visibility.Collapsed;
                    btnJuntarPreVendas_Copy2.Visibility = Visibility.Collapsed;
                    btnJuntarPreVendas_Copy1.Visibility = Visibility.Collapsed;
                    btnDesconto.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception)
            {
            	// Rethrows unchanged, so a failure reading the directory still reaches the caller.
            	throw;
            }
        }

        /// <summary>
        /// Starts product loading. In paged mode it fetches the first page only once, while
        /// listaInicial is null. In cache mode it calls prodCad.BuscaProduto, whose completion
        /// reaches prodCad_PropertyChanged. Any exception is swallowed.
        /// </summary>
        public void AtuProd()
        {


            try
            {

                if (empCurrent != null && empCurrent.buscaProdPdv == (int)TipoBuscaProdutos.BancoLocalPaginacao) // Uso do SQLite
                {
                    if (listaInicial == null)
                    {
                        listaInicial = UtilSQLite.GetProdutosByDescricao("", pagina, tamanhoPagina);
                        paginaAtual = pagina;
                        treeMapListaProdutos.ItemsSource = listaInicial;
                    }
                }
                else
                {
                    prodCad.BuscaProduto("TESTE", 0);
                }


            }
            catch
            { }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            ClicarMesa(sender);
        }

        /// <summary>
        /// Chooses a reference from a tile: a Border carries it in Tag, a Button in Content. VIAGEM
        /// and DRIVE get the current time appended, for example "VIAGEM 14:05:33", so each takeaway
        /// order is a separate pre-sale. DELIVERY opens a new PreVendaEntregaControl tab instead
        /// and clears the reference.
        /// </summary>
        private void ClicarMesa(object sender)
        {
            if (sender is Border)
            {
                Border busca = sender as Border;

                txtRef.Text = busca.Tag.ToString();



                if (txtRef.Text.ToLower() == "viagem")
                {
                    txtRef.Text = "VIAGEM " + DateTime.Now.ToString("HH:mm:ss");
                }

                if (txtRef.Text.ToLower() == "drive")
                {
                    txtRef.Text = "DRIVE " + DateTime.Now.ToString("HH:mm:ss");
                }

                if (txtRef.Text.ToLower() == "delivery")
                {
                    txtRef.Text = "";
                    PreVendaEntregaControl view = new PreVendaEntregaControl();
                    view.NovaPreVenda();

                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Pre-Venda Entrega", "", view);
                }
                else
                {
                    // PendenciaSairMesa must run before BuscaPreVenda. It compares the new text
                    // with the still-loaded preVendaCurrent and flushes that pre-sale's pending
                    // kitchen items, and BuscaPreVenda then sets preVendaCurrent to null.
                    PendenciaSairMesa();
                    BuscaPreVenda();
                    txtProd.Focus();
                }
            }
            else if (sender is Button)
            {
                Button busca = sender as Button;

                txtRef.Text = busca.Content.ToString();



                if (txtRef.Text.ToLower() == "viagem")
                {
                    txtRef.Text = "VIAGEM " + DateTime.Now.ToString("HH:mm:ss");
                }

                if (txtRef.Text.ToLower() == "drive")
                {
                    txtRef.Text = "DRIVE " + DateTime.Now.ToString("HH:mm:ss");
                }

                if (txtRef.Text.ToLower() == "delivery")
                {
                    txtRef.Text = "";
                    PreVendaEntregaControl view = new PreVendaEntregaControl();
                    view.NovaPreVenda();

                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Pre-Venda Entrega", "", view);
                }
                else
                {
                    PendenciaSairMesa();
                    BuscaPreVenda();
                    txtProd.Focus();
                }
            }
        }

        Pessoa pVendAtu = null;

        /// <summary>
        /// Selects an attendant from a Button or Border whose Tag is a Pessoa. The vendor is
        /// written to the local pre-sale and shown in the boxes, and SetaVend persists it on the
        /// server when a pre-sale exists.
        /// </summary>
        private void ClicarVend(object sender)
        {
            if (sender is Button)
            {
                Button busca = sender as Button;
                Pessoa p = busca.Tag as Pessoa;

                pVendAtu = p;

                if(preVendaCurrent != null)
                {
                    preVendaCurrent.idVendedor = p.idPessoa;
                }
                
                txtVendInfo.Text = p.idPessoa + " - " + p.nome;
                txtVend.Text = p.idPessoa.ToString();

                SetaVend();
                
                txtProd.Focus();

            }
            else if (sender is Border)
            {
                Border busca = sender as Border;
                Pessoa p = busca.Tag as Pessoa;

                pVendAtu = p;

                if (preVendaCurrent != null)
                {
                    preVendaCurrent.idVendedor = p.idPessoa;
                }

                txtVendInfo.Text = p.idPessoa + " - " + p.nome;
                txtVend.Text = p.idPessoa.ToString();


                SetaVend();

                txtProd.Focus();

            }
        }

        /// <summary>
        /// Flushes pending kitchen prints when the typed reference no longer matches the loaded
        /// pre-sale. Numeric text is normalized first, so "07" becomes "7" before the comparison
        /// with nomeReferencia.
        /// </summary>
        private void PendenciaSairMesa()
        {
            string referencia = txtRef.Text;

            int idRef = 0;
            int.TryParse(txtRef.Text, out idRef);

            if (idRef > 0)
            {
                referencia = idRef.ToString();
            }

            if (preVendaCurrent == null || preVendaCurrent.nomeReferencia != referencia)
            {

                // naoFocar true stops OKNaoImprimirAcao before it clears txtRef, so the reference
                // just chosen stays in place.
                OKNaoImprimirAcao(true);

            }
        }

        /// <summary>
        /// Reads the quantity box. If parsing fails quant is 0, so vSub becomes 0 and the save is
        /// blocked. decimal.Round uses banker's rounding: 12.50 x 3 = 37.50, and a midpoint like
        /// 2.345 rounds to 2.34.
        /// </summary>
        public void CalcularSubTotal()
        {
            quant = 0;
            decimal.TryParse(txtQtd.Text, out quant);

            vSub = vUnit * quant;
            vSub = decimal.Round(vSub, 2);

            txtTot.Text = vSub.ToString("c2");
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            ClicarProd(sender);
        }

        /// <summary>
        /// A Button or Border whose Tag is a Produtos puts that product's code in the product box,
        /// and SelProd then resolves it the same way as a typed code.
        /// </summary>
        private void ClicarProd(object sender)
        {
            if (sender is Button)
            {
                Button busca = sender as Button;
                pCurrent = busca.Tag as Produtos;
                txtProd.Text = pCurrent.ProdutosBase.codigo.ToString();
                txtProd.Focus();
                SelProd();
            }
            else if (sender is Border)
            {
                Border busca = sender as Border;
                pCurrent = busca.Tag as Produtos;
                txtProd.Text = pCurrent.ProdutosBase.codigo.ToString();
                txtProd.Focus();
                SelProd();
            }
        }

        string idu = "";

        /// <summary>
        /// Resolves the typed text to pCurrent and fills the price, description and subtotal. Empty
        /// text clears the selection and refreshes the grid. When descricao has letters, the grid
        /// is refreshed and the first product matching by exact code or by description is taken.
        /// Otherwise only an exact code matches.
        /// </summary>
        public void SelProd()
        {
            // A new idu for each lookup, later sent with the inserted item.
            idu = Util.GetIDU();

            if (string.IsNullOrEmpty(txtProd.Text))
            {
                LimpaProdSel();
                IncluirProdutos();
            }
            else
            {
                string descricao = Util.ExtraiLetras(txtProd.Text);


                if (empCurrent != null && empCurrent.buscaProdPdv == (int)TipoBuscaProdutos.BancoLocalPaginacao) // Uso do SQLite
                {
                    if (!string.IsNullOrEmpty(descricao))
                    {
                        IncluirProdutos();
                        // In paged mode, matching by code or description is done by UtilSQLite
                        // with at most one page of candidates, and the first is taken.
                        pCurrent = UtilSQLite.GetProdutosByCodigoDescricao(txtProd.Text, descricao, tamanhoPagina).FirstOrDefault();
                    }
                    else
                    {
                        pCurrent = UtilSQLite.GetProdutoByCodigo(txtProd.Text);
                    }
                }
                else
                {
                    // Ponto de Venda Ativo
                    if (paramGerais != null && paramGerais.usaProdPDV && !paramGerais.usaProdPDVIgnoraProd)
                    {
                        PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();

                        if (!string.IsNullOrEmpty(descricao))
                        {
                            IncluirProdutos();
                            if (empCurrent != null && empCurrent.buscaProdPadrao == (int)TipoFiltroBusca.AnyWhere)
                            {
                                // && binds tighter than ||, so an exact code match passes without
                                // the materiaPrima test, a description match needs !materiaPrima,
                                // and the whole group must belong to the current point of sale.
                                pCurrent = prodCad.ListaTodosProdutos.FirstOrDefault(it => (it.ProdutosBase.codigo == txtProd.Text ||
                                    it.ProdutosBase.descricao.ToLower().Contains(descricao.ToLower()) && !it.materiaPrima) &&
                                    it.ProdutosBase.idPontoVenda == pv.idPontoVenda);

                            }
                            else
                            {
                                pCurrent = prodCad.ListaTodosProdutos.FirstOrDefault(it => (it.ProdutosBase.codigo == txtProd.Text ||
                                    it.ProdutosBase.descricao.ToLower().StartsWith(descricao.ToLower())
                                    && !it.materiaPrima) && it.ProdutosBase.idPontoVenda == pv.idPontoVenda);
                            }


                        }
                        else
                        {
                            pCurrent = prodCad.ListaTodosProdutos.FirstOrDefault(
                                it => it.ProdutosBase.codigo == txtProd.Text && !it.materiaPrima
                                && it.ProdutosBase.idPontoVenda == pv.idPontoVenda);
                        }


                    }
                    else // Ponto de Venda Inativo ou Ignorado
                    {
                        if (!string.IsNullOrEmpty(descricao))
                        {
                            IncluirProdutos();
                            if (empCurrent != null && empCurrent.buscaProdPadrao == (int)TipoFiltroBusca.AnyWhere)
                            {
                                // Same precedence without the point-of-sale condition: a code
                                // match, or a description match on a product that is not a raw
                                // material.
                                pCurrent = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.ProdutosBase.codigo == txtProd.Text ||
                                    it.ProdutosBase.descricao.ToLower().Contains(descricao.ToLower()) && !it.materiaPrima);

                            }
                            else
                            {
                                pCurrent = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.ProdutosBase.codigo == txtProd.Text ||
                                    it.ProdutosBase.descricao.ToLower().StartsWith(descricao.ToLower())
                                    && !it.materiaPrima);
                            }


                        }
                        else
                        {
                            pCurrent = prodCad.ListaTodosProdutos.FirstOrDefault(
                                it => it.ProdutosBase.codigo == txtProd.Text && !it.materiaPrima);
                        }
                    }
                }







                // Each lookup resets the quantity to 1 and drops any composition add-on from the
                // previous product.
                txtQtd.Text = "1";
                quant = 1;
                acrescimoComposicao = 0;

                // No product found: the description, price and total boxes are reset so no stale
                // values remain.
                if (pCurrent == null)
                {
                    if (!string.IsNullOrEmpty(txtRef.Text))
                    {
                        txtProdDesc.Text = "CÓDIGO NÃO ENCONTRADO " + txtProd.Text;
                        txtProdDesc.Foreground = new SolidColorBrush(Colors.Red);
                    }


                    txtProdDesc.Text = "";

                    txtDescricaoSec.Text = "";
                    ToolTipService.SetToolTip(txtDescricaoSec, "");

                    txtQtd.Text = "1";
                    txtVUnit.Text = "";
                    txtTot.Text = "";
                }
                else
                {
                    // The sale price becomes vUnit, and CalcularSubTotal then uses it with the
                    // quantity just reset to 1.
                    vUnit = pCurrent.valorVenda;

                    txtProdDesc.Text = pCurrent.ProdutosBase.codigo + " - " + pCurrent.ProdutosBase.descricao;

                    txtDescricaoSec.Text = pCurrent.descricaoAlternativa ?? "";
                    ToolTipService.SetToolTip(txtDescricaoSec, txtDescricaoSec.Text);



                    txtProdDesc.Foreground = new SolidColorBrush(Colors.Blue);
                    txtVUnit.Text = pCurrent.valorVenda.ToString("c2");

                    CalcularSubTotal();


                    if (pCurrent.usaBalanca)
                    {
                        if (DicionariosCurrent.GetUsarBalanca())
                        {
                            // The application resource "balancaInicializada" acts as a
                            // process-wide flag, so the Filizola reader starts once. It is added
                            // only when initialization succeeds, so a failed start is retried on
                            // the next weighed product.
                            if (!Application.Current.Resources.Contains("balancaInicializada"))
                            {
                                if (BalancaUtil.InicializaLeituraFilizola(0))
                                {
                                    Application.Current.Resources.Add("balancaInicializada", true);
                                }
                            }

                            AtivaBalanca();
                        }

                    }
                    else
                    {
                        // A product that is not weighed stops any running scale polling left from
                        // the previous product.
                        DesativaBalanca();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the tiles: numbers from 1 up to one less than GetNumeroMesas(), two-digit
        /// formatted, then fixed VIAGEM and DELIVERY tiles. For example, a value of 5 gives "01" to
        /// "04".
        /// </summary>
        public void Incluir()
        {
            for (int i = 1; i < DicionariosCurrent.GetNumeroMesas(); i++)
            {
                NumerosPreVenda np = new NumerosPreVenda();
                np.Nome = i.ToString("00");
                np.Quantidade = 1;
                np.Ativo = true;
                np.cor = corSem;
                np.corBorda = corBorda;
                np.corFonte = corFonte;
                listaNumeros.Add(np);
            }

            NumerosPreVenda npViajem = new NumerosPreVenda();
            npViajem.Nome = "VIAGEM";
            npViajem.Quantidade = 1;
            npViajem.Ativo = true;
            npViajem.cor = "#FFD8FFED";
            npViajem.corBorda = corBorda;
            npViajem.corFonte = corFonte;
            listaNumeros.Add(npViajem);

            NumerosPreVenda npDeliv = new NumerosPreVenda();
            npDeliv.Nome = "DELIVERY";
            npDeliv.Quantidade = 1;
            npDeliv.Ativo = true;
            npDeliv.cor = "#FFF1D8FF";
            npDeliv.corBorda = corBorda;
            npDeliv.corFonte = corFonte;
            listaNumeros.Add(npDeliv);

            treeMapListaNumeros.ItemsSource = listaNumeros;
        }

        /// <summary>
        /// Asks the server which references are in use for the current point of sale's ECF, using 0
        /// when none is set. A request made while another is still loading on this context is
        /// dropped, not queued.
        /// </summary>
        public void ObtemNumerosUsados()
        {
            int idECF = 0;

            PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();

            if (pv != null)
            {
                idECF = pv.idECF;
            }

            EntityQuery<NumeroPrevendaDado> loadOperation = contextoNumerosUsados.GetNumeroPrevendaDadoECFQuery(idECF);
            if (contextoNumerosUsados.IsLoading)
            {
                return;
            }
            contextoNumerosUsados.Load<NumeroPrevendaDado>(loadOperation, LoadNumerosUsadosDadoCompleto, null);
        }

        /// <summary>
        /// Errors are marked handled and the tiles are left as they were.
        /// </summary>
        private void LoadNumerosUsadosDadoCompleto(LoadOperation<NumeroPrevendaDado> lo)
        {
            if (lo.HasError)
            {
                string msgErro = lo.Error.Message;

                lo.MarkErrorAsHandled();
                return;
            }

            // First resets every numbered tile to free with default colors. The named VIAGEM,
            // DRIVE and DELIVERY tiles are skipped so they keep their own colors.
            foreach (NumerosPreVenda atual in listaNumeros)
            {
                if (atual.Nome.ToLower() == "viagem" || atual.Nome.ToLower() == "drive" || atual.Nome.ToLower() == "delivery")
                {
                    continue;
                }

                atual.Ativo = true;

                atual.cor = corSem;
                atual.corBorda = corBorda;
                atual.corFonte = corFonte;

                atual.Quantidade = 1;
            }

            // Removes tiles added earlier for timestamped takeaways. The trailing space in "viagem
            // " spares the fixed VIAGEM tile, and current ones are added back from the server list
            // below.
            if (listaNumeros.Any(it => it.Nome.ToLower().Contains("viagem ")))
            {
                List<NumerosPreVenda> listaDaViagem = listaNumeros.Where(it => it.Nome.ToLower().Contains("viagem ")).ToList();

                foreach (var item in listaDaViagem)
                {
                    listaNumeros.Remove(item);
                }
            }

            foreach (NumeroPrevendaDado item in lo.Entities)
            {
                int idPre;

                // A numeric id finds its tile either in two-digit form or as given, so "7" marks
                // tile "07". A number with no tile is appended as a used tile.
                if (int.TryParse(item.id, out idPre))
                {
                    string idSTR = idPre.ToString("00");
                    NumerosPreVenda numUsado = listaNumeros.FirstOrDefault(it => it.Nome == idSTR || it.Nome == item.id);

                    if (numUsado != null)
                    {
                        numUsado.Ativo = false;
                        numUsado.Quantidade = 2;
                        numUsado.cor = item.cor;
                    }
                    else
                    {
                        listaNumeros.Add(new NumerosPreVenda { Ativo = false, cor = item.cor, Nome = item.id, Quantidade = 2 });
                    }
                }
                else
                {
                    // A non-numeric id, such as a timestamped takeaway, is matched
                    // case-insensitively. If no tile has that name, a new used tile is appended.
                    NumerosPreVenda numUsado = listaNumeros.FirstOrDefault(it => (it.Nome ?? "").ToLower() == (item.id ?? "").ToLower());

                    if (numUsado != null)
                    {
                        numUsado.Ativo = false;
                        numUsado.cor = item.cor;
                        numUsado.Quantidade = 2;
                    }
                    else
                    {
                        listaNumeros.Add(new NumerosPreVenda { Ativo = false, cor = item.cor, Nome = item.id, Quantidade = 4 }); // Viagens
                    }
                }
            }

            // When fewer free tiles remain than GetCrescerFaltaMesa(), more are added, named from
            // Count+1. The loop adds GetCrescerMesaEm()-1 tiles: with 30 tiles and a setting of
            // 10, tiles "31" to "39" are added.
            if ((listaNumeros.Where(it => it.Ativo).Count() < DicionariosCurrent.GetCrescerFaltaMesa()))
            {
                int inicio = listaNumeros.Count;

                for (int i = inicio + 1; i < inicio + DicionariosCurrent.GetCrescerMesaEm(); i++)
                {
                    NumerosPreVenda np = new NumerosPreVenda();
                    np.Nome = i.ToString("00");
                    np.Quantidade = 1;
                    np.Ativo = true;
                    np.cor = corSem;
                    np.corBorda = corBorda;
                    np.corFonte = corFonte;
                    listaNumeros.Add(np);
                }

            }


            // Setting null before reassigning makes the grid re-read every tile, since
            // NumerosPreVenda raises no change notifications.
            treeMapListaNumeros.ItemsSource = null;
            treeMapListaNumeros.ItemsSource = listaNumeros;

            // Drops the loaded entities so the next usage load starts from an empty set.
            contextoNumerosUsados.NumeroPrevendaDados.Clear();
        }

        /// <summary>
        /// Selecting all text lets a new reference replace the old one by typing. The tile grid
        /// replaces the product and attendant grid while the reference box has focus.
        /// </summary>
        private void txtRef_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();

            gridProdVend.Visibility = Visibility.Collapsed;
            gridListaNumeros.Visibility = Visibility.Visible;
        }

        bool primeiraVez = true;

        private void txtRef_LostFocus(object sender, RoutedEventArgs e)
        {
            PendenciaSairMesa();
        }

        /// <summary>
        /// The first focus loads the attendants: people with func set or a vendedor flag on
        /// Funcionarios, and idSituacao equal to 1, sorted by name. primeiraVez is shared with
        /// txtVend_GotFocus, so whichever box gets focus first does the loading. The attendant
        /// panel is hidden when nobody qualifies.
        /// </summary>
        private void txtProd_GotFocus(object sender, RoutedEventArgs e)
        {
            if (primeiraVez)
            {
                primeiraVez = false;

                pesCad.GetTodasPessoas();

                listaFunc = pesCad.ListaTodasPessoas.Where(it => (it.func || (it.Funcionarios != null && it.Funcionarios.vendedor)) && it.idSituacao == 1).OrderBy(it => it.nome).ToList();

                treeMapListaVend.ItemsSource = listaFunc;

                if (listaFunc.Any())
                {
                    gridVend.Visibility = Visibility.Visible;
                }
                else
                {
                    gridVend.Visibility = Visibility.Collapsed;
                }
            }



            TextBox tb = sender as TextBox;
            tb.SelectAll();

            gridListaNumeros.Visibility = Visibility.Collapsed;
            gridProdVend.Visibility = Visibility.Visible;

            // In paged mode AtuProd runs each time but fetches only while nothing is cached. In
            // cache mode it runs only while the cache is empty.
            if (empCurrent != null && empCurrent.buscaProdPdv == (int)TipoBuscaProdutos.BancoLocalPaginacao) // Uso do SQLite
            {
                AtuProd();
            }
            else
            {
                if (!prodCad.ListaTodosProdutos.Any())
                {
                    AtuProd();
                }
            }

            string referencia = txtRef.Text;

            int idRef = 0;
            int.TryParse(txtRef.Text, out idRef);

            if (idRef > 0)
            {
                referencia = idRef.ToString();
            }

            // Loads the typed reference's pre-sale when it differs from the loaded one. comErro,
            // set by a failed load, stops this from retrying and showing the error again on every
            // focus.
            if (preVendaCurrent == null || preVendaCurrent.nomeReferencia != referencia)
            {
                // Busca após pesquisar algum produto que não precisaria orçamento
                // Quando o usuario tem muitas mesas ele não percebe qual é a seguinte.
                if (!comErro)
                {
                    BuscaPreVenda();
                }

            }
        }

        private void txtProd_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Polling timer for weighed products. It is created once by AtivaBalanca and stopped by
        /// DesativaBalanca.
        /// </summary>
        DispatcherTimer tempoBalanca;

        private void tempoBalanca_Tick(object sender, EventArgs e)
        {
            LerAgora();
        }

        /// <summary>
        /// Last status code read from the scale, -1 before any reading. SalvarItemPreVenda lets a
        /// weighed item through only when this equals 2.
        /// </summary>
        int respostaBalanca = -1;

        /// <summary>
        /// Focusing the quantity of a weighed product triggers an immediate reading, but only for
        /// the Filizola model.
        /// </summary>
        private void txtQtd_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txtSender = sender as TextBox;

            if (txtSender != null)
            {
                txtSender.SelectAll();
            }

            if (pCurrent != null && pCurrent.usaBalanca)
            {
                if (DicionariosCurrent.GetUsarBalanca())
                {
                    int modeload = DicionariosCurrent.GetModeloBalanca();

                    if (modeload == (int)ModeloBalanca.Filizola)
                    {
                        LerAgora();
                    }
                }
            }
        }

        private void txtQtd_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// -1 means the fixed tare has not been read yet. LerBalanca loads it from settings once
        /// and then keeps it.
        /// </summary>
        decimal taraFixa = -1;
        double pesoOK = 0;
        double valorOK = 0;

        /// <summary>
        /// Reads the scale status. An oscillating weight sets quantity 0. A stable weight is
        /// divided by GetFatorDivideBalanca(), the fixed tare is subtracted when the scale reports
        /// no tare of its own, and the result is rounded to 3 decimals. Any other status asks the
        /// operator to retry or give up. Exceptions are swallowed.
        /// </summary>
        public void LerBalanca()
        {
            try
            {


                double valor = BalancaUtil.ObtemInformacao((int)ParametroDeBalanca.BalancaNum, (int)OperacaoBalanca.IMMEDIATEWEIGHT);

                // The status is stored as an int in respostaBalanca, and SalvarItemPreVenda checks
                // that value after its own reading.
                int spotResp = Convert.ToInt32(valor);

                respostaBalanca = spotResp;

                string msgBalanca = "";


                switch (spotResp)
                {
                    case (int)RespostaBalanca.ErroBalanca:
                        msgBalanca = "Falha comuncando-se com a balança.";
                        break;

                    case (int)RespostaBalanca.PesoOscilando:
                        msgBalanca = "Peso Oscilando.";
                        break;

                    case (int)RespostaBalanca.PesoEstavel:
                        msgBalanca = "Peso Estável.";
                        break;

                    case (int)RespostaBalanca.PlecaSobrecarregada:
                        msgBalanca = "Sobrecarga de Peso ou Alivio de Plataforma.";
                        break;

                    case (int)RespostaBalanca.ErroLicenca:
                        msgBalanca = "Erro lendo licença do Software de balança FILIZOLA.";
                        break;
                }

                txtMsgBalanca.Text = msgBalanca;



                if (valor == (int)RespostaBalanca.PesoOscilando)
                {
                    txtQtd.Focus();
                    quant = 0;
                    txtQtd.Text = quant.ToString();
                }
                else if (valor == (int)RespostaBalanca.PesoEstavel)
                {
                    // 3 Peso
                    double valorCalc = BalancaUtil.ObtemInformacao((int)ParametroDeBalanca.BalancaNum, (int)ParametroLeituraBalanca.Peso) / DicionariosCurrent.GetFatorDivideBalanca();

                    pesoOK = valorCalc;

                    if (taraFixa == -1)
                    {
                        taraFixa = DicionariosCurrent.GetTaraFixaBalanca();
                    }

                    if (taraFixa > 0)
                    {
                        double tara = BalancaUtil.ObtemInformacao((int)ParametroDeBalanca.BalancaNum, (int)OperacaoBalanca.TARECURRENT);

                        if (tara == 0)
                        {
                            pesoOK = pesoOK - (double)taraFixa;
                        }
                    }


                    valorOK = valorCalc;

                    quant = decimal.Round((decimal)pesoOK, 3);

                    txtQtd.Text = quant.ToString();
                    txtQtd.SelectAll();
                }
                else
                {
                    // Cancel clears the product and stops polling. OK closes and reopens the
                    // Filizola reading session, and the running timer tries again on its next
                    // tick.
                    if (MessageBox.Show(msgBalanca + "\n\nTENTAR NOVAMENTE ?", "BALANÇA", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        LimpaProdSel();
                        DesativaBalanca();
                    }
                    else
                    {
                        BalancaUtil.FinalizaLeituraFilizola(0);
                        BalancaUtil.InicializaLeituraFilizola(0);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// The timer is created and its Tick handler attached only once, so activating the scale
        /// repeatedly never stacks handlers. It ticks every 100 ms and starts only for the Filizola
        /// model, after one immediate reading.
        /// </summary>
        private void AtivaBalanca()
        {
            if (tempoBalanca == null)
            {
                tempoBalanca = new DispatcherTimer();
                tempoBalanca.Interval = TimeSpan.FromMilliseconds(100);
                tempoBalanca.Tick += new EventHandler(tempoBalanca_Tick);
            }

            int modeload = DicionariosCurrent.GetModeloBalanca();

            if (modeload == (int)ModeloBalanca.Filizola)
            {
                LerAgora();
                tempoBalanca.Start();
            }
        }

        /// <summary>
        /// Stops polling and clears the status text. The timer object is kept for the next weighed
        /// product.
        /// </summary>
        private void DesativaBalanca()
        {
            txtMsgBalanca.Text = "";

            if (tempoBalanca != null)
            {
                tempoBalanca.Stop();
            }
        }

        public void LerAgora()
        {
            LerBalanca();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Sets the plain text and focuses the reference box. No timestamp is added here,
            // unlike a tile click or AbrirViagem.
            txtRef.Text = "VIAGEM";
            txtRef.Focus();
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            txtRef.Text = "DRIVE";
            txtRef.Focus();
        }

        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            txtProd.Focus();
            BuscaPreVenda();
        }


        PreVendas preVendaCurrent = null;

        /// <summary>
        /// Loads the pre-sale for the typed reference. The current one is cleared first, so the
        /// screen shows nothing until LoadPreVendasCompleto runs. Tile usage is refreshed on every
        /// call, even for an empty reference.
        /// </summary>
        private void BuscaPreVenda()
        {
            preVendaCurrent = null;
            dataGridItens.ItemsSource = null;
            txtTotPreVenda.Text = "";
            txtNova.Visibility = Visibility.Collapsed;

            string referencia = txtRef.Text;

            int idRef = 0;
            // Numeric references are sent without leading zeros, so tile "07" queries "7".
            if (int.TryParse(txtRef.Text, out idRef))
            {
                referencia = idRef.ToString();
            }

            ObtemNumerosUsados();

            if (string.IsNullOrEmpty(txtRef.Text))
            {
                return;
            }

            if (db == null)
            {
                db = new DadosContext();
            }

            // Clearing both entity sets first means the callback sees only the entities of this
            // reference.
            db.PreVendas.Clear();
            db.ItensPreVendas.Clear();

            // The ECF id comes from the current printer here, while ObtemNumerosUsados takes it
            // from the point of sale.
            int idECF = DicionariosCurrent.GetImpressoraCurrent().idECF;

            var loadOperation = db.GetPreVendasByReferenciaECFQuery(referencia, idECF);
            // If a load is already running on db, this request is skipped. The busy indicator is
            // still switched on and stays on until the earlier callback turns it off.
            if (!db.IsLoading)
            {
                db.Load<PreVendas>(loadOperation, LoadPreVendasCompleto, null);
            }

            busyInd.IsBusy = true;
            comErro = false;
        }

        private DadosContext db = null;

        bool comErro = false;

        /// <summary>
        /// On error, comErro stops txtProd_GotFocus from reloading until the next successful call.
        /// On success the last returned entity becomes preVendaCurrent and its vendor is looked up
        /// among the attendants. An empty result leaves preVendaCurrent null, which
        /// AtualizaPrevendaTela shows as "NOVA".
        /// </summary>
        private void LoadPreVendasCompleto(LoadOperation<PreVendas> lo)
        {

            busyInd.IsBusy = false;

            if (lo.HasError)
            {
                comErro = true;

                lo.MarkErrorAsHandled();
                // Apresentar erro
                MessageBox.Show("Dificuldade ao obter Pré-Venda " + txtRef.Text + "\n\nVerifique conexão de rede com servidor do sistema");
                return;
            }

            txtTotParcial.Text = "";
            pVendAtu = null;
            foreach (PreVendas atual in lo.Entities)
            {
                preVendaCurrent = atual;

                if(!preVendaCurrent.idVendedor.HasValue)
                {
                    txtVend.Text = "";
                    txtVendInfo.Text = "";
                }
                else
                {
                    Pessoa atuVend = listaFunc.FirstOrDefault(it => it.idPessoa == preVendaCurrent.idVendedor.GetValueOrDefault() 
                        && preVendaCurrent.idVendedor.HasValue);

                    if(atuVend != null)
                    {
                        txtVend.Text = atuVend.idPessoa.ToString();
                        pVendAtu = atuVend;
                        txtVendInfo.Text = atuVend.idPessoa + " - " + atuVend.nome;
                    }
                }


            }

            AtualizaPrevendaTela();
        }

        /// <summary>
        /// Shows only items with Aprovada status and the net total. An existing pre-sale is
        /// labelled green "MODIFICAR" and a missing one orange "NOVA". A vendor id not among the
        /// attendants is shown as just the id.
        /// </summary>
        private void AtualizaPrevendaTela()
        {
            if (preVendaCurrent != null)
            {
                dataGridItens.ItemsSource = preVendaCurrent.ItensPreVenda.Where(it => it.idSituacoesItens == (int)StatusItemPreVenda.Aprovada);
                txtTotPreVenda.Text = preVendaCurrent.valorTotalLiquido.ToString("c2");
                txtNova.Visibility = Visibility.Visible;
                txtNova.Text = "MODIFICAR";
                txtNova.Foreground = new SolidColorBrush(Colors.Green);

                if (preVendaCurrent.idVendedor.HasValue)
                {
                    txtVend.Text = preVendaCurrent.idVendedor.ToString();
                    pVendAtu = listaFunc.FirstOrDefault(it => it.idPessoa == preVendaCurrent.idVendedor);

                    if (pVendAtu != null)
                    {
                        txtVendInfo.Text = pVendAtu.idPessoa + " - " + pVendAtu.nome;
                    }
                    else
                    {
                        txtVendInfo.Text = preVendaCurrent.idVendedor.Value.ToString();
                    }
                }
                else
                {
                    txtVend.Text = "";
                    txtVendInfo.Text = "";
                }


            }
            else
            {
                txtVend.Text = "";
                txtVendInfo.Text = "";
                preVendaCurrent = null;
                dataGridItens.ItemsSource = null;
                txtTotPreVenda.Text = "";
                txtNova.Visibility = Visibility.Visible;
                txtNova.Text = "NOVA";
                txtNova.Foreground = new SolidColorBrush(Colors.Orange);
            }




            // When approved items are marked, a second line shows their sum in parentheses. A
            // 50.00 total with marked items worth 20.00 shows 50.00, then (20.00), both in
            // currency format.
            if (preVendaCurrent != null && preVendaCurrent.ItensPreVenda.Any(it => it.idSituacoesItens == (int)StatusItemPreVenda.Aprovada && it.marcar))
            {
                decimal marcarValor = preVendaCurrent.ItensPreVenda.Where(it => it.idSituacoesItens == (int)StatusItemPreVenda.Aprovada && it.marcar).Sum(it => it.valorTotalLiquido);
                txtTotPreVenda.Text += "\n(" + marcarValor.ToString("c2") + ")";
            }
        }

        private void txtRef_KeyUp(object sender, KeyEventArgs e)
        {

            // An empty reference keeps the key here. Otherwise ManipulaTabNav.Navegar handles it,
            // with txtProd as the forward control.
            if (string.IsNullOrEmpty(txtRef.Text))
            {
                return;
            }

            ManipulaTabNav.Navegar(null, txtProd, e);
        }

        private void txtProd_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter with an empty product box is ignored, so it can't move focus past product
            // selection.
            if (e.Key == Key.Enter && string.IsNullOrEmpty(txtProd.Text))
            {
                return;
            }

            // A new pre-sale in a company that requires an attendant per table routes the operator
            // through txtVend before the quantity. This applies only when attendants exist.
            if(preVendaCurrent == null && listaFunc.Any() && 
                empCurrent != null && empCurrent.pedirAtendenteMesa)
            {
                ManipulaTabNav.Navegar(txtRef, txtVend, e);
            }
            else
            {
                ManipulaTabNav.Navegar(txtRef, txtQtd, e);
            }
        }

        private void txtQtd_KeyUp(object sender, KeyEventArgs e)
        {
            if (preVendaCurrent == null && listaFunc.Any() && empCurrent != null && empCurrent.pedirAtendenteMesa)
            {
                ManipulaTabNav.Navegar(txtVend, btnIncluir, e);
            }
            else
            {
                ManipulaTabNav.Navegar(txtProd, btnIncluir, e);
            }
            
        }

        private void txtQtd_TextChanged(object sender, TextChangedEventArgs e)
        {
            CalcularSubTotal();
        }

        /// <summary>
        /// Each change to the text reruns the lookup, so the grid and the selected product follow
        /// every keystroke.
        /// </summary>
        private void txtProd_TextChanged(object sender, TextChangedEventArgs e)
        {
            SelProd();
        }

        /// <summary>
        /// Removal requires a loaded pre-sale that is still open (PreVendaAberta) with no COO, a
        /// selected grid row, and the RemoverItem permission. When the parameters ask for a reason,
        /// a motive window opens and the removal goes on in TelaRemoveItem_Closed.
        /// </summary>
        private void RemoverItemPreVenda()
        {
            if (preVendaCurrent == null)
                return;

            if (preVendaCurrent.idSituacoesItens != (int)Situacoes.PreVendaAberta || preVendaCurrent.COO != null)
            {
                MessageBox.Show("Pré-Venda não pode ser alterada");
                return;
            }

            if (dataGridItens.SelectedItem == null)
            {
                MessageBox.Show("Escolha um item da Pré-Venda");
                return;
            }

            if (!Permissao.VerificarPermissao(Modulos.PreVenda, Funcionalidades.RemoverItem))
            {
                return;
            }

            if (paramGerais != null && paramGerais.pedirMotivoRemoveItemPreVenda)
            {
                MotivoRemoveItemChildWindow janelaMotivo = new MotivoRemoveItemChildWindow();
                janelaMotivo.Closed += new EventHandler(TelaRemoveItem_Closed);
                janelaMotivo.Show();
            }
            else
            {
                RemoverAgora("");
            }
        }

        private void TelaRemoveItem_Closed(object sender, EventArgs e)
        {
            MotivoRemoveItemChildWindow w = sender as MotivoRemoveItemChildWindow;

            if (w.DialogResult.HasValue && w.DialogResult.Value)
            {
                RemoverAgora(w.txtMotivo.Text);
            }
        }

        /// <summary>
        /// After confirmation, sends the removal request with the pre-sale id, the selected item
        /// id, the reason, the logged operator's name (empty when none) and the device id. It uses
        /// a fresh local context that hides the db field, so the field's IsLoading check is
        /// unaffected.
        /// </summary>
        private void RemoverAgora(string motivo)
        {
            if (MessageBox.Show("Deseja remover o item da Pré-Venda selecionada ?" + "\n" +
                               "\n" + "ID Pré-Venda: " + preVendaCurrent.idPreVendas.ToString() + "\n" + "REFERÊNCIA: " + preVendaCurrent.nomeReferencia +
                               "\n" + "VALOR: " + preVendaCurrent.valorTotalLiquido.ToString("c2"), "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }



            ItensPreVenda itensPreVenda;
            itensPreVenda = dataGridItens.SelectedItem as ItensPreVenda;

            string nomeOperadorLogado = "";

            Usuario op = DicionariosCurrent.GetUsuarioCurrent();

            if (op != null)
            {
                nomeOperadorLogado = op.Nome;
            }

            int? idDispositivo = DicionariosCurrent.GetDispositivoId();

            DadosContext db = new ZenviRix.Services.DadosContext();
            EntityQuery<ItensPreVenda> lQuery = db.GetDeleteItemPreVendaQuery(preVendaCurrent.idPreVendas, itensPreVenda.idItensPreVenda, motivo, nomeOperadorLogado, idDispositivo);
        
            db.Load<ItensPreVenda>(lQuery, LoadSalvarRemoveItemCompleto, null);
        
        }

        /// <summary>
        /// Validation messages are preferred over the raw error message. On success the pre-sale is
        /// reloaded so the grid and total reflect the removal.
        /// </summary>
        private void LoadSalvarRemoveItemCompleto(LoadOperation<ItensPreVenda> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();

                string msgErro = "";

                if (lo.ValidationErrors.Any())
                {
                    foreach (ValidationResult item in lo.ValidationErrors)
                    {
                        msgErro += item.ErrorMessage + "\n";
                    }
                }

                // Apresentar erro
                if (!string.IsNullOrEmpty(msgErro))
                {
                    MessageBox.Show("Dificuldade ao remover item\n\n" + msgErro);
                }
                else
                {
                    MessageBox.Show("Dificuldade ao remover item\n\nERRO: " + lo.Error.Message);
                }


                return;
            }



            BuscaPreVenda();
            txtProd.Focus();
        }


        /// <summary>
        /// The coupon window receives the pre-sale and the current line subtotal. Confirming sends
        /// the item with the discount the window returns.
        /// </summary>
        private void AbrirCuponsAju()
        {
            CuponsAjuWindow janelaCupom = new CuponsAjuWindow();
            janelaCupom.preVenda = preVendaCurrent;
            janelaCupom.Closed += new EventHandler(TelaCuponsAju_Closed);
            janelaCupom.totalItem = vSub;
            janelaCupom.Show();
        }

        private void TelaCuponsAju_Closed(object sender, EventArgs e)
        {
            CuponsAjuWindow w = sender as CuponsAjuWindow;

            if (w.DialogResult.HasValue && w.DialogResult.Value)
            {
                // The checkbox is cleared before the save, so the next item doesn't reopen the
                // window.
                chkCuponsAju.IsChecked = false;


                LancarAgora(w.desconto);

            }
            else
            {
                txtProd.Focus();
            }
        }

        /// <summary>
        /// Checks run in this order: a fresh scale reading for weighed items, then reference,
        /// product, attendant, quantity, price and subtotal. After that come the optional
        /// composition and coupon windows; each returns here and continues from its Closed handler.
        /// Only when neither applies does descontoParam reach LancarAgora directly.
        /// </summary>
        public void SalvarItemPreVenda(decimal descontoParam = 0)
        {
            if (pCurrent != null && pCurrent.usaBalanca)
            {
                if (DicionariosCurrent.GetUsarBalanca())
                {
                    LerAgora();

                    CalcularSubTotal();

                    // A weighed item is saved only when the fresh reading returned status 2. Any
                    // other status stops silently here.
                    if (respostaBalanca != 2)
                        return;
                }
            }

            if (string.IsNullOrEmpty(txtRef.Text))
            {
                MessageBox.Show("DEFINA UMA REFERÊNCIA");
                txtRef.Focus();
                return;
            }

            if (pCurrent == null)
            {
                MessageBox.Show("DEFINA UM PRODUTO");
                txtProd.Text = "";
                txtProd.Focus();
                return;
            }

            // Text in the attendant box that did not resolve to a person blocks the save, but only
            // when attendants exist at all.
            if (!string.IsNullOrEmpty(txtVend.Text) && pVendAtu == null && listaFunc.Any())
            {
                MessageBox.Show("ESCOLHA UM ATENDENTE VÁLIDO");

                txtVend.Focus();
                return;
            }

            if (quant <= 0)
            {
                MessageBox.Show("Quantidade não pode ser menor ou igual a zero");
                txtProd.Focus();
                return;
            }

            if (vUnit <= 0)
            {
                MessageBox.Show("Valor unitário não pode ser menor ou igual a zero");
                txtProd.Focus();
                return;
            }

            if (vSub <= 0)
            {
                MessageBox.Show("Total liquido não pode ser zero");
                txtProd.Focus();
                return;
            }

            if (pCurrent != null && pCurrent.pedirComposicao)
            {
                composicaoControl.PadraoComposicao = pCurrent.padraoComposicao;
                composicaoControl.ProdutoCurrent = pCurrent;

                SelComposicaoWindow telaComposicao = composicaoControl.AbrirComposicao();
                telaComposicao.Closed += new EventHandler(telaComposicao_Closed);
                return;
            }

            if (chkCuponsAju.IsChecked.HasValue && chkCuponsAju.IsChecked.Value)
            {
                AbrirCuponsAju();
                return;
            }

            LancarAgora(descontoParam);
        }

        /// <summary>
        /// On confirmation, a chosen size or composition price replaces vUnit with the size price
        /// when one is set, stores the add-on, and recomputes vSub. The composition text is kept
        /// for LancarAgora. The flow then goes on to the coupon window or straight to the save.
        /// </summary>
        private void telaComposicao_Closed(object sender, EventArgs e)
        {
            SelComposicaoWindow w = sender as SelComposicaoWindow;

            if (w.DialogResult.HasValue && w.DialogResult.Value)
            {
                if (!string.IsNullOrEmpty(w.Tamanho) || w.PrecoComposicao > 0)
                {
                    tam = w.Tamanho;

                    if (w.PrecoTamanho > 0)
                    {
                        vUnit = w.PrecoTamanho;
                    }

                    if (w.PrecoComposicao > 0)
                    {
                        acrescimoComposicao = w.PrecoComposicao;
                    }
                    
                    vSub = vUnit * quant;
                }

                composicaoControl.Composicao = w.Composicao;


                if (chkCuponsAju.IsChecked.HasValue && chkCuponsAju.IsChecked.Value)
                {
                    AbrirCuponsAju();
                }
                else
                {
                    LancarAgora(w.descontoParam);
                }


            }
            else
            {
                txtProd.Focus();
            }
        }

        /// <summary>
        /// Size chosen in the composition window. It is sent with the item and reset after a
        /// successful save.
        /// </summary>
        string tam;
        decimal acrescimoComposicao = 0;

        /// <summary>
        /// Builds and sends the item insert. Composition details go only to bar/restaurant
        /// companies. The pre-sale's own vendor takes precedence over the selected attendant. idPre
        /// 0 and valorPre = vSub describe a new pre-sale; an existing one sends its id and net
        /// total.
        /// </summary>
        private void LancarAgora(decimal descontoParam = 0)
        {
            string detalhes = "";
            if (empCurrent != null && empCurrent.barRestaurante) detalhes = composicaoControl.Composicao;

            string referencia = txtRef.Text;

            int idVend = 0;

            if (preVendaCurrent != null && preVendaCurrent.idVendedor.HasValue)
            {
                idVend = preVendaCurrent.idVendedor.Value;
            }
            else if (pVendAtu != null)
            {
                idVend = pVendAtu.idPessoa;
            }

            decimal valorPre = vSub;

            long idPre = 0;
            decimal desc = 0;

            if (descontoParam > 0)
            {
                desc = descontoParam;
            }

            decimal acre = acrescimoComposicao;

            int? impNF = 0;

            if (preVendaCurrent != null)
            {
                idPre = preVendaCurrent.idPreVendas;
                valorPre = preVendaCurrent.valorTotalLiquido;
                impNF = pCurrent.impNaoFiscal;
            }

            contextoSalva.PreVendas.Clear();
            contextoSalva.ItensPreVendas.Clear();

            int? idDisp = DicionariosCurrent.GetDispositivoId();

            int idECF = DicionariosCurrent.GetImpressoraCurrent().idECF;

            // The item total sent is vSub - desc + acre. For example, vSub 30.00, discount 5.00
            // and add-on 2.00 give 27.00.
            var loadOperation = contextoSalva.GetInsertItemPreVendaQuery(idPre, valorPre,
                pCurrent.idProdutos, quant, vUnit, desc, acre, (vSub - desc + acre), "V", referencia, idVend, detalhes, pCurrent.impNaoFiscal ?? 0, idu, tam, idDisp, idECF);
            // When a save is already loading on contextoSalva, this one is not sent, but the busy
            // indicator is still switched on.
            if (!contextoSalva.IsLoading)
            {
                contextoSalva.Load<PreVendas>(loadOperation, LoadSalvarItemCompleto, null);
            }

            busyInd.IsBusy = true;


            txtProd.Focus();
        }

        /// <summary>
        /// A separate context for inserts, so its IsLoading check and entity clearing don't
        /// interfere with loads on db.
        /// </summary>
        DadosContext contextoSalva = new DadosContext();

        private void LoadSalvarItemCompleto(LoadOperation<PreVendas> lo)
        {
            busyInd.IsBusy = false;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();

                string msgErro = "";

                if (lo.ValidationErrors.Any())
                {
                    foreach (ValidationResult item in lo.ValidationErrors)
                    {
                        msgErro += item.ErrorMessage + "\n";
                    }
                }

                // Apresentar erro
                if (!string.IsNullOrEmpty(msgErro))
                {
                    MessageBox.Show("Dificuldade ao salvar item\n\n" + msgErro);
                }
                else
                {
                    MessageBox.Show("Dificuldade ao salvar item\n\nERRO: " + lo.Error.Message);
                }


                return;
            }




            // The returned pre-sale replaces the current one. With kitchen printing on, its newest
            // item (the highest idItensPreVenda, taken as the one just inserted) is queued in
            // listaPendImpCozinha.
            foreach (PreVendas atual in lo.Entities)
            {
                preVendaCurrent = atual;

                if (empCurrent != null && empCurrent.imprimirViaCozinha)
                {
                    ItensPreVenda itemImp = preVendaCurrent.ItensPreVenda.OrderByDescending(it => it.idItensPreVenda).FirstOrDefault();

                    listaPendImpCozinha.Add(itemImp);
                }
            }

            AtualizaPrevendaTela();

            // Size and composition are cleared only after a successful save. A failed save keeps
            // them for a retry.
            tam = "";
            composicaoControl.Composicao = "";

            LimpaProdSel();

            txtProd.Focus();
        }

        /// <summary>
        /// Clears the selected product and its fields, unticks the coupon box and stops scale
        /// polling.
        /// </summary>
        private void LimpaProdSel()
        {
            pCurrent = null;
            txtProd.Text = "";

            txtProdDesc.Text = "";

            txtDescricaoSec.Text = "";
            ToolTipService.SetToolTip(txtDescricaoSec, "");

            txtQtd.Text = "1";
            txtVUnit.Text = "";
            txtTot.Text = "";

            composicaoControl.Composicao = "";

            chkCuponsAju.IsChecked = false;


            DesativaBalanca();
        }

        private void Button_Click_10(object sender, RoutedEventArgs e)
        {
            OKAcao();
        }

        /// <summary>
        /// Items saved since the last flush. OKAcao, OKNaoImprimirAcao and ConcluirVenda print them
        /// to the kitchen and empty the list.
        /// </summary>
        List<ItensPreVenda> listaPendImpCozinha = new List<ItensPreVenda>();
        bool desmarcar = true;

        /// <summary>
        /// Does nothing while a product is selected. It flushes pending kitchen items, prints the
        /// summary when chkImprimir is ticked, then clears the reference and reloads, which empties
        /// the screen and refreshes the tiles.
        /// </summary>
        private void OKAcao()
        {
            if (pCurrent != null)
                return;

            if (listaPendImpCozinha.Any() && preVendaCurrent != null)
            {
                // Pending items found in the current pre-sale get tagImp 0 before the kitchen
                // print. After printing, every item's tagImp is set to 0.
                foreach (var item in listaPendImpCozinha)
                {
                    ItensPreVenda itemPen = preVendaCurrent.ItensPreVenda.FirstOrDefault(it => it.idItensPreVenda == item.idItensPreVenda);

                    if(itemPen != null)
                    {
                        itemPen.tagImp = 0;
                    }
                }

                if (empCurrent != null && empCurrent.imprimirViaCozinha)
                {
                    ImpressoraNaoFiscal.ImprimirPreVendasCozinha(preVendaCurrent);
                }

                listaPendImpCozinha.Clear();

                foreach (var item in preVendaCurrent.ItensPreVenda)
                {
                    item.tagImp = 0;
                }
            }

            if (chkImprimir.IsChecked.HasValue && chkImprimir.IsChecked.Value)
            {
                ImprimirNaoFiscal(preVendaCurrent);
            }

            txtRef.Text = "";
            txtRef.Focus();
            BuscaPreVenda();
        }

        /// <summary>
        /// Same flush as OKAcao without the summary print. It returns early only when a product is
        /// selected and a reference is typed. With naoFocar true it stops after the flush, leaving
        /// the reference and the loaded pre-sale untouched.
        /// </summary>
        private void OKNaoImprimirAcao(bool naoFocar = false)
        {
            if (pCurrent != null && !string.IsNullOrEmpty(txtRef.Text))
                return;

            if (listaPendImpCozinha.Any() && preVendaCurrent != null)
            {
                foreach (var item in listaPendImpCozinha)
                {
                    ItensPreVenda itemPen = preVendaCurrent.ItensPreVenda.FirstOrDefault(it => it.idItensPreVenda == item.idItensPreVenda);

                    if (itemPen != null)
                    {
                        itemPen.tagImp = 0;
                    }
                }

                if (empCurrent != null && empCurrent.imprimirViaCozinha)
                {
                    ImpressoraNaoFiscal.ImprimirPreVendasCozinha(preVendaCurrent);
                }

                listaPendImpCozinha.Clear();

                if (preVendaCurrent != null)
                {
                    foreach (var item in preVendaCurrent.ItensPreVenda)
                    {
                        item.tagImp = 0;
                    }
                }
            }

            if (naoFocar)
            {
                return;
            }


            txtRef.Text = "";
            txtRef.Focus();
            BuscaPreVenda();
        }

        /// <summary>
        /// Prints the non-fiscal summary of the given pre-sale. A null pre-sale prints nothing.
        /// </summary>
        private void ImprimirNaoFiscal(PreVendas pre)
        {
            if (pre == null)
            {
                return;
            }

            ImpressoraNaoFiscal.ImprimirPreVenda(pre, 1);
        }

        private void btnIncluir_Click(object sender, RoutedEventArgs e)
        {
            SalvarItemPreVenda();
        }

        private void Button_Click_5(object sender, RoutedEventArgs e)
        {
            RemoverItemPreVenda();
        }

        /// <summary>
        /// Steps the quantity by one. The save's quant &lt;= 0 check still blocks a quantity
        /// stepped down to zero or below.
        /// </summary>
        private void Button_Click_6(object sender, RoutedEventArgs e)
        {
            quant++;
            txtQtd.Text = quant.ToString();
            txtQtd.Focus();
            CalcularSubTotal();
        }

        private void Button_Click_7(object sender, RoutedEventArgs e)
        {
            quant--;
            txtQtd.Text = quant.ToString();
            txtQtd.Focus();
            CalcularSubTotal();
        }

        /// <summary>
        /// Refreshes the grid in the new order and stores the choice, which the constructor
        /// restores next time.
        /// </summary>
        private void chkProCod_Checked(object sender, RoutedEventArgs e)
        {
            IncluirProdutos();
            DicionariosCurrent.SetOrdenaCodigoPreVenda(true);
        }

        private void chkProCod_Unchecked(object sender, RoutedEventArgs e)
        {
            IncluirProdutos();
            DicionariosCurrent.SetOrdenaCodigoPreVenda(false);
        }

        private void chkImprimir_Checked(object sender, RoutedEventArgs e)
        {
            DicionariosCurrent.SetPrintResumoPreVenda(true);
        }

        private void chkImprimir_Unchecked(object sender, RoutedEventArgs e)
        {
            DicionariosCurrent.SetPrintResumoPreVenda(false);
        }

        private void chkImprimir_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void btnIncluir_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtQtd, null, e);
        }

        private void Button_Click_9(object sender, RoutedEventArgs e)
        {
            ImprimirNaoFiscal(preVendaCurrent);
        }

        private void Button_Click_8(object sender, RoutedEventArgs e)
        {
            ConcluirVenda();
        }

        /// <summary>
        /// GetConcluindoMesa works as a shared re-entry flag: a second attempt while it is set does
        /// nothing. Each early exit clears it. On the normal path it is cleared in
        /// LoadConcluirCompleto once the load finishes or fails.
        /// </summary>
        private void ConcluirVenda()
        {
            if (DicionariosCurrent.GetConcluindoMesa() == 1) // true
            {
                return;
            }

            DicionariosCurrent.SetConcluindoMesa(1);


            if (preVendaCurrent == null)
            {
                DicionariosCurrent.RemoveConcluindoMesa();
                return;
            }

            if (!Permissao.VerificarPermissao(Modulos.PreVenda, Funcionalidades.Concluir))
            {
                DicionariosCurrent.RemoveConcluindoMesa();
                return;
            }

            // A pre-sale with no approved items can't be concluded. When ItensPreVenda is null
            // this test is skipped.
            if(preVendaCurrent.ItensPreVenda != null && preVendaCurrent.ItensPreVenda.Where(it => it.idSituacoesItens == (int)StatusItemPreVenda.Aprovada).Count() == 0)
            {
                MessageBox.Show("Inclua ao menos um item na Pré-Venda");
                DicionariosCurrent.RemoveConcluindoMesa();
                return;
            }

            if (pCurrent != null)
            {
                DicionariosCurrent.RemoveConcluindoMesa();
                return;
            }




            // Pending kitchen items are printed before conversion. empCurrent is re-read when null
            // so the kitchen setting is still honoured.
            if (listaPendImpCozinha.Any())
            {
                foreach (var item in listaPendImpCozinha)
                {
                    ItensPreVenda itemPen = preVendaCurrent.ItensPreVenda.FirstOrDefault(it => it.idItensPreVenda == item.idItensPreVenda);

                    if (itemPen != null)
                    {
                        itemPen.tagImp = 0;
                    }
                }

                if (empCurrent == null)
                {
                    empCurrent = DicionariosCurrent.GetEmpresaCurrent();
                }

                if (empCurrent != null && empCurrent.imprimirViaCozinha)
                {
                    ImpressoraNaoFiscal.ImprimirPreVendasCozinha(preVendaCurrent);
                }

                listaPendImpCozinha.Clear();

                foreach (var item in preVendaCurrent.ItensPreVenda)
                {
                    item.tagImp = 0;
                }
            }
            

            // Reloads the pre-sale by id, so the conversion in LoadConcluirCompleto works on the
            // server's current data instead of the screen copy.
            DadosContext db = new DadosContext();

            var loadOperation = db.GetPreVendasByIdQuery(preVendaCurrent.idPreVendas);

            db.Load<PreVendas>(loadOperation, LoadConcluirCompleto, null);
        }

        /// <summary>
        /// Converts the freshly loaded pre-sale into a coupon, raises "DePrevendaPraCupom", saves
        /// and persists the pre-sale locally, and clears the reference. Errors, an empty result or
        /// a sale with no approved items clear the re-entry flag and stop.
        /// </summary>
        private void LoadConcluirCompleto(LoadOperation<PreVendas> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                DicionariosCurrent.RemoveConcluindoMesa();

                string msgErro = "";

                if (lo.ValidationErrors.Any())
                {
                    foreach (ValidationResult item in lo.ValidationErrors)
                    {
                        msgErro += item.ErrorMessage + "\n";
                    }
                }

                // Apresentar erro
                if (!string.IsNullOrEmpty(msgErro))
                {
                    MessageBox.Show("Dificuldade ao obter Pré-Venda\n\n" + msgErro);
                }
                else
                {
                    MessageBox.Show("Dificuldade ao obter Pré-Venda\n\nERRO: " + lo.Error.Message);
                }
                return;
            }

            // Consulta itens na tela

            List<int> idsSelecionado = new List<int>();

            // Marked item ids are taken from the screen copy before preVendaCurrent is replaced by
            // the fresh entity, which carries none of the screen's marks.
            if(preVendaCurrent.ItensPreVenda.Any(it => it.marcar))
            {
                foreach (ItensPreVenda item in preVendaCurrent.ItensPreVenda.Where(it => it.marcar))
                {
                    idsSelecionado.Add(item.idItensPreVenda);
                }
            }

            if (!lo.Entities.Any())
            {
                DicionariosCurrent.RemoveConcluindoMesa();
                return;
            }

            foreach (PreVendas atual in lo.Entities)
            {
                preVendaCurrent = atual;

                if(atual.ItensPreVenda != null && atual.ItensPreVenda.Where(it => it.idSituacoesItens == (int)StatusItemPreVenda.Aprovada).Count() == 0)
                {
                    MessageBox.Show("Inclua ao menos um item na Pré-Venda");
                    DicionariosCurrent.RemoveConcluindoMesa();
                    return;
                }

                

                try
                {

                    
                    // Partial conversion happens only when some but not all items are marked. With
                    // 5 items and 2 marked, the 2 ids go to ConvertToCupomSelecionados. With 0 or
                    // 5 marked, the whole pre-sale goes to ConvertToCupom.
                    if(idsSelecionado.Count > 0 && idsSelecionado.Count != preVendaCurrent.ItensPreVenda.Count)
                    {
                        foreach (ItensPreVenda itemPre in preVendaCurrent.ItensPreVenda)
                        {
                            if(idsSelecionado.Any(it => it == itemPre.idItensPreVenda))
                            {
                                itemPre.marcar = true;
                            }
                        }

                        PrevendaUtil.ConvertToCupomSelecionados(preVendaCurrent, preVendaCurrent.Pessoa, idsSelecionado);
                    }
                    else
                    {
                        PrevendaUtil.ConvertToCupom(preVendaCurrent, preVendaCurrent.Pessoa);
                    }

                    
                    OnPropertyChanged("DePrevendaPraCupom");

                    Dicionarios.SalvaPreVenda(preVendaCurrent);

                    Dicionarios localD = new Dicionarios();
                    localD.PersistePreVendasLocais();

                    txtRef.Text = "";

                    DicionariosCurrent.RemoveConcluindoMesa();
                }
                catch (Exception err)
                {
                    DicionariosCurrent.RemoveConcluindoMesa();
                    MessageBox.Show(err.Message);
                }



                // Only the first returned pre-sale is processed.
                break;

            }


        }

        /// <summary>
        /// Shortcut keys. F1 and F4 run OKAcao, F2 runs OKNaoImprimirAcao, F3 or End toggles the
        /// coupon box, F7 concludes, F9 saves the item, F10 prints the summary, F11 focuses
        /// composition, F12 raises the PDV notification, and Insert opens a timestamped takeaway.
        /// </summary>
        private void UserControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                OKAcao();
            }
            else if (e.Key == Key.F2)
            {
                OKNaoImprimirAcao();
            }
            else if(e.Key == Key.F3 || e.Key == Key.End)
            {
                chkCuponsAju.IsChecked = !chkCuponsAju.IsChecked.Value;
            }
            else if(e.Key == Key.F7)
            {
                ConcluirVenda();
            }
            else if (e.Key == Key.F4)
            {
                OKAcao();
            }
            else if (e.Key == Key.F9)
            {
                SalvarItemPreVenda();
            }
            else if (e.Key == Key.F10)
            {
                ImprimirNaoFiscal(preVendaCurrent);
            }
            else if(e.Key == Key.F11)
            {
                composicaoControl.Focus();
            }
            else if(e.Key == Key.F12)
            {
                ExibirPDV();
            }
            else if (e.Key == Key.Insert)
            {
                AbrirViagem();
            }


        }

        /// <summary>
        /// Opens a new takeaway reference with the current time appended. It flushes the previous
        /// reference's kitchen items before loading.
        /// </summary>
        public void AbrirViagem()
        {
            txtRef.Text = "VIAGEM " + DateTime.Now.ToString("HH:mm:ss");

            PendenciaSairMesa();
            BuscaPreVenda();
            txtProd.Focus();
        }

        /// <summary>
        /// Raises the same notification as a conversion, without converting anything.
        /// </summary>
        private void ExibirPDV()
        {
            OnPropertyChanged("DePrevendaPraCupom");
        }

        private void Button_Click_12(object sender, RoutedEventArgs e)
        {
            OKNaoImprimirAcao();
        }

        private void btnIncluir_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void composicaoControl_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtProd, btnIncluir, e);
        }

        DadosContext contextoAtuVend;

        /// <summary>
        /// Server errors from the vendor update are marked handled and ignored. The cache is
        /// cleared so later loads start empty.
        /// </summary>
        private void LoadAtuVend(LoadOperation<PreVendas> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }

            contextoAtuVend.PreVendas.Clear();
        }

        private void listBoxVend_LostFocus(object sender, RoutedEventArgs e)
        {
            SetaVend();
        }

        /// <summary>
        /// Saves the chosen vendor on the server, sending 0 when none is chosen. Nothing is sent
        /// without a loaded pre-sale; LancarAgora passes the attendant with the first item instead.
        /// </summary>
        private void SetaVend()
        {
            if (preVendaCurrent != null)
            {
                if (contextoAtuVend == null)
                {
                    contextoAtuVend = new DadosContext();
                }

                

                if (pVendAtu == null)
                {
                    var loadOperation = contextoAtuVend.GetAtuVendPreVendaQuery(preVendaCurrent.idPreVendas, 0);
                    contextoAtuVend.Load<PreVendas>(loadOperation, LoadAtuVend, null);
                }
                else
                {
                    Pessoa vendedor = pVendAtu;

                    var loadOperation = contextoAtuVend.GetAtuVendPreVendaQuery(preVendaCurrent.idPreVendas, vendedor.idPessoa);
                    contextoAtuVend.Load<PreVendas>(loadOperation, LoadAtuVend, null);
                }
                    
            }
        }

        /// <summary>
        /// Clears the attendant and sends 0 to the server for the loaded pre-sale.
        /// </summary>
        private void hlNenhum_Click(object sender, RoutedEventArgs e)
        {
            pVendAtu = null;
            txtVendInfo.Text = "";
            SetaVend();
            txtProd.Focus();
        }

        int idDept = 0;

        private void Button_Click_13(object sender, RoutedEventArgs e)
        {
            ClicarDept(sender);
        }

        /// <summary>
        /// Applies the department from the tile's Tag and refreshes the grid. Focus goes to the
        /// reference box when no reference is set, otherwise to the product box.
        /// </summary>
        private void ClicarDept(object sender)
        {
            if (sender is Button)
            {
                Button busca = sender as Button;
                Departamentos advend = busca.Tag as Departamentos;
                idDept = advend.idDepartamentos;

                IncluirProdutos();

                if (string.IsNullOrEmpty(txtRef.Text))
                {
                    txtRef.Focus();
                }
                else
                {
                    txtProd.Focus();
                }

            }
            else if (sender is Border)
            {
                Border busca = sender as Border;
                Departamentos advend = busca.Tag as Departamentos;
                idDept = advend.idDepartamentos;

                IncluirProdutos();

                if (string.IsNullOrEmpty(txtRef.Text))
                {
                    txtRef.Focus();
                }
                else
                {
                    txtProd.Focus();
                }

            }
        }

        private void listBoxDept_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Checked can fire while the XAML is still loading, before txtDescricaoSec is
            // connected. The null test skips that call.
            if(txtDescricaoSec == null)
            {
                return;
            }

            txtDescricaoSec.Visibility = Visibility.Visible;
            composicaoControl.Visibility = Visibility.Collapsed;
            DicionariosCurrent.SetTipoDescPreVendaAgil(true);
        }

        private void RadioButton_Checked_1(object sender, RoutedEventArgs e)
        {
            if (txtDescricaoSec == null)
            {
                return;
            }

            txtDescricaoSec.Visibility = Visibility.Collapsed;
            composicaoControl.Visibility = Visibility.Visible;
            DicionariosCurrent.SetTipoDescPreVendaAgil(false);
        }

        private void Button_Click_14(object sender, RoutedEventArgs e)
        {
            ClicarVend(sender);
        }

        /// <summary>
        /// Opens the rename window with the current name. The button stays disabled until the
        /// window closes, so only one rename window is open at a time.
        /// </summary>
        private void btnMudarNomeMesa_Click(object sender, RoutedEventArgs e)
        {
            if (preVendaCurrent == null)
            {
                MessageBox.Show("DEFINA UMA PRÉ-VENDA COM ITENS");
                return;
            }

            NomePreVendaChildWindow janelaMudarMesa = new NomePreVendaChildWindow();
            janelaMudarMesa.txtAtual.Text = preVendaCurrent.nomeReferencia;
            janelaMudarMesa.Closed += new EventHandler(TelaNome_Closed);
            janelaMudarMesa.Show();

            btnMudarNomeMesa.IsEnabled = false;
        }

        private void TelaNome_Closed(object sender, EventArgs e)
        {
            btnMudarNomeMesa.IsEnabled = true;

            NomePreVendaChildWindow w = sender as NomePreVendaChildWindow;

            if (w.DialogResult.HasValue && w.DialogResult.Value)
            {
                txtRef.Text = w.txtNovo.Text;

                int idMesa = 0;

                int.TryParse(w.txtNovo.Text, out idMesa);

                // A numeric name is left-padded to two digits, so "7" becomes "07", matching the
                // tile names. BuscaPreVenda queries it as "7" again.
                if(idMesa > 0)
                {
                    txtRef.Text = w.txtNovo.Text.PadLeft(2, '0');
                }
                else
                {
                    txtRef.Text = w.txtNovo.Text;
                }

                
                txtProd.Focus();
                BuscaPreVenda();
            }
        }

        /// <summary>
        /// Deleting needs a loaded pre-sale, the Cancelar permission and a confirmation. The cancel
        /// button stays disabled until LaodOk runs.
        /// </summary>
        private void btnCancelarMesa_Click(object sender, RoutedEventArgs e)
        {
            if (preVendaCurrent == null)
            {
                MessageBox.Show("DEFINA UMA PRÉ-VENDA COM ITENS");
                return;
            }

            if (!Permissao.VerificarPermissao(Modulos.PreVenda, Funcionalidades.Cancelar))
            {
                return;
            }

            if(MessageBox.Show("REMOVER PRÉ-VENDA AGORA ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            DadosContext db = new DadosContext();

            var loadOperation = db.GetPreVendasExcluirPreVendaQuery(preVendaCurrent.idPreVendas);
            db.Load<PreVendas>(loadOperation, LaodOk, null);

            btnCancelarMesa.IsEnabled = false;
        }

        /// <summary>
        /// Re-enables the cancel button before anything else, so it comes back on both error and
        /// success. On success the screen is reloaded and the reference cleared.
        /// </summary>
        private void LaodOk(LoadOperation<PreVendas> lo)
        {
            btnCancelarMesa.IsEnabled = true; 
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();

                string msgErro = Util.CarregaErrosValidacao(lo);

                MessageBox.Show("DIFICULDADE AO MUDAR NOME DA PRÉ-VENDA\n\n" + msgErro);


                return;
            }


            BuscaPreVenda();
            txtRef.Text = "";
            txtRef.Focus();
        }
        /// <summary>
        /// Asks the server to open the pre-sale's items (GetPreVendasAbrirItensQuery).
        /// LaodAbrirItensOk reloads the pre-sale when it succeeds.
        /// </summary>
        private void btnParcial_Click(object sender, RoutedEventArgs e)
        {
            if (preVendaCurrent == null)
            {
                MessageBox.Show("DEFINA UMA PRÉ-VENDA COM ITENS");
                return;
            }

            DadosContext db = new DadosContext();

            var loadOperation = db.GetPreVendasAbrirItensQuery(preVendaCurrent.idPreVendas);
            db.Load<PreVendas>(loadOperation, LaodAbrirItensOk, null);

            btnCancelarMesa.IsEnabled = false;
        }

        private void LaodAbrirItensOk(LoadOperation<PreVendas> lo)
        {
            btnCancelarMesa.IsEnabled = true;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();

                string msgErro = Util.CarregaErrosValidacao(lo);

                MessageBox.Show("DIFICULDADE AO ABRIR ITENS PRÉ-VENDA\n\n" + msgErro);

                return;
            }

            BuscaPreVenda();
        }

        /// <summary>
        /// Opens the merge window for the loaded pre-sale and reloads it if the window is
        /// confirmed.
        /// </summary>
        private void btnJuntarPreVendas_Click(object sender, RoutedEventArgs e)
        {
            if (preVendaCurrent == null)
            {
                return;
            }

            JuntarMesasWindow janelaJuntarMesa = new JuntarMesasWindow();
            janelaJuntarMesa.pre = preVendaCurrent;

            janelaJuntarMesa.Closed += new EventHandler(TelaJuntar_Closed);
            janelaJuntarMesa.Show();
            
        }

        private void TelaJuntar_Closed(object sender, EventArgs e)
        {
            JuntarMesasWindow w = sender as JuntarMesasWindow;

            if (w.DialogResult.HasValue && w.DialogResult.Value)
            {
                BuscaPreVenda();
            }
        }

        /// <summary>
        /// The checkbox Tag holds the item value as a decimal. Ticking passes it as a positive
        /// delta and unticking as a negative one.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox atual = sender as CheckBox;

            decimal valor = 0;

            if(atual.Tag != null)
            {
                valor = (decimal)atual.Tag;
            }

            AtualizarTotaisTela(valor);
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox atual = sender as CheckBox;
            decimal valor = 0;

            if (atual.Tag != null)
            {
                valor = (decimal)atual.Tag;
            }

            valor = valor * (-1);

            AtualizarTotaisTela(valor);
        }

        /// <summary>
        /// Adds maisValor to the sum of the items already marked, for a box whose change is not yet
        /// counted in marcar. Marked items worth 30.00 with maisValor 12.00 show "42.00" ("n2"
        /// format). A result of zero or less blanks the box.
        /// </summary>
        public void AtualizarTotaisTela(decimal maisValor)
        {
            txtTotParcial.Text = "";

            decimal totalCanc = 0;

            if (preVendaCurrent != null && preVendaCurrent.ItensPreVenda.Any(it => it.marcar))
            {
                 totalCanc = preVendaCurrent.ItensPreVenda.Where(it => it.marcar).Sum(it => it.valorTotalLiquido);
            }

            totalCanc += maisValor;

            txtTotParcial.Text = totalCanc.ToString("n2");

            if (totalCanc <= 0m)
            {
                txtTotParcial.Text = "";
            }
        }

        /// <summary>
        /// Reprints the kitchen ticket. Every item gets tagImp 0 and the observation gets "
        /// (REIMPRESSÃO)" during the print. Afterwards every item is set to tagImp 1 and the suffix
        /// is removed.
        /// </summary>
        private void btnJuntarPreVendas_Copy_Click(object sender, RoutedEventArgs e)
        {
            if (preVendaCurrent == null)
            {
                return;
            }

            PreVendas pre = preVendaCurrent;


            foreach (var item in pre.ItensPreVenda)
            {
                item.tagImp = 0;
            }

            pre.observacao = pre.observacao + " (REIMPRESSÃO)";

            ImpressoraNaoFiscal.ImprimirPreVendasCozinha(pre);

            foreach (var item in pre.ItensPreVenda)
            {
                item.tagImp = 1;
            }

            pre.observacao = pre.observacao.Replace(" (REIMPRESSÃO)", "");

        }

        /// <summary>
        /// Does the same one-time attendant load as txtProd_GotFocus and shows the
        /// product/attendant grid with the full attendant list.
        /// </summary>
        private void txtVend_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox atual = sender as TextBox;
            atual.SelectAll();

            if (primeiraVez)
            {
                primeiraVez = false;

                pesCad.GetTodasPessoas();

                listaFunc = pesCad.ListaTodasPessoas.Where(it => (it.func || (it.Funcionarios != null && it.Funcionarios.vendedor)) && it.idSituacao == 1).OrderBy(it => it.nome).ToList();

                treeMapListaVend.ItemsSource = listaFunc;

                if (listaFunc.Any())
                {
                    gridVend.Visibility = Visibility.Visible;
                }
                else
                {
                    gridVend.Visibility = Visibility.Collapsed;
                }
            }

            gridListaNumeros.Visibility = Visibility.Collapsed;
            gridProdVend.Visibility = Visibility.Visible;

            treeMapListaVend.ItemsSource = listaFunc;
        }

        private void txtVend_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtRef, txtQtd, e);
        }

        /// <summary>
        /// Filters attendants by name substring or exact id. With exactly one match it is selected
        /// and saved. With none the vendor is cleared and 0 is saved. With several matches the
        /// current choice is kept. Empty text lists everyone, because every name contains "".
        /// </summary>
        private void txtVend_TextChanged(object sender, TextChangedEventArgs e)
        {
            string valor = txtVend.Text.ToLower();

            int idPessoa = 0;
            int.TryParse(txtVend.Text, out idPessoa);

            var listaFuncFil = listaFunc.Where(it => (it.nome ?? "").ToLower().Contains(valor) || it.idPessoa == idPessoa).OrderBy(it => it.nome);

            treeMapListaVend.ItemsSource = listaFuncFil;
            
            if(listaFuncFil.Count() == 1)
            {
                pVendAtu = listaFuncFil.FirstOrDefault();

                if(preVendaCurrent != null)
                {
                    preVendaCurrent.idVendedor = pVendAtu.idPessoa;
                }
                
                txtVendInfo.Text = pVendAtu.idPessoa + " - " + pVendAtu.nome;

                SetaVend();
            }
            else if(listaFuncFil.Count() == 0)
            {
                pVendAtu = null;

                if (preVendaCurrent != null)
                {
                    preVendaCurrent.idVendedor = null;
                }

                txtVendInfo.Text = "";

                SetaVend();
            }
        }

        private void txtVend_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Tile borders route to the same handlers as the buttons, so a click anywhere on a tile
        /// selects it.
        /// </summary>
        private void Border_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ClicarMesa(sender);
        }

        private void Border_MouseLeftButtonUp_1(object sender, MouseButtonEventArgs e)
        {
            ClicarVend(sender);
        }

        private void Border_MouseLeftButtonUp_2(object sender, MouseButtonEventArgs e)
        {
            ClicarProd(sender);
        }

        private void Border_MouseLeftButtonUp_3(object sender, MouseButtonEventArgs e)
        {
            ClicarDept(sender);
        }

        private void btnJuntarPreVendas_Copy1_Click(object sender, RoutedEventArgs e)
        {
            // Opens the suffix window and reloads the pre-sale if it is confirmed.
            IncluirSufixoWindow janelaSufixo = new IncluirSufixoWindow();
            janelaSufixo.Closed += new EventHandler(TelaSufixo_Closed);
            janelaSufixo.Show();
        }

        private void TelaSufixo_Closed(object sender, EventArgs e)
        {
            IncluirSufixoWindow w = sender as IncluirSufixoWindow;

            if (w.DialogResult.HasValue && w.DialogResult.Value)
            {
                BuscaPreVenda();
            }
        }

        private void btnJuntarPreVendas_Copy2_Click(object sender, RoutedEventArgs e)
        {
            // A second merge window, not tied to the loaded pre-sale. Confirming reloads the
            // current reference.
            JuntarPreVendasChildWindow janelaJuntar = new JuntarPreVendasChildWindow();
            janelaJuntar.Closed += new EventHandler(TelaJuntar2_Closed);
            janelaJuntar.Show();
        }

        private void TelaJuntar2_Closed(object sender, EventArgs e)
        {
            JuntarPreVendasChildWindow w = sender as JuntarPreVendasChildWindow;

            if (w.DialogResult.HasValue && w.DialogResult.Value)
            {
                BuscaPreVenda();
            }
        }

        /// <summary>
        /// Shows a QR code whose bytes come from Util.GetQRCodePreVenda for the loaded pre-sale.
        /// Without a loaded pre-sale, nothing opens.
        /// </summary>
        private void Image_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (preVendaCurrent == null)
            {
                return;
            }

            byte[] dadosQR = Util.GetQRCodePreVenda(preVendaCurrent);

            QRCodeWindow janelaQR = new QRCodeWindow();
            janelaQR.dadosQR = dadosQR;
            janelaQR.Show();
        }

        /// <summary>
        /// Opens the discount/add-on window for the loaded pre-sale and reloads it after
        /// confirmation so the new totals appear.
        /// </summary>
        private void btnDesconto_Click(object sender, RoutedEventArgs e)
        {
            if (preVendaCurrent == null)
            {
                return;
            }

            DescAcrePreVendaWindow janelaDescAcre = new DescAcrePreVendaWindow();
            janelaDescAcre.pre = preVendaCurrent;
            janelaDescAcre.Closed += new EventHandler(TelaDescAcre_Closed);
            janelaDescAcre.Show();
        }

        private void TelaDescAcre_Closed(object sender, EventArgs e)
        {
            DescAcrePreVendaWindow w = sender as DescAcrePreVendaWindow;

            if (w.DialogResult.HasValue && w.DialogResult.Value)
            {
                BuscaPreVenda();
            }
        }

        /// <summary>
        /// Opens the history window for the loaded pre-sale's id. Nothing opens when no pre-sale is
        /// loaded.
        /// </summary>
        private void btnHist_Click(object sender, RoutedEventArgs e)
        {
            if (preVendaCurrent == null)
            {
                return;
            }

            HistPreVendaWindow janelaHist = new HistPreVendaWindow(preVendaCurrent.idPreVendas.ToString(), 1);
            janelaHist.Show();
        }
    }
}
