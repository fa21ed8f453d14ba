/*
 * Builds a paged print preview for an EntradaSaida record and sends the same pages to the printer.
 * MontaImpressao sorts the record's items by product code and splits them into PaginaControl
 * pages. It uses the hidden itensControl1 to measure how tall each item is. The navigation buttons
 * swap which page sits in stackPanel1, and the print handlers hand out those pages in order. Pages
 * exist only after EntradaSaidaCurrent is set, so preview and printing both depend on that
 * happening first.
 */
namespace SiComponentes.Controls.EntradaSaida
{
    using DraleRio.Models;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Printing;
    using SiComponentes.Controls.EntradaSaida.Impressao;
    using DraleRio.Models;

    public partial class PreViewPrinControl : UserControl
    {
        #region Atributos

        /// <summary>
        /// Copied to the measuring control and to every page during layout, so Adm must be set
        /// before EntradaSaidaCurrent to take effect.
        /// </summary>
        private bool adm;
        private int pagePrintAtual = 0;
        private PrintDocument docPrint;
        private EntradaSaida entradaSaidaCurrent;
        /// <summary>
        /// Zero-based index into listaPaginas of the page on screen; the page text box shows this
        /// value plus one.
        /// </summary>
        private int PageAtualMostra = 0;
        private int TotalPages = 0;
        /// <summary>
        /// Rebuilt by each MontaImpressao call; both the preview and the print handlers read pages
        /// from it.
        /// </summary>
        private List<PaginaControl> listaPaginas;

        #endregion Atributos

        #region Propriedades

        public bool Adm
        {
            set { adm = value; }
            get { return adm; }
        }

        #endregion Propriedades

        #region Construtores

        public PreViewPrinControl()
        {
            InitializeComponent();

            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // Hidden at runtime because MontaImpressao uses it only to measure item heights,
                // not to display them.
                this.itensControl1.Visibility = Visibility.Collapsed;
            }
        }

        #endregion Construtores

        #region Metodos

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintedPageCount is the number of pages already printed, so it works as the
            // zero-based index of the page being requested.
            e.PageVisual = this.listaPaginas[docPrint.PrintedPageCount];

            // Leaving HasMorePages false on the last page ends the job; with 3 pages it is true
            // for counts 0 and 1 only.
            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
            {
                e.HasMorePages = true;
            }
        }

        private void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            // Attached to BeginPrint, which runs before any page is printed, so the count is 0 and
            // the text reads "Imprimindo 1 de N".
            this.busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + listaPaginas.Count.ToString();
            this.busyIndicator1.IsBusy = true;
        }

        private void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            this.busyIndicator1.IsBusy = false;
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            // A new PrintDocument on each click keeps handlers from earlier clicks from piling up
            // on one instance.
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);

            docPrint.Print("Impressão Entrada/Saída");
        }

        #endregion Metodos

        #region Getters e Setters

        public EntradaSaida EntradaSaidaCurrent
        {
            set
            {
                this.entradaSaidaCurrent = value;

                // Any new record rebuilds every page at a fixed height of 1050.
                MontaImpressao(1050, 750);
            }
            get { return this.entradaSaidaCurrent; }
        }

        #endregion Getters e Setters

        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            int j = 0;
            int i;

            // Total de 450px que são usados por cabeçalhos, dados da pessoa, etc
            double DistanciaEm = 450;

            // Height left for items on each page; with alturaPrinter 1050 this is 600.
            double AlturaMaximaComponente = (alturaPrinter - DistanciaEm - 0.0d - 0.0d);

            // Inicializar Lista de Paginas
            this.listaPaginas = new List<PaginaControl>();

            // Sorting by product code fixes the order in which items fill the pages.
            List<itensEntradaSaida> listaitensOrdenada = this.entradaSaidaCurrent.itensEntradaSaida.OrderBy(it => it.codigoProduto).ToList();

            // The do-while always yields at least one page. With no items, the for loop never
            // runs, i stays 0, and a single page with the product grid collapsed is produced.
            do
            {
                double AlturaPageAtual = 0.0d;

                // Instanciar uma Pagina para itens
                var nextPage = new PaginaControl();

                nextPage.Adm = this.adm;

                // Mostrar gridProdServ somente se houver itens
                if (listaitensOrdenada.Count > 0)
                {
                    nextPage.gridProdServ.Visibility = Visibility.Visible;
                }
                else
                {
                    nextPage.gridProdServ.Visibility = Visibility.Collapsed;
                }

                // Example with 600 available and items 200 tall: items 0 to 2 reach exactly 600,
                // item 3 would reach 800, so j becomes 3. The i == j test always places a page's
                // first item, even one taller than 600, so every pass moves forward.
                for (i = j; i < listaitensOrdenada.Count; i++)
                {
                    itensControl1.Adm = this.adm;
                    // Assigning the item to the measuring control makes its AlturaMaxima reflect
                    // this item's height.
                    itensControl1.ItemCurrent = listaitensOrdenada[i];

                    // Verificar se cabe mais um item na pagina...
                    if (i == j || AlturaPageAtual + itensControl1.AlturaMaxima <= AlturaMaximaComponente)
                    {
                        // Incrementar o espaco que esta sendo usado na pagina atual
                        AlturaPageAtual += itensControl1.AlturaMaxima;

                        // Adicionar o item na lista de itens da pagina
                        nextPage.ListaItens.Add(listaitensOrdenada[i]);
                    }
                    else
                    {
                        // guardar o i para proxima pagina
                        j = i;

                        // The next page restarts the for loop at j, so the item that did not fit
                        // opens it.
                        break;
                    }
                }

                // quando sair do loop adicionar nas listaPaginas
                nextPage.EntradaSaidaCurrent = this.entradaSaidaCurrent;
                nextPage.Height = alturaPrinter;

                // Called only after the page's item list and record are assigned.
                nextPage.MontaItensNaPagina();

                this.listaPaginas.Add(nextPage);
            }
            while (i < listaitensOrdenada.Count);

            for (int x = 0; x < this.listaPaginas.Count; x++)
            {
                // Numbering waits until all pages exist, because each page needs the final total;
                // numbers start at 1.
                this.listaPaginas[x].AtualizarPagina(x + 1, listaPaginas.Count());
            }

            TotalPages = listaPaginas.Count();

            PageAtualMostra = 0;

            this.stackPanel1.Children.Clear();
            // The preview shows one page at a time by replacing stackPanel1's children.
            this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);

            this.textBoxPagAtual.Text = "1";
            this.textBoxTotalPag.Text = TotalPages.ToString();
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Proxima
            if (PageAtualMostra < TotalPages - 1)
            {
                // Moves forward only when not already on the last page.
                PageAtualMostra++;

                this.stackPanel1.Children.Clear();
                this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);

                this.textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // Anterior
            if (PageAtualMostra > 0)
            {
                // Moves back only when not already on the first page.
                PageAtualMostra--;

                this.stackPanel1.Children.Clear();
                this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);

                this.textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            // Ultima
            PageAtualMostra = TotalPages - 1;

            // Jumps straight to index TotalPages - 1; MontaImpressao always leaves at least one
            // page.
            this.stackPanel1.Children.Clear();
            this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);

            this.textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Primeira
            PageAtualMostra = 0;

            this.stackPanel1.Children.Clear();
            this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);

            this.textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        /// <summary>
        /// Stacks every page vertically for a continuous view; the page number box is left
        /// unchanged.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            this.stackPanel1.Children.Clear();
            foreach (PaginaControl lPg in listaPaginas)
            {
                this.stackPanel1.Children.Add(lPg);
            }
        }
    }
}
