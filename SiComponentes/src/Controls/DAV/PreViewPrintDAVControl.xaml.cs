/*
 * Splits the active items of a DAV into PaginaControl pages for on-screen preview and for
 * printing. Assigning DavCurrent runs MontaImpressao, which measures each item by loading it into
 * itensDAVControl1 and fills a page until its usable height is used up. The pages are then
 * numbered and the first one is shown. The navigation buttons swap which page sits in stackPanel1,
 * tracked by PageAtualMostra and TotalPages. The print button gives the same page controls to a
 * PrintDocument, one per printed page. DavCurrent must be set before the buttons are used, because
 * listaPaginas is null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using System.Windows.Printing;
using FentaNia;
using SiComponentes.Controls.DAV.ImpressaoDAVControls;

namespace SiComponentes.Controls.DAV
{
    public partial class PreViewPrintDAVControl : UserControl
    {
        private DraleRio.Models.DAV davCurrent;
        private FentaNia.Dicionarios.ProdutosCadastrados prodCad = null;
        private DraleRio.Models.ParametrosGerais paramCurrent = null;
        private List<PaginaControl> listaPaginas;

        public void MontaImpressao(Double alturaPrinter, Double larguraPrinter)
        {
            // Only items whose idSituacoesItens is 1 are laid out, in numeroItem order. No other
            // item appears on any page.
            var itens = davCurrent.ItensDAV.Where(it => it.idSituacoesItens == 1).OrderBy(it=> it.numeroItem).ToList();
            int pos = 0;
            int i;
            // Usable height is the page height minus reserved bands of 190 and 83. With the 1050
            // passed in from DavCurrent, this leaves 777.
            Double espacoDisponivel = alturaPrinter - 190 - 83 - 000;
            listaPaginas = new List<PaginaControl>();
            // An empty item list still yields one empty page, because the loop body runs once and
            // i then equals Count.
            do
            {
                Double alturaOcupada = 0;
                PaginaControl pg = new PaginaControl();
                pg.ProdCad = prodCad;
                pg.ParamCurrent = paramCurrent;
                // Each pass starts at pos, which is the first item not placed on an earlier page.
                for (i = pos; i < itens.Count; i++)
                {
                    this.itensDAVControl1.ItemCurrent = itens[i];
                    // The i == pos check puts at least one item on every page, even an item taller
                    // than the space, so pagination always moves forward. With 777 available and
                    // rows of 42, eighteen rows fill 756 and the nineteenth (798) starts the next
                    // page.
                    if ((alturaOcupada + this.itensDAVControl1.AlturaMaxima) <= espacoDisponivel || i == pos)
                    {
                        alturaOcupada += this.itensDAVControl1.AlturaMaxima;
                        pg.ListaItens.Add(itens[i]);
                    }
                    else
                    {
                        // Breaking out leaves i below Count, so the do-while builds another page
                        // starting at this item.
                        pos = i;
                        break;
                    }
                }
                pg.DavCurrent = this.davCurrent;
                pg.Height = alturaPrinter;
                pg.MontaItensNaPagina();
                listaPaginas.Add(pg);
            } while (i < itens.Count);

            // Numbering waits until every page exists, because each page needs the final total.
            for (int p = 0, max = listaPaginas.Count; p < max; p++)
            {
                listaPaginas[p].AtualizarPagina(p + 1, listaPaginas.Count());
            }
            TotalPages = listaPaginas.Count();
            PageAtualMostra = 0;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = TotalPages.ToString();
        }

        public PreViewPrintDAVControl()
        {
            InitializeComponent();
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                itensDAVControl1.Visibility = Visibility.Collapsed;
            }
            prodCad = new FentaNia.Dicionarios.ProdutosCadastrados();
            paramCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
        }

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintDocument doc = sender as PrintDocument;
            // PrintedPageCount counts pages already printed, so it indexes the page to print now.
            // HasMorePages is set only while pages remain after this one.
            e.PageVisual = this.listaPaginas[doc.PrintedPageCount];
            if (doc.PrintedPageCount < this.listaPaginas.Count - 1)
            {
                e.HasMorePages = true;
            }
        }

        void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            PrintDocument doc = sender as PrintDocument;
            // BeginPrint fires before any page has printed, so this shows 1 of the total.
            busyIndicator1.BusyContent = "Imprimindo " + (doc.PrintedPageCount + 1).ToString() + " de " + this.listaPaginas.Count.ToString();
            busyIndicator1.IsBusy = true;
        }

        void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            busyIndicator1.IsBusy = false;
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            PrintDocument doc = new PrintDocument();
            // Removing each handler before adding it keeps it attached only once.
            doc.PrintPage -= docPrint_PrintPage;
            doc.PrintPage += docPrint_PrintPage;
            doc.BeginPrint -= docPrint_BeginPage;
            doc.BeginPrint += docPrint_BeginPage;
            doc.EndPrint -= docPrint_EndPage;
            doc.EndPrint += docPrint_EndPage;
            doc.Print("Impressão DAV");
        }

        public DraleRio.Models.DAV DavCurrent
        {
            get
            {
                return davCurrent;
            }
            set
            {
                davCurrent = value;
                double w, h;
                // w (1050) is passed as the alturaPrinter argument, so it is the height used for
                // pagination. h goes to larguraPrinter.
                w = 1050;
                h = 750;
                MontaImpressao(w, h);
            }
        }

        private Int32 pagePrintAtual = 0;
        /// <summary>
        /// Zero-based index of the page shown. textBoxPagAtual displays this value plus one.
        /// </summary>
        private Int32 PageAtualMostra = 0;
        private Int32 TotalPages = 0;

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Moves forward and stops at the last page.
            if (PageAtualMostra < TotalPages - 1)
            {
                PageAtualMostra++;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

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

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            // Jumps to the last page.
            PageAtualMostra = TotalPages - 1;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            PageAtualMostra = 0;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            // Shows every page stacked without changing PageAtualMostra, so the next navigation
            // click goes back to a single page measured from that index.
            stackPanel1.Children.Clear();
            foreach (var item in listaPaginas)
            {
                stackPanel1.Children.Add(item);
            }
        }
    }
}
