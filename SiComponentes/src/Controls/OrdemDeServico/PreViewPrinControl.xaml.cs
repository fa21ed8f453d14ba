/*
 * Builds a paged print preview of one service order or of a list of them, shows one page at a time
 * and sends the same pages to the printer. Setting OSCurrent or ListaOS rebuilds listaPaginas at a
 * fixed 1050 by 750 size. Each order's entries, services and total rows become one row list, which
 * is cut into PaginaControl pages by the height that the hidden itensControl1 measures for each
 * row. When the default parameters ask for an internal copy and the order is neither concluded nor
 * delivered, the order gets a single PaginaViaInternaControl page instead. The navigation buttons
 * and the print handlers all read the shared listaPaginas, PageAtualMostra and TotalPages, so a
 * build must happen before either is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiComponentes.Controls.OrdemDeServico.Impressao;
using DraleRio.Models;
using System.Windows.Printing;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class PreViewPrinControl : UserControl
    {
        #region Variaveis gerais da impressao
        private int pagePrintAtual = 0;

        /// <summary>
        /// Recreated on each print click, so handlers from an earlier print are never attached to
        /// the new document.
        /// </summary>
        private PrintDocument docPrint;

        /// <summary>
        /// Copied into each page only when it is built, so it must be set before OSCurrent for the
        /// pages to show it.
        /// </summary>
        private DraleRio.Models.Pessoa pessoa = null;

        private OrdemServico osCurrent;

        /// <summary>
        /// Zero-based index into listaPaginas of the page shown in stackPanel1; the page box shows
        /// it plus one.
        /// </summary>
        private int PageAtualMostra = 0;

        /// <summary>
        /// Cached listaPaginas.Count, used by the navigation buttons to clamp PageAtualMostra.
        /// </summary>
        private int TotalPages = 0;

        /// <summary>
        /// Pages of the last build, shared by the preview and by printing; each build replaces the
        /// whole list.
        /// </summary>
        private List<UserControl> listaPaginas;

        private List<OrdemServico> listaOS;

        #endregion

        #region Construtor
        public PreViewPrinControl()
        {
            InitializeComponent();

            // itensControl1 only measures rows, so it is hidden at runtime but left visible in the
            // designer.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                itensControl1.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// PrintedPageCount is zero-based for the page being requested, so it indexes listaPaginas
        /// directly. With 3 pages, requests 0 and 1 set HasMorePages, and request 2 (2 &lt; 2 is
        /// false) ends the job.
        /// </summary>
        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.PageVisual = listaPaginas[docPrint.PrintedPageCount];

            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// PrintedPageCount is still 0 when printing begins, so the busy text shows "Imprimindo 1
        /// de N".
        /// </summary>
        private void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + listaPaginas.Count.ToString();
            busyIndicator1.IsBusy = true;
        }

        private void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            busyIndicator1.IsBusy = false;
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            // Prints whatever listaPaginas holds, so OSCurrent or ListaOS must have been set
            // before the button is pressed.
            docPrint = new PrintDocument();
            docPrint.PrintPage += new System.EventHandler<PrintPageEventArgs>(this.docPrint_PrintPage);
            docPrint.BeginPrint += new System.EventHandler<BeginPrintEventArgs>(this.docPrint_BeginPage);
            docPrint.EndPrint += new System.EventHandler<EndPrintEventArgs>(this.docPrint_EndPage);
            docPrint.Print("Impressão OS");

        }
        #endregion


        #region Propriedades
        public DraleRio.Models.Pessoa Pessoa
        {
            get { return pessoa; }
            set { pessoa = value; }
        }

        public OrdemServico OSCurrent
        {
            get { return osCurrent; }
            // Setting the order rebuilds the preview right away, at a height of 1050 and a width
            // of 750.
            set
            {
                osCurrent = value;
                MontaImpressao(1050, 750);
            }

        }

        public List<OrdemServico> ListaOS
        {
            get { return listaOS; }
            set
            {
                // Setting the list rebuilds the preview for every order in it.
                listaOS = value;
                this.MontaImpressaoLista(1050, 750);
            }
        }
        
        #endregion

        #region Metodos

        /// <summary>
        /// Only alturaPrinter is used: it becomes the page height and, less 530, the room left for
        /// rows. The page index resets to 0, so the preview always returns to the first page.
        /// </summary>
        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            ParametrosGeraisCadastrados parametrosGerais = new ParametrosGeraisCadastrados();
            // Takes the first parameter set marked padrao; none at all means the normal layout is
            // used.
            ParametrosGerais parametrosGeraisAux = parametrosGerais.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);

            int count = 0;
            int indice;

            // With the 1050 height from the properties this leaves 520 for rows.
            double tamanhoGrid = alturaPrinter - 530 - 0 - 0;

            listaPaginas = new List<UserControl>();
            PageAtualMostra = 0;

            // The internal copy is used only when default parameters exist, ask for it, and the
            // order has neither a concluded nor a delivered date; any other case gets the paged
            // layout.
            if (parametrosGeraisAux == null || !parametrosGeraisAux.imprimeViaInternaOS || osCurrent.dataConcluido.HasValue || osCurrent.dataEntregue.HasValue)
            {
                List<ProdutosOrdemServico> produtosAux = new List<ProdutosOrdemServico>();


                if (osCurrent.ProdutosOrdemServico.Any(it => it.entrada))
                {
                    // Row order is entry items by code, then their total row, then the other
                    // products by code and their total, then services and their total.
                    foreach (ProdutosOrdemServico itemPOS in osCurrent.ProdutosOrdemServico.Where(it => it.entrada == true).OrderBy(it => it.codigoProduto))
                    {
                        produtosAux.Add(itemPOS);
                    }

                    // Total rows are synthetic items whose label sits in codigoProduto; quantities
                    // are summed from the rows, but the value comes from the order's own total
                    // field.
                    ProdutosOrdemServico TotalEntrada = new ProdutosOrdemServico();

                    TotalEntrada.codigoProduto = "Total entradas:";
                    TotalEntrada.quantidade = osCurrent.ProdutosOrdemServico.Where(it => it.entrada == true).Sum(it => it.quantidade);
                    TotalEntrada.valorTotal = osCurrent.valorEntrada;

                    produtosAux.Add(TotalEntrada);
                }

                if (osCurrent.ProdutosOrdemServico.Any(it => !it.entrada))
                {
                    foreach (ProdutosOrdemServico itemPOS in osCurrent.ProdutosOrdemServico.Where(it => it.entrada == false).OrderBy(it => it.codigoProduto))
                    {
                        produtosAux.Add(itemPOS);
                    }

                    ProdutosOrdemServico Total = new ProdutosOrdemServico();
                    Total.codigoProduto = "Total produtos:";
                    Total.quantidade = osCurrent.ProdutosOrdemServico.Where(IT => IT.entrada == false).Sum(it => it.quantidade);
                    Total.valorTotal = osCurrent.valorProd;

                    produtosAux.Add(Total);
                }

                foreach (ServicosOrdemServico itemSOS in osCurrent.ServicosOrdemServico.OrderBy(it => it.idServicosOS))
                {
                    ProdutosOrdemServico itemPOS = new ProdutosOrdemServico();

                    // Services are shown as product rows, with the id padded to three digits (7
                    // becomes "007") as the code.
                    itemPOS.codigoProduto = itemSOS.idServicosOS.ToString("000");
                    itemPOS.descricaoProduto = itemSOS.descricao;
                    itemPOS.descricaoOcorrencia = itemSOS.descricaoOcorrencia;
                    itemPOS.quantidade = itemSOS.quantidade;
                    itemPOS.valorUnitario = itemSOS.valorUnitario;
                    itemPOS.valorTotal = itemSOS.valorTotal;
                    produtosAux.Add(itemPOS);
                }

                if (osCurrent.ServicosOrdemServico.Count > 0)
                {
                    ProdutosOrdemServico TotalServicos = new ProdutosOrdemServico();
                    TotalServicos.codigoProduto = "Total serviços:";
                    TotalServicos.quantidade = osCurrent.ServicosOrdemServico.Sum(it => it.quantidade);
                    TotalServicos.valorTotal = osCurrent.valorServ;

                    produtosAux.Add(TotalServicos);
                }

                // At least one page is always built: with no rows the for loop does nothing,
                // indice stays 0 and the loop ends. Because the first row always joins an empty
                // page, each pass moves forward even if a row is taller than tamanhoGrid.
                do
                {
                    double tamanho = 0;
                    PaginaControl pagina = new PaginaControl();
                    pagina.Pessoa = pessoa;

                    if (produtosAux.Count > 0)
                    {
                        pagina.gridProdServ.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        pagina.gridProdServ.Visibility = System.Windows.Visibility.Collapsed;
                    }

                    // Starts at count, the first row that did not fit on the previous page. With
                    // tamanhoGrid 520 and rows of 200, rows 0 and 1 use 400, row 2 would reach
                    // 600, so count becomes 2 and the next page starts there.
                    for (indice = count; indice < produtosAux.Count; indice++)
                    {
                        itensControl1.ItemCurrent = produtosAux[indice];
                        // A row goes on this page if the page is still empty, or if the height used
                        // so far plus its measured height still fits in tamanhoGrid. Otherwise it
                        // starts the next page.
                        if (pagina.ListaItens.Count == 0 || tamanho + itensControl1.AlturaMaxima <= tamanhoGrid)
                        {
                            tamanho += itensControl1.AlturaMaxima;
                            pagina.ListaItens.Add(produtosAux[indice]);
                            
                        }
                        else
                        {
                            // Leaves indice below the row count, which keeps the do loop going for
                            // another page.
                            count = indice;
                            break;
                        }                 
                    }




                    // The page gets its height and order before MontaItensNaPagina lays out the
                    // rows added above.
                    pagina.OSCurrent = osCurrent;
                    pagina.Height = alturaPrinter;
                    pagina.MontaItensNaPagina();
                    listaPaginas.Add(pagina);

                } while (indice < produtosAux.Count);

                // Numbering waits until every page exists, since each page needs the final total.
                for (int i = 0; i < listaPaginas.Count; i++)
                {
                    (listaPaginas[i] as PaginaControl).AtualizarPagina(i + 1, listaPaginas.Count());
                }


                TotalPages = listaPaginas.Count();
                stackPanel1.Children.Clear();
                // Clearing the panel first detaches the previous page, because an element can have
                // only one parent.
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = "1";
                textBoxTotalPag.Text = TotalPages.ToString();
            }
            else
            {
                // The internal copy is a single page and needs no row measuring.
                PaginaViaInternaControl pagina = new PaginaViaInternaControl();

                pagina.Pessoa = pessoa;
                pagina.OSCurrent = osCurrent;
                pagina.Height = alturaPrinter;

                listaPaginas.Add(pagina);

                TotalPages = listaPaginas.Count;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = "1";
                textBoxTotalPag.Text = TotalPages.ToString();
            }
        }

        /// <summary>
        /// Pages of every order go into one listaPaginas, so navigation and printing go across the
        /// whole list.
        /// </summary>
        public void MontaImpressaoLista(double alturaPrinter, double larguraPrinter)
        {
            ParametrosGeraisCadastrados parametrosGerais = new ParametrosGeraisCadastrados();
            ParametrosGerais parametrosGeraisAux = parametrosGerais.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);

            int count = 0;
            int indice;

            double tamanhoGrid = alturaPrinter - 530 - 0 - 0;

            listaPaginas = new List<UserControl>();
            PageAtualMostra = 0;

            foreach (OrdemServico os in listaOS)
            {
                // count holds the start row carried over from the previous order's pagination; it
                // is reset so each order starts at its first row.
                count = 0;

                // The same choice as in MontaImpressao, made separately for each order.
                if (parametrosGeraisAux == null || !parametrosGeraisAux.imprimeViaInternaOS || os.dataConcluido.HasValue || os.dataEntregue.HasValue)
                {
                    List<ProdutosOrdemServico> produtosAux = new List<ProdutosOrdemServico>();


                    if (os.ProdutosOrdemServico.Any(it => it.entrada))
                    {
                        foreach (ProdutosOrdemServico itemPOS in os.ProdutosOrdemServico.Where(it => it.entrada == true).OrderBy(it => it.codigoProduto))
                        {
                            produtosAux.Add(itemPOS);
                        }

                        ProdutosOrdemServico TotalEntrada = new ProdutosOrdemServico();

                        TotalEntrada.codigoProduto = "Total entradas:";
                        TotalEntrada.quantidade = os.ProdutosOrdemServico.Where(it => it.entrada == true).Sum(it => it.quantidade);
                        TotalEntrada.valorTotal = os.valorEntrada;

                        produtosAux.Add(TotalEntrada);
                    }

                    if (os.ProdutosOrdemServico.Any(it => !it.entrada))
                    {
                        foreach (ProdutosOrdemServico itemPOS in os.ProdutosOrdemServico.Where(it => it.entrada == false).OrderBy(it => it.codigoProduto))
                        {
                            produtosAux.Add(itemPOS);
                        }

                        ProdutosOrdemServico Total = new ProdutosOrdemServico();
                        Total.codigoProduto = "Total produtos:";
                        Total.quantidade = os.ProdutosOrdemServico.Where(it => it.entrada == false).Sum(it => it.quantidade);
                        Total.valorTotal = os.valorProd;

                        produtosAux.Add(Total);
                    }

                    foreach (ServicosOrdemServico itemSOS in os.ServicosOrdemServico.OrderBy(it => it.idServicosOS))
                    {
                        ProdutosOrdemServico itemPOS = new ProdutosOrdemServico();

                        itemPOS.codigoProduto = itemSOS.idServicosOS.ToString("000");
                        itemPOS.descricaoProduto = itemSOS.descricao;
                        itemPOS.descricaoOcorrencia = itemSOS.descricaoOcorrencia;
                        itemPOS.quantidade = itemSOS.quantidade;
                        itemPOS.valorUnitario = itemSOS.valorUnitario;
                        itemPOS.valorTotal = itemSOS.valorTotal;
                        produtosAux.Add(itemPOS);
                    }

                    if (os.ServicosOrdemServico.Count > 0)
                    {
                        ProdutosOrdemServico TotalServicos = new ProdutosOrdemServico();
                        TotalServicos.codigoProduto = "Total serviços:";
                        TotalServicos.quantidade = os.ServicosOrdemServico.Sum(it => it.quantidade);
                        TotalServicos.valorTotal = os.valorServ;

                        produtosAux.Add(TotalServicos);
                    }

                    do
                    {
                        double tamanho = 0;
                        PaginaControl pagina = new PaginaControl();

                        if (produtosAux.Count > 0)
                        {
                            pagina.gridProdServ.Visibility = System.Windows.Visibility.Visible;
                        }
                        else
                        {
                            pagina.gridProdServ.Visibility = System.Windows.Visibility.Collapsed;
                        }

                        for (indice = count; indice < produtosAux.Count; indice++)
                        {
                            itensControl1.ItemCurrent = produtosAux[indice];
                            if (pagina.ListaItens.Count == 0 || tamanho + itensControl1.AlturaMaxima <= tamanhoGrid)
                            {
                                tamanho += itensControl1.AlturaMaxima;
                                pagina.ListaItens.Add(produtosAux[indice]);

                            }
                            else
                            {
                                count = indice;
                                break;
                            }
                        }




                        pagina.OSCurrent = os;
                        pagina.Height = alturaPrinter;
                        pagina.MontaItensNaPagina();
                        listaPaginas.Add(pagina);

                    } while (indice < produtosAux.Count);

                    // Runs over every page built so far, earlier orders included, so numbering
                    // counts across the whole list; the null check skips internal-copy pages,
                    // which are not PaginaControl.
                    for (int i = 0; i < listaPaginas.Count; i++)
                    {
                        PaginaControl paginaControl = listaPaginas[i] as PaginaControl;
                        if (paginaControl != null)
                        {
                            paginaControl.AtualizarPagina(i + 1, listaPaginas.Count());
                        }
                    }

                    TotalPages = listaPaginas.Count();
                    // Redone after each order, but PageAtualMostra stays 0, so the list's first
                    // page ends up shown.
                    stackPanel1.Children.Clear();
                    stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                    textBoxPagAtual.Text = "1";
                    textBoxTotalPag.Text = TotalPages.ToString();
                }
                else
                {
                    PaginaViaInternaControl pagina = new PaginaViaInternaControl();

                    pagina.OSCurrent = os;
                    pagina.Height = alturaPrinter;

                    listaPaginas.Add(pagina);

                    TotalPages = listaPaginas.Count;
                    stackPanel1.Children.Clear();
                    stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                    textBoxPagAtual.Text = "1";
                    textBoxTotalPag.Text = TotalPages.ToString();
                }
            }  
            
        }

        #endregion

        #region Buttons Navegar
        /// <summary>
        /// Next page: does nothing once the last index, TotalPages - 1, is reached.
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
        /// Previous page: stops at index 0.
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
        /// Jumps to the last page, index TotalPages - 1.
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
        /// Shows all pages stacked at once. PageAtualMostra is not changed, so the arrow buttons go
        /// on from the page that was last shown.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)

        {
            stackPanel1.Children.Clear();

            foreach (UserControl itemPagina in listaPaginas)
                stackPanel1.Children.Add(itemPagina);
        }
        #endregion

    }

}
