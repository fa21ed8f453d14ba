/*
 * Builds and shows a print preview of a list of duplicatas, and prints it. MontaImpressao turns
 * ListaDuplicata into page controls, each holding up to two PaginaControl side by side, and
 * displays one of them in stackPanel1. The navigation buttons move PageAtualMostra and swap the
 * displayed page. buttonImprimir sends listaPaginas to a PrintDocument whose handlers supply one
 * page per event. MontaImpressao must run before navigating or printing, since all of these index
 * listaPaginas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Printing;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Helpers;

namespace SiComponentes.Controls.DuplicatasBanco
{
    public partial class PreViewPrintControl : UserControl
    {
        public PreViewPrintControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Source for MontaImpressao, so it must be assigned and non-empty before the preview is
        /// built.
        /// </summary>
        private List<DuplicatasRecebimento> listaDuplicata;

        public List<DuplicatasRecebimento> ListaDuplicata
        {
            get { return listaDuplicata; }
            set { listaDuplicata = value; }
        }
        private DuplicatasRecebimento duplicata2;

        public DuplicatasRecebimento Duplicata2
        {
            get { return duplicata2; }
            set { duplicata2 = value; }
        }

        private PrintDocument docPrint;
        /// <summary>
        /// One entry per printed sheet. Shared by the preview buttons and the print handlers.
        /// </summary>
        private List<UserControl> listaPaginas;


        /// <summary>
        /// PrintedPageCount is the zero-based index of the page being printed. For 3 pages, counts
        /// 0 and 1 request more pages and count 2 ends the job.
        /// </summary>
        void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.PageVisual = listaPaginas[docPrint.PrintedPageCount];

            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
                e.HasMorePages = true;
        }


        /// <summary>
        /// Raised once when printing starts. The busy text shows the first page number against the
        /// total.
        /// </summary>
        void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + listaPaginas.Count.ToString();
            busyIndicator1.IsBusy = true;
        }

        /// <summary>
        /// The click handler empties stackPanel1 after calling Print, so the currently shown
        /// preview page is put back when printing ends.
        /// </summary>
        void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            busyIndicator1.IsBusy = false;
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            // A new document per click, so handlers from earlier prints are not attached again.
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);
            docPrint.Print("Impressão Duplicata Banco");

            stackPanel1.Children.Clear();
        }

        /// <summary>
        /// Odd positions start a new sheet, and even positions join the sheet opened just before.
        /// For example, 5 duplicatas give sheets (1,2), (3,4) and (5), so 3 pages. The first sheet
        /// is indexed right after building, so an empty list cannot be shown.
        /// </summary>
        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            listaPaginas = new List<UserControl>();


            int i = 1;
            StackPanel stackPage = new StackPanel();
            UserControl page = new UserControl();

            foreach (var item in listaDuplicata)
            {
                //Por incrivel que pareça só funciona a diagramação desta forma
                //assim fica 2 folhas por página
                if (i % 2 != 0)
                {
                    page = new UserControl();
                    // The horizontal StackPanel inside this Grid places the two duplicatas side by
                    // side on one sheet.
                    Grid layoutRoot = new Grid() { Name = "layoutRoot" };
                    page.Content = layoutRoot;

                    stackPage = new StackPanel();
                    stackPage.Margin = new Thickness(5, 0, 0, 0);
                    stackPage.Orientation = Orientation.Horizontal;

                    var pin = new PaginaControl();
                    pin.Duplicata1 = item;
                    pin.CarregaDuplicata1();

                    stackPage.Children.Add(pin);

                    layoutRoot.Children.Add(stackPage);


                    this.listaPaginas.Add(page);
                }
                else
                {
                    // stackPage still refers to the sheet opened by the previous odd item.
                    var pin = new PaginaControl();
                    pin.Duplicata1 = item;
                    pin.CarregaDuplicata1();

                    stackPage.Children.Add(pin);
                }

                i++;
            }

            // Displays the page at PageAtualMostra, which is 0 on the first build.
            TotalPages = listaPaginas.Count();

            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = TotalPages.ToString();
        }

        int pagePrintAtual = 0;
        /// <summary>
        /// Zero-based index of the displayed page; the page box shows it plus one.
        /// </summary>
        int PageAtualMostra = 0;
        int TotalPages = 0;

        /// <summary>
        /// Next page, stopping at the last.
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
        /// Previous page, stopping at the first.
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
        /// Jumps to the last page.
        /// </summary>
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            PageAtualMostra = TotalPages - 1;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        /// <summary>
        /// Jumps to the first page.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            PageAtualMostra = 0;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        /// <summary>
        /// Shows every sheet stacked in the panel at once.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            stackPanel1.Children.Clear();

            foreach (var item in listaPaginas)
            {
                stackPanel1.Children.Add(item);
            }
        }
    }
}
