/*
 * Prints a list of user controls as pages, one per page, through a Silverlight PrintDocument built
 * on each button click. The print callbacks pick each page by the document's printed-page count,
 * and a busy indicator is shown when printing begins and hidden when it ends.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;

namespace SiComponentes.Controls.Club.Relatorios
{
    public partial class PrintCarteirinhaControl : UserControl
    {
        /// <summary>
        /// Pages print in list order, and each position is read as a page index.
        /// </summary>
        private List<UserControl> listaPaginas;
        private PrintDocument docPrint;

        public PrintCarteirinhaControl()
        { 
            InitializeComponent();

            listaPaginas = new List<UserControl>();
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            // A fresh document on each click keeps the handlers from stacking up on one instance.
            docPrint = new PrintDocument();
            docPrint.PrintPage += new System.EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new System.EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new System.EventHandler<EndPrintEventArgs>(docPrint_EndPage);
            docPrint.Print("Impressão Carteirinha");
        }

        void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintedPageCount counts pages already sent, so it is the zero-based index of this
            // page.
            e.PageVisual = listaPaginas[docPrint.PrintedPageCount];

            // With three pages, counts 0 and 1 ask for more, and count 2 ends the job.
            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
            {
                e.HasMorePages = true;
            }
        }

        void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            // Runs before the first page, while the count is 0, so the text reads "1 de N".
            busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + listaPaginas.Count.ToString();
            busyIndicator1.IsBusy = true;
        }

        void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            busyIndicator1.IsBusy = false;
        }
    }
}
