/*
 * Builds a paged print preview of a generic service order's products, lets the user browse it and
 * sends it to the printer. Setting OSCurrent runs MontaImpressao at 1050 by 750. That method sorts
 * the products, appends a total row and packs rows into page controls, using the hidden
 * itensControl1 to measure each row's height. The resulting listaPaginas is shared by the
 * navigation buttons, which show one page at a time in stackPanel1, and by the print handlers,
 * which hand the pages out in order. OSCurrent must be set before any button is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Printing;
using SiComponentes.Controls.OrdemDeServicoGenerica.Impressao;

namespace SiComponentes.Controls.OrdemDeServicoGenerica {
    public partial class PreViewRequisicaoPrintGenericaControl : UserControl {
        int pagePrintAtual=0;
        /// <summary>
        /// Zero-based index of the page on screen; TotalPages mirrors listaPaginas.Count after
        /// MontaImpressao.
        /// </summary>
        int PageAtualMostra=0;
        int TotalPages = 0;
        PrintDocument docPrint=null;

        DraleRio.Models.OrdemServicoGenerica osCurrent;
        List<PaginRequerimentoGenericaControl> listaPaginas;

        public PreViewRequisicaoPrintGenericaControl() {
            InitializeComponent();
            if (!DesignerProperties.GetIsInDesignMode(this)) {
                // At run time the measuring row stays hidden; MontaImpressao only uses it to read
                // AlturaMaxima.
                this.itensControl1.Visibility = Visibility.Collapsed;
            }
        }

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e) {

            // PrintedPageCount is the zero-based index of the page being printed. With 3 pages,
            // calls 0 and 1 set HasMorePages, and call 2 leaves it false, which ends the job.
            e.PageVisual = this.listaPaginas[docPrint.PrintedPageCount];
            if (docPrint.PrintedPageCount < listaPaginas.Count - 1) {
                e.HasMorePages = true;
            }
        }

        private void docPrint_BeginPage(object sender, BeginPrintEventArgs e) {
            // BeginPrint fires once per job, when PrintedPageCount is still 0, so this reads
            // "Imprimindo 1 de N".
            this.busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + listaPaginas.Count.ToString();
            busyIndicator1.IsBusy = true;
        }

        private void docPrint_EndPage(object sender, EndPrintEventArgs e) {
            busyIndicator1.IsBusy = false;
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e) {
            // Each click creates a fresh document, so handlers are never attached twice to the
            // same instance.
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);
            docPrint.Print("Impressão Requisição Produtos");
        }

        #region propriedades

        public DraleRio.Models.OrdemServicoGenerica OSCurrent {
            get { return osCurrent; }
            set {
                osCurrent = value;
                MontaImpressao(1050, 750);
            }
        }

        #endregion propriedades


        public void MontaImpressao(double alturaPrinter, double larguraPrinter) {
            int pagina;
            int tagArtefato =0;
            double alturaTrecho;
            #region monta itens com todos produtos
            // Height left for item rows. With the 1050 passed by OSCurrent this is 600.
            alturaTrecho = alturaPrinter - 450 - 0 - 0;

            listaPaginas = new List<PaginRequerimentoGenericaControl>();

            // Sorted copy of the products; the total row is appended to this copy, not to the
            // order's own collection.
            var listItens = osCurrent.ProdutosOrdemServicoGenerica.OrderBy(it => it.codigoProduto).ToList();
            // The total row is added only when there are products. It carries the summed quantity
            // and the order's valorProd.
            if (osCurrent.ProdutosOrdemServicoGenerica.Count>0){
                DraleRio.Models.ProdutosOrdemServicoGenerica novo = new DraleRio.Models.ProdutosOrdemServicoGenerica();
                novo.codigoProduto = "Total:";
                novo.quantidade = osCurrent.ProdutosOrdemServicoGenerica.Sum(it => it.quantidade);
                novo.valorTotal = osCurrent.valorProd;
                listItens.Add(novo);
            }

            // do-while guarantees at least one page, even with no items (grid collapsed), so
            // listaPaginas[0] below always exists.
            do {
                double altura = 0;
                var pagin = new PaginRequerimentoGenericaControl();
                if (listItens.Count > 0) {
                    pagin.gridProdServ.Visibility = Visibility.Visible;
                } else {
                    pagin.gridProdServ.Visibility = Visibility.Collapsed;
                }

                // tagArtefato is the index where the previous page stopped, so each page resumes
                // from there.
                for (pagina = tagArtefato; pagina < listItens.Count; pagina++) {
                    itensControl1.ItemCurrent = listItens[pagina];

                    #region alimenta itens
                    // altura == 0 forces the first row onto the page even if it is taller than
                    // alturaTrecho, which stops the loop from producing endless empty pages.
                    // Example: rows of 40 (30 + 10) against 600 fit 15 per page, and the 16th
                    // starts the next page at index 15.
                    if ((altura + itensControl1.AlturaMaxima) <= alturaTrecho || altura == 0) {
                        altura += itensControl1.AlturaMaxima;
                        pagin.ListaItens.Add(listItens[pagina]);
                    } else {
                        // After a break, pagina is below Count and the do-while builds another
                        // page. A loop that runs to the end leaves pagina == Count and stops.
                        tagArtefato = pagina;
                        break;
                    }
                    #endregion alimenta descricao

                }
                pagin.OSCurrent = osCurrent;
                pagin.Height = alturaPrinter;
                pagin.MontaItensNaPagina();
                listaPaginas.Add(pagin);
            } while (pagina < listItens.Count);

            // Pages are numbered only after all are built, because the total count is unknown
            // until then.
            for (int ci = 0; ci < listaPaginas.Count; ci++) {
                listaPaginas[ci].AtualizarPagina(ci + 1, listaPaginas.Count());
            }
            #endregion alimenta grid

            TotalPages = listaPaginas.Count();
            PageAtualMostra = 0;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = TotalPages.ToString();
        }

        /// <summary>
        /// Next page; does nothing on the last one.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e) {
            if (PageAtualMostra < TotalPages - 1) {
                PageAtualMostra++;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        /// <summary>
        /// Previous page; does nothing on the first one.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e) {

            if (PageAtualMostra > 0) {
                PageAtualMostra--;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        /// <summary>
        /// Jumps to the last page.
        /// </summary>
        private void button4_Click(object sender, RoutedEventArgs e) {
            PageAtualMostra = TotalPages - 1;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        /// <summary>
        /// Jumps to the first page.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e) {
            PageAtualMostra = 0;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void button5_Click(object sender, RoutedEventArgs e) {
            // Shows every page stacked. Clearing first matters because a page control can have
            // only one parent at a time.
            stackPanel1.Children.Clear();
            foreach (var item in listaPaginas) {
                stackPanel1.Children.Add(item);
            }
        }


    }
}
