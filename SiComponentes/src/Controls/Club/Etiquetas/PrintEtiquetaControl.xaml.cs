/*
 * Prints the user controls in listaPaginas, one per page. Each click on the button builds a
 * PrintDocument and wires its three events. BeginPrint shows a busy indicator. PrintPage hands
 * over the control whose index matches the count of pages already printed, and EndPrint hides the
 * indicator.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;

namespace SiComponentes.Controls.Club.Etiquetas
{
    public partial class PrintEtiquetaControl : UserControl
    {
        private List<UserControl> listaPaginas;
        private PrintDocument docPrint;

        public PrintEtiquetaControl()
        {
            InitializeComponent();

            listaPaginas = new List<UserControl>();
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            // A new document per click keeps the handlers from stacking on one instance.
            docPrint = new PrintDocument();

            docPrint.PrintPage +=
                new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint +=
                new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint +=
                new EventHandler<EndPrintEventArgs>(docPrint_EndPage);
            // The string is the document name passed to the print job.
            docPrint.Print("Impressão Etiquetas");
        }

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.PageVisual = listaPaginas[docPrint.PrintedPageCount];
            // With three pages, counts 0 and 1 set HasMorePages. At 2 it stays false, so the job
            // ends after the third page.
            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
            {
                e.HasMorePages = true;
            }
        }

        private void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            // BeginPrint fires once before any page prints, so the text reads "Imprimindo 1 de N"
            // and is not updated per page.
            busyIndicator1.BusyContent = "Imprimindo " + 
                (docPrint.PrintedPageCount + 1).ToString() + " de " +
                listaPaginas.Count.ToString();
            busyIndicator1.IsBusy = true;
        }

        private void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            busyIndicator1.IsBusy = false;
        }
    }
}
