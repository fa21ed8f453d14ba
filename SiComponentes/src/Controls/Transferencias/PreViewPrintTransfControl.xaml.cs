using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;
using DraleRio.Models;
using SiComponentes.Controls.Transferencias.Impressao;

namespace SiComponentes.Controls.Transferencias
{
    /// <summary>
    /// Pré-visualização e impressão de uma transferência: os itens de ListaProdutos são repartidos em páginas pela
    /// altura de cada linha (medida no itensTransfControl1 escondido).
    /// </summary>
    public partial class PreViewPrintTransfControl : UserControl
    {
        private List<ItensTransferencia> listaProdutos;

        public DraleRio.Models.Transferencias TransferenciaCurrent { get; set; }

        /// <summary>
        /// Atribuir a lista monta as páginas; TransferenciaCurrent deve vir antes.
        /// </summary>
        public List<ItensTransferencia> ListaProdutos
        {
            get { return listaProdutos; }
            set
            {
                listaProdutos = value;
                // The layout uses a fixed page height of 1050. TransferenciaCurrent must already
                // be set because every page header reads it.
                MontaImpressao(1050);
            }
        }

        public PreViewPrintTransfControl()
        {
            InitializeComponent();
            if (!DesignerProperties.GetIsInDesignMode(this))
                itensTransfControl1.Visibility = Visibility.Collapsed;
        }

        public void MontaImpressao(double alturaPrinter)
        {
            // Each page reserves 140 for its header, leaving 910 for rows. Rows 30 high give 30
            // rows per page (900), because a 31st would reach 930.
            double alturaMaxima = alturaPrinter - 140;
            listaPaginas = new List<UserControl>();
            int inicio = 0;
            int i;
            // A do-while always produces at least one page, so an empty list gives one page with
            // only the header.
            do
            {
                double alturaAtual = 0;
                PaginaControl pagina = new PaginaControl();
                for (i = inicio; i < listaProdutos.Count; i++)
                {
                    itensTransfControl1.ItemTransfCurrent = listaProdutos[i];
                    // The first row of a page is always taken, even when it is taller than the
                    // page, so every pass advances and the loop ends.
                    if (alturaAtual == 0 || alturaAtual + itensTransfControl1.AlturaMaxima <= alturaMaxima)
                    {
                        alturaAtual += itensTransfControl1.AlturaMaxima;
                        pagina.ListaProdutos.Add(listaProdutos[i]);
                    }
                    else
                    {
                        // The next page starts at the row that did not fit. When every row fits, i
                        // reaches Count and the loop ends.
                        inicio = i;
                        break;
                    }
                }
                pagina.CarregaCabecalho(TransferenciaCurrent);
                pagina.Height = alturaPrinter;
                pagina.MontaItensNaPagina();
                listaPaginas.Add(pagina);
            } while (i < listaProdutos.Count);

            // Page numbers are written only after all pages exist, because each page shows the
            // total count.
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
            // Out-of-range page numbers are ignored, which keeps the first, previous, next and
            // last buttons at the ends.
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
            pagePrintAtual = 0;
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.Print("Impressão");
        }

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The shown page is a child of stackPanel1. It is removed here before a page is handed
            // over as PageVisual, so the preview is empty after printing until a page is shown
            // again.
            stackPanel1.Children.Clear();
            e.PageVisual = listaPaginas[pagePrintAtual];
            pagePrintAtual++;
            // Pages print in order from pagePrintAtual, which is reset to 0 before each print.
            e.HasMorePages = pagePrintAtual < listaPaginas.Count;
        }
    }
}
