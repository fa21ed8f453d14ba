/*
 * Splits a list of cash movements into pages of up to 40 rows, shows one page at a time with
 * first, previous, next and last buttons, and prints all pages in order. Setting ListaMovimentos
 * rebuilds the pages at a height of 1050. MontaImpressao fills listaPaginas and TotalPages, which
 * MostraPagina and the print handler then read. Printing walks the same page list, using
 * pagePrintAtual as a cursor across PrintPage events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;
using DraleRio.Models;

namespace SiComponentes.Controls.Malotes
{
    /// <summary>
    /// Pré-visualização e impressão de uma lista de sangrias e suprimentos em páginas de PaginaControl, com até
    /// MovimentosPorPagina movimentos em cada uma.
    /// </summary>
    public partial class PreViewPrintControl : UserControl
    {
        private const int MovimentosPorPagina = 40;
        private List<MaloteMovimentos> listaMovimentos;

        public List<MaloteMovimentos> ListaMovimentos
        {
            get { return listaMovimentos; }
            set
            {
                listaMovimentos = value;
                // The list must not be null, since MontaImpressao reads it directly.
                MontaImpressao(1050);
            }
        }

        public PreViewPrintControl()
        {
            InitializeComponent();
        }

        public void MontaImpressao(double alturaPrinter)
        {
            listaPaginas = new List<UserControl>();
            int inicio = 0;
            // The do-while builds at least one page even for an empty list, so the preview then
            // shows one empty page with zero totals. Example: 85 movements give pages starting at
            // 0, 40 and 80, that is 3 pages holding 40, 40 and 5 rows.
            do
            {
                PaginaControl pagina = new PaginaControl();
                pagina.ListaItensMovimento = listaMovimentos.Skip(inicio).Take(MovimentosPorPagina).ToList();
                pagina.CarregaCabecalho();
                pagina.Height = alturaPrinter;
                pagina.MontaItensNaPagina();
                listaPaginas.Add(pagina);
                inicio += MovimentosPorPagina;
            } while (inicio < listaMovimentos.Count);

            // Page numbers are written only after all pages exist, because each label needs the
            // final page count.
            for (int p = 0; p < listaPaginas.Count; p++)
            {
                (listaPaginas[p] as PaginaControl).AtualizarPagina(p + 1, listaPaginas.Count);
            }
            TotalPages = listaPaginas.Count;
            MostraPagina(0);
        }

        private List<UserControl> listaPaginas = new List<UserControl>();
        private int PageAtualMostra = 0;
        private int TotalPages = 0;
        private int pagePrintAtual = 0;
        private PrintDocument docPrint;

        private void MostraPagina(int pagina)
        {
            // Out-of-range requests are ignored, so previous on the first page and next on the
            // last page do nothing.
            if (pagina < 0 || pagina >= listaPaginas.Count)
                return;
            PageAtualMostra = pagina;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            textBoxTotalPag.Text = TotalPages.ToString();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            MostraPagina(0);
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            MostraPagina(PageAtualMostra - 1);
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            MostraPagina(PageAtualMostra + 1);
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            MostraPagina(TotalPages - 1);
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            if (listaPaginas.Count == 0)
                return;
            // The cursor restarts at 0, so a second print starts again from the first page.
            pagePrintAtual = 0;
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.Print("Impressão");
        }

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The page shown in the preview is removed from the panel, so it is no longer a child
            // there when it is handed over as the print visual.
            stackPanel1.Children.Clear();
            e.PageVisual = listaPaginas[pagePrintAtual];
            pagePrintAtual++;
            // Printing stops after the last page: with 3 pages, the third event raises the cursor
            // to 3 and sets HasMorePages to false.
            e.HasMorePages = pagePrintAtual < listaPaginas.Count;
        }
    }
}
