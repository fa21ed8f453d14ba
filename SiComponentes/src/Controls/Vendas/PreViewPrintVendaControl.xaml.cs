/*
 * Builds a paged print preview of a sale and prints it. Setting VendaCurrent runs MontaImpressao,
 * which takes the sale's items and packs them onto page controls, measuring each item's height on
 * the hidden itensVendaControl1. The first page is a PaginaControl with less room for items, and
 * every later page is a PaginaSimplesControl. The resulting listaPaginas list is then shared by
 * the preview navigation buttons, the print handlers and the person-selection callback, so
 * VendaCurrent must be set before any of those run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;
using SiComponentes.Controls.Vendas.Impressao;
using SiComponentes.Controls.Pessoa;
using FentaNia.Dicionarios;
using DraleRio.Models;


namespace SiComponentes.Controls.Vendas
{
    public partial class PreViewPrintVendaControl : UserControl
    {
        /// <summary>
        /// A new instance is created on each print click.
        /// </summary>
        private PrintDocument docPrint;
        private CupomFiscalVenda vendaCurrent;

        /// <summary>
        /// prodCad and paramCurrent are handed to every page control that MontaImpressao creates.
        /// </summary>
        private ProdutosCadastrados prodCad = null;
        private ParametrosGerais paramCurrent = null;

        /// <summary>
        /// Built by MontaImpressao and always holds at least one page; index is page number minus
        /// one.
        /// </summary>
        private List<UserControl> listaPaginas;

        public PreViewPrintVendaControl()
        {
            InitializeComponent();
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // The control is only used to measure item heights, so it stays hidden at runtime.
                this.itensVendaControl1.Visibility = Visibility.Collapsed;
            }

            prodCad = new ProdutosCadastrados();
            paramCurrent = DicionariosCurrent.GetParametrosGeraisPadraoLocal();



        }

        private int pagePrintAtual = 0;
        /// <summary>
        /// Zero-based index of the page shown in the preview; TotalPages is the page count from the
        /// last MontaImpressao.
        /// </summary>
        private int PageAtualMostra = 0;
        private int TotalPages = 0;

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintedPageCount counts the pages already printed, so it is the index of the page
            // being printed now. With 3 pages, calls at counts 0 and 1 set HasMorePages, and the
            // call at 2 leaves it false, which ends the job.
            e.PageVisual = listaPaginas[docPrint.PrintedPageCount];

            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
            {
                e.HasMorePages = true;
            }

        }

        private void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + listaPaginas.Count.ToString();
            // The busy indicator stays on for the whole job until EndPrint clears it.
            busyIndicator1.IsBusy = true;
        }

        private void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            busyIndicator1.IsBusy = false;

        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            // Handlers are attached to a fresh document, so no handlers from an earlier click are
            // attached to it.
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);

            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);

            docPrint.Print("Impressão Venda");

        }

        public CupomFiscalVenda VendaCurrent
        {
            get { return vendaCurrent; }
            set
            {
                vendaCurrent = value;
                // Each new sale rebuilds all pages at a fixed size of 1050 by 750.
                MontaImpressao(1050, 750);
            }
        }

        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            int quePagina = 0;
            int queItem = 0;

            // Both page heights derive from the printer height. With 1050, the first page has 1050
            // - 340 = 710 for items and each follow-on page has the full 1050.
            double alturaPagina = alturaPrinter - 340 - 0 - 0;

            double alturaPaginaMenos = alturaPrinter - 340 - 0 - 0;
            double alturaPaginaMais = alturaPrinter;

            listaPaginas = new List<UserControl>();

            // Only items with idSituacoesItens equal to 1 are printed, in numeroItem order.
            List<ItensCupomFiscal> itensVenda = vendaCurrent.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1).OrderBy(it => it.numeroItem).ToList();
            int x;
            // The do-while always builds at least one page: with no items, x starts at 0, is not
            // below 0, and the loop ends after the first page.
            do
            {
                double alturaAtual = 0;
                UserControl temp = null;
                if (quePagina > 0)
                {
                    temp = new Impressao.PaginaSimplesControl();
                    (temp as Impressao.PaginaSimplesControl).ProdCad = this.prodCad;
                    (temp as Impressao.PaginaSimplesControl).ParamCurrent = this.paramCurrent;
                    alturaPagina = alturaPaginaMais;
                }
                else
                {
                    temp = new Impressao.PaginaControl();
                    (temp as Impressao.PaginaControl).ProdCad = this.prodCad;
                    (temp as Impressao.PaginaControl).ParamCurrent = this.paramCurrent;
                    alturaPagina = alturaPaginaMenos;
                }


                // Resumes at queItem, the first item that did not fit on the previous page.
                for (x = queItem; x < itensVenda.Count; x++)
                {
                    // Setting the item makes AlturaMaxima report that item's height.
                    itensVendaControl1.ItemCurrent = itensVenda[x];
                    // An item fits if it does not push the page past its height. The first item on
                    // a follow-on page is always taken, so the loop always advances. Example: with
                    // 710 available and items of 300, two fit (600) and the third (900) starts
                    // page 2. An item taller than 710 leaves page 1 empty and goes alone on page
                    // 2.
                    if (alturaAtual + itensVendaControl1.AlturaMaxima <= alturaPagina || (alturaAtual == 0 && quePagina > 0))
                    {
                        alturaAtual += itensVendaControl1.AlturaMaxima;
                        if (temp is PaginaSimplesControl)
                        {
                            (temp as PaginaSimplesControl).ListaItens.Add(itensVenda[x]);
                        }
                        else
                        {
                            (temp as PaginaControl).ListaItens.Add(itensVenda[x]);
                        }


                        continue;
                    }
                    else // se esgotou o espaco pare
                    {
                        // x stays below the item count here, so the do-while builds another page
                        // starting at this item.
                        queItem = x;
                        break;
                    }
                }

                // Every page gets the full printer height, whatever its item space, before it lays
                // out its items.
                if (temp is PaginaSimplesControl)
                {
                    (temp as PaginaSimplesControl).VendaCurrent = vendaCurrent;
                    (temp as PaginaSimplesControl).Height = alturaPrinter;
                    (temp as PaginaSimplesControl).MontaItensNaPagina();
                }
                else
                {
                    (temp as PaginaControl).VendaCurrent = vendaCurrent;
                    (temp as PaginaControl).Height = alturaPrinter;
                    (temp as PaginaControl).MontaItensNaPagina();
                }


                listaPaginas.Add(temp);
                quePagina++;
            }
            while (x < itensVenda.Count);

            // aqui atualizamos o numero das paginas.

            for (int x2 = 0; x2 < listaPaginas.Count; x2++)
            {
                // Only PaginaControl pages receive the page number and the total; simple pages are
                // left as built.
                if (listaPaginas[x2] is PaginaSimplesControl)
                {
                }
                else
                {
                    (listaPaginas[x2] as PaginaControl).AtualizarPagina(x2 + 1, listaPaginas.Count());
                }
            }


            TotalPages = listaPaginas.Count();

            stackPanel1.Children.Clear();
            // The preview returns to the first page, matching the page box set to
            // 1.
            PageAtualMostra = 0;
            // Shows the first page, matching the page box set to 1.
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = TotalPages.ToString();



        }


        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Next page; does nothing on the last page.
            if (PageAtualMostra < TotalPages - 1)
            {
                PageAtualMostra++;
                // Cleared first because a page element can have only one parent, and the same page
                // instances are reused.
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // Previous page; does nothing on the first page.
            if (PageAtualMostra > 0)
            {
                PageAtualMostra--;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            // Jumps to the last page; listaPaginas is never empty after MontaImpressao, so the
            // index is valid.
            PageAtualMostra = TotalPages - 1;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Jumps to the first page.
            PageAtualMostra = 0;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            // Shows all pages stacked; PageAtualMostra is unchanged, and any navigation button
            // goes back to a single page.
            stackPanel1.Children.Clear();
            foreach (UserControl uc in listaPaginas)
            {
                stackPanel1.Children.Add(uc);
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            SelecionaPessoaWindow pessoaWindow = new SelecionaPessoaWindow();

            // The choice is read in the Closed event rather than after Show returns.
            pessoaWindow.Closed += new EventHandler(pessoaWindow_Closed);


            pessoaWindow.Show();
        }

        void pessoaWindow_Closed(object sender, EventArgs e)
        {
            SelecionaPessoaWindow pessoaWindow = sender as SelecionaPessoaWindow;
            // Only a true result applies the person; a false or null result leaves the pages
            // unchanged.
            if (pessoaWindow.DialogResult.HasValue && pessoaWindow.DialogResult.Value)
            {
                // Only PaginaControl pages get the person and reload the sale.
                foreach (Impressao.PaginaControl uc in listaPaginas.OfType<Impressao.PaginaControl>())
                {
                    uc.PessoaSelecionada = pessoaWindow.PessoaCurrent;
                    uc.CarregaVenda();
                }
            }
        }
    }
}
