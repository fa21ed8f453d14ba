// Substituto de System.Windows.Printing do Silverlight 5: PrintDocument.Print dispara BeginPrint, depois PrintPage
// uma vez por página enquanto o código pedir mais páginas (HasMorePages), e EndPrint; as páginas não vão a impressora
// alguma.
namespace System.Windows.Printing
{
    public class BeginPrintEventArgs : EventArgs
    {
    }

    public class EndPrintEventArgs : EventArgs
    {
        public Exception Error { get; internal set; }
    }

    public class PrintPageEventArgs : EventArgs
    {
        internal PrintPageEventArgs(Size area)
        {
            PrintableArea = area;
        }

        public UIElement PageVisual { get; set; }

        public bool HasMorePages { get; set; }

        public Size PrintableArea { get; private set; }
    }

    public class PrintDocument
    {
        public int PrintedPageCount { get; private set; }

        public event EventHandler<BeginPrintEventArgs> BeginPrint;

        public event EventHandler<PrintPageEventArgs> PrintPage;

        public event EventHandler<EndPrintEventArgs> EndPrint;

        public void Print(string documentName)
        {
            PrintedPageCount = 0;
            if (BeginPrint != null) BeginPrint(this, new BeginPrintEventArgs());
            var fim = new EndPrintEventArgs();
            try
            {
                bool mais = PrintPage != null;
                while (mais)
                {
                    // Área de uma folha A4 a 96 pontos por polegada, como a que o Silverlight informa.
                    var pagina = new PrintPageEventArgs(new Size(793, 1122));
                    PrintPage(this, pagina);
                    PrintedPageCount++;
                    mais = pagina.HasMorePages;
                }
            }
            catch (Exception ex)
            {
                fim.Error = ex;
            }
            if (EndPrint != null) EndPrint(this, fim);
        }
    }
}
