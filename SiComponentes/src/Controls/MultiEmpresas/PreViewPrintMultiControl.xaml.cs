/*
 * Builds a paged print preview from product quantity lists and transfers, lets the user page
 * through it, and prints the same pages. Setting ProdListas collects the distinct codes and asks a
 * ProdutosCadastrados instance to load them. When that instance reports "Pronto", the loaded
 * products go to ListaProdutos, whose setter rebuilds the pages in MontaImpressao. MontaImpressao
 * fills listaPaginas by measuring each item on a hidden template control and starting a new page
 * when the height budget runs out, then numbers every page and shows the first. The navigation
 * buttons and the print handlers all read listaPaginas, so it has to be built before either is
 * used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Printing;
using SiComponentes.Controls.Transferencias.Impressao;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.MultiEmpresas
{
    public partial class PreViewPrintMultiControl : UserControl
    {
        /// <summary>
        /// A new instance is created on every print click, so its handlers are attached once per
        /// job.
        /// </summary>
        PrintDocument docPrint;

        /// <summary>
        /// Distinct product codes across all ProdListas dictionaries. They are also the codes
        /// searched for when falling back to GetTodosProdutosSeq.
        /// </summary>
        List<string> listaCodigos;
        /// <summary>
        /// Runs parallel to listaCodigos, holding one 0 per code, and is passed with it to
        /// ObterListaProdutos.
        /// </summary>
        List<int> listaOrigens;

        /// <summary>
        /// Each dictionary maps a code to a quantity and becomes its own run of pages.
        /// </summary>
        List<Dictionary<string, decimal>> prodListas;
        List<DraleRio.Models.Transferencias> listaTransferencias;
        List<DraleRio.Models.Produtos> listaProdutos;

        /// <summary>
        /// Kept so the PropertyChanged handler can read its ListaTodosProdutos.
        /// </summary>
        ProdutosCadastrados prodCad;

        /// <summary>
        /// Pages in display and print order: every product page first, then every transfer page.
        /// </summary>
        List<UserControl> listaPaginas;

        /// <summary>
        /// The two item controls are used only to measure items in MontaImpressao. They are
        /// collapsed at run time and left visible in the designer.
        /// </summary>
        public PreViewPrintMultiControl()
        {
            InitializeComponent();
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                itensTransferenciaControl1.Visibility = Visibility.Collapsed;
                itensProdutosControl1.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// When true, the pages of the last ProdListas dictionary get the title "SALDO LOJA". It is
        /// read in MontaImpressao, so it must be set before the pages are built.
        /// </summary>
        bool temSaldo = false;
        public bool TemSaldo
        {
            get { return temSaldo; }
            set { temSaldo = value; }
        }

        int pagePrintAtual = 0;
        /// <summary>
        /// PrintedPageCount is the number of pages already sent, so it also serves as the index of
        /// the page to print now. HasMorePages stays false on the last page, which ends the job.
        /// Example: with 3 pages the calls use indexes 0, 1 and 2, and only the first two ask for
        /// more.
        /// </summary>
        void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.PageVisual = listaPaginas[docPrint.PrintedPageCount];
            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
                e.HasMorePages = true;
        }

        /// <summary>
        /// This handler is wired to BeginPrint, so it runs once per job while PrintedPageCount is
        /// still 0, and the text reads "Imprimindo 1 de N".
        /// </summary>
        void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + listaPaginas.Count.ToString();
            busyIndicator1.IsBusy = true;
        }

        /// <summary>
        /// Wired to EndPrint, so the indicator is hidden once the whole job finishes.
        /// </summary>
        void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            busyIndicator1.IsBusy = false;
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            docPrint = new PrintDocument();

            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);

            docPrint.Print("Impressão Produtos");
        }

        public List<Dictionary<string, decimal>> ProdListas
        {
            get { return prodListas; }
            // A null value only clears the field and loads nothing. Otherwise the setter gathers
            // the codes and starts the load; the pages are built later by the PropertyChanged
            // handler, not here.
            set
            {
                prodListas = value;
                if (prodListas == null)
                    return;

                listaCodigos = new List<string>();
                listaOrigens = new List<int>();
                foreach (Dictionary<string, decimal> item in prodListas)
                {
                    foreach (var kp in item)
                    {
                        // List.Contains keeps each code once across all dictionaries, at the cost
                        // of a linear scan per code.
                        if (!listaCodigos.Contains(kp.Key))
                        {
                            listaCodigos.Add(kp.Key);
                            listaOrigens.Add(0);
                        }
                    }
                }

                // A new ProdutosCadastrados is created for each assignment, and the new handler is
                // attached to it.
                prodCad = new ProdutosCadastrados(false);
                prodCad.PropertyChanged += new PropertyChangedEventHandler(prodCadCodQuant_PropertyChanged);
                prodCad.ObterListaProdutos(listaCodigos, listaOrigens);
            }
        }

        public List<DraleRio.Models.Transferencias> ListaTransferencias
        {
            get { return listaTransferencias; }
            set { listaTransferencias = value; }
        }

        public List<DraleRio.Models.Produtos> ListaProdutos
        {
            get { return listaProdutos; }
            // Assigning rebuilds the pages straight away, using the fixed 1050 by 750 size found
            // throughout the class.
            set 
            {
                listaProdutos = value;
                MontaImpressao(1050, 750);
            }
        }

        /// <summary>
        /// Rebuilds the pages from the lists currently set. This is needed after setting
        /// ListaTransferencias or TemSaldo, because those setters do not rebuild.
        /// </summary>
        public void CarregaDdos()
        {
            MontaImpressao(1050, 750);
        }

        /// <summary>
        /// Only the "Pronto" notification is handled. If ListaTodosProdutos came back non-empty it
        /// is used as it is. Otherwise GetTodosProdutosSeq is called, its list is searched for each
        /// requested code, and the matches become ListaProdutos.
        /// </summary>
        void prodCadCodQuant_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                if (prodCad.ListaTodosProdutos.Count != 0)
                {
                    ListaProdutos = prodCad.ListaTodosProdutos.ToList();
                }
                else
                {
                    prodCad.GetTodosProdutosSeq();
                    List<DraleRio.Models.Produtos> listaProdAux = new List<DraleRio.Models.Produtos>();
                    foreach (string item in listaCodigos)
                    {
                        DraleRio.Models.Produtos prod = prodCad.ListaTodosProdutos.ToList().FirstOrDefault(it => it.ProdutosBase.codigo == item);
                        if(prod != null)
                            listaProdAux.Add(prod);
                    }

                    // Missing codes only produce a message. The pages are still built from the
                    // products that were found, and unmatched codes are left out of the printout.
                    if (listaProdAux.Count != listaCodigos.Count)
                        MessageBox.Show("Não foi possível carregar todos os produtos solicitados");

                    ListaProdutos = listaProdAux;
                }
                MontaImpressao(1050, 750);
            }
        }

        

        /// <summary>
        /// Rebuilds listaPaginas from prodListas and listaTransferencias. Each item is measured by
        /// assigning it to the hidden item control and reading AlturaMaxima, and items are added
        /// while the running height stays within alturaPrinter minus 140. A page always takes its
        /// first item, so an oversized item gets a page to itself instead of stalling the loop.
        /// When prodListas is set, listaProdutos must not be null, because it is searched for every
        /// code.
        /// </summary>
        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            int inicioProxComeco = 0;
            double alturaMaxima;

            // With the 1050 that every caller passes, 910 units remain for items. Example: items
            // 100 high fit 9 to a page (900; a tenth would reach 1000), so 20 items give pages of
            // 9, 9 and 2.
            alturaMaxima = alturaPrinter - 140 - 0 - 0;

            listaPaginas = new List<UserControl>();
            bool ehUltimaLista = false;
            if (prodListas != null)
            {
                foreach (Dictionary<string, decimal> itListaCurrent in prodListas)
                {
                    List<DraleRio.Models.Produtos> listaProdutosAux = new List<DraleRio.Models.Produtos>();


                    int i = 0;
                    inicioProxComeco = 0;

                    // The last dictionary is matched by reference, and the flag is not reset
                    // within a build.
                    if (prodListas[prodListas.Count - 1] == itListaCurrent && TemSaldo)
                        ehUltimaLista = true;

                    // Builds a separate copy for each code that is found, carrying the dictionary
                    // quantity as estoque with nothing reserved, so the products in listaProdutos
                    // are not changed. Codes with no loaded product are skipped.
                    foreach (KeyValuePair<string, decimal> itemCodigoCurrent in itListaCurrent)
                    {
                        DraleRio.Models.Produtos itProdutoAux = listaProdutos.FirstOrDefault(it => it.ProdutosBase != null && it.ProdutosBase.codigo == itemCodigoCurrent.Key);
                        if (itProdutoAux != null)
                        {
                            DraleRio.Models.Produtos novoProdutoAux = new DraleRio.Models.Produtos();
                            novoProdutoAux.ProdutosBase = new ProdutosBase();
                            novoProdutoAux.ProdutosEstoque = new ProdutosEstoque();

                            novoProdutoAux.ProdutosEstoque.estoque = itemCodigoCurrent.Value;
                            novoProdutoAux.ProdutosEstoque.estoqueReservado = 0;
                            novoProdutoAux.ProdutosBase.codigo = itProdutoAux.ProdutosBase.codigo;
                            novoProdutoAux.ProdutosBase.descricao = itProdutoAux.ProdutosBase.descricao;
                            novoProdutoAux.ProdutosBase.codigoUnidade = itProdutoAux.ProdutosBase.codigoUnidade;
                            novoProdutoAux.ProdutosBase.codigoFornecedor = itProdutoAux.ProdutosBase.codigoFornecedor;
                            novoProdutoAux.valorVenda = itProdutoAux.valorVenda;
                            
                            listaProdutosAux.Add(novoProdutoAux);
                        }
                    }

                    // The do-while always emits at least one page, so a dictionary whose codes all
                    // went unmatched still yields an empty page. When the inner for breaks, i
                    // equals inicioProxComeco and the next page starts there; once every item is
                    // placed, i equals the count and the loop ends.
                    do
                    {
                        double alturaAtual = 0;

                        Produtos.Impressao.PaginaControl pagAux = new Produtos.Impressao.PaginaControl();
                        if (ehUltimaLista)
                            pagAux.Titulo = "SALDO LOJA";
                        
                        for (i = inicioProxComeco; i < listaProdutosAux.Count; i++)
                        {
                            itensProdutosControl1.ProdCurrent = listaProdutosAux[i];
                            if (alturaAtual + itensProdutosControl1.AlturaMaxima <= alturaMaxima || pagAux.ListaProdutos.Count == 0)
                            {
                                alturaAtual += itensProdutosControl1.AlturaMaxima;
                                pagAux.ListaProdutos.Add(listaProdutosAux[i]);
                            }
                            else
                            {
                                inicioProxComeco = i;
                                break;
                            }
                        }

                        // The header and the item layout are built only after the page's item list
                        // is complete.
                        pagAux.CarregaCabecalho();

                        pagAux.Height = alturaPrinter;
                        pagAux.MontaItensNaPagina();
                        listaPaginas.Add(pagAux);

                    } while (i < listaProdutosAux.Count);
                }
            }

            if (listaTransferencias != null)
            {
                foreach (DraleRio.Models.Transferencias trans in listaTransferencias)
                {
                    // This local hides the listaProdutos field. It holds the transfer's items, not
                    // loaded products.
                    List<ItensTransferencia> listaProdutos = trans.ItensTransferencia.ToList();


                    int i = 0;
                    inicioProxComeco = 0;
                    // Same greedy paging as above, measured on the transfer item control, with
                    // each page's header taken from its transfer.
                    do
                    {
                        double alturaAtual = 0;

                        PaginaControl pagAux = new PaginaControl();
                        for (i = inicioProxComeco; i < listaProdutos.Count; i++)
                        {
                            itensTransferenciaControl1.ItemTransfCurrent = listaProdutos[i];
                            if (alturaAtual + itensTransferenciaControl1.AlturaMaxima <= alturaMaxima || pagAux.ListaProdutos.Count == 0)
                            {
                                alturaAtual += itensTransferenciaControl1.AlturaMaxima;
                                pagAux.ListaProdutos.Add(listaProdutos[i]);
                            }
                            else
                            {
                                inicioProxComeco = i;
                                break;
                            }
                        }

                        pagAux.CarregaCabecalho(trans);

                        pagAux.Height = alturaPrinter;
                        pagAux.MontaItensNaPagina();
                        listaPaginas.Add(pagAux);

                    } while (i < listaProdutos.Count);
                }

            }


            // Numbering runs over the combined list, so a transfer page after 5 product pages is
            // numbered 6, and both page types receive the same total.
            for (int i = 0; i < listaPaginas.Count; i++)
            {
                if (listaPaginas[i] is Transferencias.Impressao.PaginaControl)
                    (listaPaginas[i] as Transferencias.Impressao.PaginaControl).AtualizarPagina(i + 1, listaPaginas.Count());
                else if (listaPaginas[i] is Produtos.Impressao.PaginaControl)
                    (listaPaginas[i] as Produtos.Impressao.PaginaControl).AtualizarPagina(i + 1, listaPaginas.Count());
            }

            // TotalPages and PageAtualMostra drive the navigation buttons.
            TotalPages = listaPaginas.Count();

            stackPanel1.Children.Clear();
            // A rebuild always starts again at the first page, when there is one.
            PageAtualMostra = 0;
            if (listaPaginas.Count > 0)
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

            // Shows 1 even when there are no pages, next to a total of 0.
            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = TotalPages.ToString();            
        }

        int PageAtualMostra = 0;
        int TotalPages = 0;

        /// <summary>
        /// Next page; does nothing when already on the last one.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            if (PageAtualMostra < TotalPages - 1)
            {
                PageAtualMostra++;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        /// <summary>
        /// Previous page; does nothing when already on the first one.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (PageAtualMostra > 0)
            {
                PageAtualMostra--;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        /// <summary>
        /// Jumps to the last page, at index TotalPages - 1.
        /// </summary>
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            PageAtualMostra = TotalPages - 1;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        /// <summary>
        /// Jumps back to the first page.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            PageAtualMostra = 0;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        /// <summary>
        /// Shows every page stacked at once. PageAtualMostra is kept, so the next single-page
        /// button replaces the stack with one page again.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            stackPanel1.Children.Clear();
            foreach (UserControl item in listaPaginas)
            {
                stackPanel1.Children.Add(item);
            }
        }
    }
}
