/*
 * Splits a list of DuplicatasRecebimento rows into printable PaginaControl pages. It previews them
 * one at a time or all together, and sends the same page objects to a PrintDocument. Assigning
 * ListaMovimentos rebuilds the pages at once through MontaImpressao, which copies TotalBoletos,
 * TotalEmAberto, TotalPago and ListaStatus into each page, so those four must be set first. The
 * hidden itensVendaControl1 is used here to measure each row's height before the row is placed.
 * Preview navigation and printing both read listaPaginas, which MontaImpressao replaces, and
 * PageAtualMostra, which it resets.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;
using DraleRio.Models;
using System.Collections.Generic;
using SiComponentes.Controls.Pagamentos.Impressao;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class PreViewPrintControl : UserControl
    {
        /// <summary>
        /// A new instance is created on each print click. Its PrintedPageCount decides which page
        /// the print handlers use.
        /// </summary>
        PrintDocument docPrint;
        List<DuplicatasRecebimento> listaMovimentos;
        string totalEmAberto;
        string totalPago;
        string totalBoletos;
        System.Collections.ObjectModel.ObservableCollection<DraleRio.Models.StatusDuplicata> listaStatus;
        List<PaginaControl> listaPaginas;

        int pagePrintAtual = 0;

        /// <summary>
        /// Zero-based index of the page shown in the preview. The page box shows this value plus
        /// one.
        /// </summary>
        int PageAtualMostra = 0;
        /// <summary>
        /// Set from listaPaginas.Count by MontaImpressao. The navigation bounds depend on it.
        /// </summary>
        int TotalPages = 0;
        public PreViewPrintControl()
        {
            InitializeComponent();
            // Outside the designer the row control is collapsed. MontaImpressao still binds each
            // row to it and reads its height.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                this.itensVendaControl1.Visibility = Visibility.Collapsed;               
            }
        }

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintedPageCount is the zero-based index of the page being requested, so it maps
            // straight onto listaPaginas. With 3 pages, the calls at counts 0 and 1 set
            // HasMorePages, while the call at 2 leaves it false and printing stops.
            e.PageVisual = listaPaginas[docPrint.PrintedPageCount];

            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
                e.HasMorePages = true;
        }

        private void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            // BeginPrint is raised once, before the first page, when PrintedPageCount is 0. So
            // this reads "Imprimindo 1 de N" and is not updated for later pages.
            busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + listaPaginas.Count.ToString();
            busyIndicator1.IsBusy = true;
        }

        private void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            busyIndicator1.IsBusy = false;
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            // Each click gets a fresh document carrying only these three handlers. The pages must
            // already have been built by MontaImpressao.
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);
            docPrint.Print("Impressão Duplicatas");
        }

        public List<DuplicatasRecebimento> ListaMovimentos
        {
            get
            {
                return listaMovimentos;
            }
            set
            {
                // Every assignment rebuilds all pages with a fixed height of 1050 and returns the
                // preview to page 1. The totals and ListaStatus are copied into the pages during
                // this rebuild, so they must be set before this property.
                listaMovimentos = value;
                //Faz as contas de quantos itens podem ir pra cada página baseado no tamanho da página
                MontaImpressao(1050, 750);
            }
        }

        public string TotalEmAberto
        {
            get
            {
                return totalEmAberto;
            }
            set
            {
                totalEmAberto = value;
            }
        }

        public string TotalPago
        {
            get
            {
                return totalPago;
            }
            set
            {
                totalPago = value;
            }
        }

        public string TotalBoletos
        {
            get
            {
                return totalBoletos;
            }
            set
            {
                totalBoletos = value;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<DraleRio.Models.StatusDuplicata> ListaStatus 
        {
            get
            {
                return listaStatus;
            }
            set
            {
                listaStatus = value;
            }
        }
        /// <summary>
        /// Fills pages greedily: rows are added while their summed heights fit the available
        /// height, and the first row that does not fit starts the next page. With 1050 the
        /// available height is 910, so rows of 300 fill 300, 600 and 900, and the fourth row (1200)
        /// moves on. An empty list still yields one page with no rows, so listaPaginas[0] exists
        /// afterwards.
        /// </summary>
        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            int readIndex = 0;
            int i;

            double TotalAlturaLayout = alturaPrinter;
            // For the setter's call this gives 1050 − 140 = 910. With header and footer at zero,
            // this is the only deduction.
            double TotalAlturaDisponivel = TotalAlturaLayout - 140;

            double TotalAlturaCabecalho = 00;
            double TotalAlturaRodape = 00;

            TotalAlturaDisponivel = TotalAlturaDisponivel - TotalAlturaCabecalho - TotalAlturaRodape;

            listaPaginas = new List<PaginaControl>();
            PageAtualMostra = 0;

            // ToList throws if ListaMovimentos is null.
            var listaTemp = listaMovimentos.ToList();

            do
            {
                double AlturaAtualPagina = 0;

                PaginaControl pagina = new PaginaControl();
                pagina.TotalBoletos = TotalBoletos;
                pagina.TotalEmAberto = TotalEmAberto;
                pagina.TotalPago = TotalPago;
                pagina.ListaStatus = ListaStatus;

                //Coloca a quantidade de itens segundo o tamanho nas páginas descrecendo a altura das ultimas
                for (i = readIndex; i < listaTemp.Count; i++)
                {
                    // Binding the row to the measuring control lets AlturaMaxima report that row's
                    // height before deciding which page it goes on.
                    itensVendaControl1.ItemCurrent = listaTemp[i];

                    // The i == readIndex test forces at least one row onto every page. This keeps
                    // the do-while moving forward even when a single row is taller than the
                    // available height.
                    if ((AlturaAtualPagina + itensVendaControl1.AlturaMaxima) <= TotalAlturaDisponivel || i == readIndex)
                    {
                        AlturaAtualPagina += itensVendaControl1.AlturaMaxima;
                        pagina.ListaItensMovimento.Add(listaTemp[i]);
                        continue;
                    }
                    else
                    {
                        // The row that did not fit becomes the first row of the next page. A
                        // single row taller than the available height is still placed, alone,
                        // as the first row of its page.
                        readIndex = i;
                        break;
                    }
                }

                pagina.CarregaCabecalho();

                pagina.Height = alturaPrinter;

                pagina.MontaItensNaPagina();

                listaPaginas.Add(pagina);

            } while (i < listaTemp.Count);

            // Page numbers are applied only after every page exists, because each page needs the
            // final total.
            for (int contaPaginas = 0; contaPaginas < listaPaginas.Count; contaPaginas++)
            {
                listaPaginas[contaPaginas].AtualizarPagina(contaPaginas + 1, listaPaginas.Count);
            }

            TotalPages = listaPaginas.Count;

            // A UI element can have only one visual parent, so the panel is emptied before a page
            // is added.
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = (TotalPages).ToString();
        }

        /// <summary>
        /// Moves to the next page. Does nothing on the last page.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            if (PageAtualMostra < (TotalPages - 1))
            {
                PageAtualMostra++;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        /// <summary>
        /// Moves to the previous page. Does nothing on the first page.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (PageAtualMostra > (0))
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
            PageAtualMostra = (TotalPages - 1);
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

        /// <summary>
        /// Shows every page stacked in the panel. PageAtualMostra and the page box keep their
        /// values, so next and previous continue from the page shown before.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            stackPanel1.Children.Clear();
            foreach (PaginaControl pgControl in listaPaginas)
            {
                stackPanel1.Children.Add(pgControl);
            }
        }
    }
}
