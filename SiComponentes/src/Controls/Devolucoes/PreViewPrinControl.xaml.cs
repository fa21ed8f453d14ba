/*
 * Splits a return's items into page controls, shows them one at a time or all together, and prints
 * them in order. MontaImpressao fills listaPaginas, TotalPages and PageAtualMostra. The navigation
 * buttons and the print handlers read these fields. Setting DevolucoesCurrent to a non-null value
 * is what runs MontaImpressao, so it must happen before any navigation or printing.
 */
namespace SiComponentes.Controls.Devolucoes
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Printing;
    using SiComponentes.Controls.Devolucoes.Impressao;
    using DraleRio.Models;

    /// <summary>
    /// Pré-visualização e impressão de uma devolução (aberta por RelatDevolucoesControl). Mesmo
    /// leiaute da pré-visualização de Entrada/Saída: os itens são repartidos em páginas pela altura
    /// medida no ItensControl escondido.
    /// </summary>
    public partial class PreViewPrinControl : UserControl
    {
        #region Atributos

        private PrintDocument docPrint;
        private Devolucoes devolucoesCurrent;
        /// <summary>
        /// This is a zero-based index into listaPaginas; the page box shows it plus one.
        /// </summary>
        private int PageAtualMostra = 0;
        private int TotalPages = 0;
        private List<PaginaControl> listaPaginas;

        #endregion Atributos

        #region Construtores

        public PreViewPrinControl()
        {
            InitializeComponent();

            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // itensControl1 só mede a altura dos itens em MontaImpressao.
                this.itensControl1.Visibility = Visibility.Collapsed;
            }
        }

        #endregion Construtores

        #region Propriedades

        /// <summary>Devolução impressa; ao atribuir, as páginas são montadas de novo.</summary>
        public Devolucoes DevolucoesCurrent
        {
            get { return this.devolucoesCurrent; }
            set
            {
                this.devolucoesCurrent = value;
                // A null value keeps the pages built before. The height of 1050 leaves 600 for
                // item rows once the 450 header is taken off.
                if (value != null)
                    MontaImpressao(1050, 750);
            }
        }

        #endregion Propriedades

        #region Impressão

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintedPageCount counts the pages already printed, so it indexes the next one. With
            // three pages, counts 0 and 1 set HasMorePages. At count 2 it keeps its default, which
            // ends the job.
            e.PageVisual = this.listaPaginas[docPrint.PrintedPageCount];
            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
                e.HasMorePages = true;
        }

        private void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            // BeginPrint is raised before the first page, so this reads "Imprimindo 1 de N".
            this.busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + listaPaginas.Count.ToString();
            this.busyIndicator1.IsBusy = true;
        }

        private void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            this.busyIndicator1.IsBusy = false;
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            // A new document on each click keeps handlers from piling up. The handlers read
            // PrintedPageCount from this field.
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);
            docPrint.Print("Impressão Devolução");
        }

        #endregion Impressão

        /// <summary>
        /// Reparte os itens da devolução, em ordem de código, em páginas: 450 px de cada página
        /// ficam para cabeçalho e dados do cliente, o resto para as linhas de itens.
        /// </summary>
        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            int j = 0;
            int i;
            double alturaMaximaItens = alturaPrinter - 450;

            this.listaPaginas = new List<PaginaControl>();
            // Items are taken in product-code order. DevolucoesProdutos must not be null.
            List<DevolucoesProdutos> itens = this.devolucoesCurrent.DevolucoesProdutos.OrderBy(it => it.codigoProduto).ToList();

            do
            {
                double alturaAtual = 0.0d;
                var pagina = new PaginaControl();

                // Each pass starts at j, the first item not yet placed. j changes only on a break,
                // so when every remaining item fits, i reaches itens.Count and the do-while stops.
                // With no items at all, a single empty page is still made.
                for (i = j; i < itens.Count; i++)
                {
                    // Assigning ItemCurrent rebinds the hidden control and measures it, so
                    // AlturaMaxima is the height of this item. For example, with 52-high rows and
                    // 600 available, eleven rows use 572. The twelfth would reach 624, so it
                    // starts the next page.
                    itensControl1.ItemCurrent = itens[i];
                    // Uma página aceita sempre ao menos um item, para não repetir páginas vazias.
                    if (alturaAtual + itensControl1.AlturaMaxima <= alturaMaximaItens || pagina.ListaItens.Count == 0)
                    {
                        alturaAtual += itensControl1.AlturaMaxima;
                        pagina.ListaItens.Add(itens[i]);
                    }
                    else
                    {
                        j = i;
                        break;
                    }
                }

                // The header is filled first, then the rows are built from ListaItens.
                pagina.DevolucaoCurrent = this.devolucoesCurrent;
                pagina.Height = alturaPrinter;
                pagina.MontaItensNaPagina();
                this.listaPaginas.Add(pagina);
            }
            while (i < itens.Count);

            // Numbering waits until every page exists, because the total is known only then.
            for (int x = 0; x < this.listaPaginas.Count; x++)
                this.listaPaginas[x].AtualizarPagina(x + 1, listaPaginas.Count);

            TotalPages = listaPaginas.Count;
            PageAtualMostra = 0;
            MostraPagina();
            this.textBoxTotalPag.Text = TotalPages.ToString();
        }

        private void MostraPagina()
        {
            // Clearing first removes the previous page from the panel, since an element can have
            // only one parent.
            this.stackPanel1.Children.Clear();
            this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);
            this.textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        // Próxima
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // These checks keep the index between 0 and TotalPages - 1.
            if (PageAtualMostra < TotalPages - 1)
            {
                PageAtualMostra++;
                MostraPagina();
            }
        }

        // Anterior
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (PageAtualMostra > 0)
            {
                PageAtualMostra--;
                MostraPagina();
            }
        }

        // Última
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            PageAtualMostra = TotalPages - 1;
            MostraPagina();
        }

        // Primeira
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            PageAtualMostra = 0;
            MostraPagina();
        }

        // Todas
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            // Every page is stacked. PageAtualMostra is left unchanged, so Próxima and Anterior
            // continue from the page shown last.
            this.stackPanel1.Children.Clear();
            foreach (PaginaControl pagina in listaPaginas)
                this.stackPanel1.Children.Add(pagina);
        }
    }
}
