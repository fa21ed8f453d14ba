/*
 * Splits the active items of a sale across as many pages as their measured heights need, previews
 * the pages one at a time or all together, and prints them. Assigning VendaCurrent runs
 * MontaImpressao. It makes a PaginaControl the first page and uses PaginaSimplesControl for every
 * page after it, and it measures each item through the hidden itensVendaControl1. Every page
 * receives the same ProdutosCadastrados and ParametrosGerais created in the constructor.
 * Navigation, printing and the person picker all work on the listaPaginas built by the last
 * MontaImpressao.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiComponentes.Controls.Recibo;
using SiComponentes.Controls.Pessoa;
using FentaNia.Dicionarios;
using DraleRio.Models;
using System.Windows.Printing;
using SiComponentes.Controls.Vendas.Impressao;

namespace SiComponentes.Controls.Vendas
{
    public partial class PreViewPrintVendaMaisControl : UserControl
    {
        private PrintDocument docPrint;
        private CupomFiscalVenda vendaCurrent;
        /// <summary>
        /// Created once in the constructor and shared by every page that is built.
        /// </summary>
        private ProdutosCadastrados prodCad = null;
        private ParametrosGerais paramCurrent = null;
        /// <summary>
        /// Holds a PaginaControl for page 1 and PaginaSimplesControl pages after it, so code that
        /// walks the list checks each page's type.
        /// </summary>
        private List<UserControl> listaPaginas;
        private int pagePrintAtual = 0;
        private int PageAtualMostra = 0;
        private int TotalPages = 0;

        public PreViewPrintVendaMaisControl()
        {
            this.InitializeComponent();
            // Collapsed at run time, but MontaImpressao still hands it each item so it can read
            // that item's AlturaMaxima.
            if (!DesignerProperties.GetIsInDesignMode(this))
                this.itensVendaControl1.Visibility = System.Windows.Visibility.Collapsed;

            prodCad = new ProdutosCadastrados();
            paramCurrent = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
        }


        /// <summary>
        /// The zero-based PrintedPageCount picks the page. HasMorePages is set while that index is
        /// below Count - 1; with 3 pages it is true for indexes 0 and 1 and stays false for 2.
        /// </summary>
        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.PageVisual = this.listaPaginas[this.docPrint.PrintedPageCount];
            if (docPrint.PrintedPageCount < this.listaPaginas.Count - 1) { e.HasMorePages = true; }
        }

        private void docPrint_BeginPage(Object sender, BeginPrintEventArgs e)
        {
            this.busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + this.listaPaginas.Count.ToString();
            this.busyIndicator1.IsBusy = true;
        }


        private void docPrint_EndPage(Object sender, EndPrintEventArgs e)
        {
            this.busyIndicator1.IsBusy = false;
        }


        /// <summary>
        /// A new PrintDocument is created on each click, so handlers from earlier jobs are not
        /// attached to this one.
        /// </summary>
        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {

            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);
            docPrint.Print("Impressão Venda");
        }

        public CupomFiscalVenda VendaCurrent
        {
            get { return vendaCurrent; }
            set
            {
                vendaCurrent = value;
                this.MontaImpressao(1050, 750);
            }
        }


        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {

            // numpagina counts the pages built so far and ultitens is the index of the first item
            // not yet placed. i is declared outside the for loop so the do-while can test whether
            // any items remain.
            int numpagina = 0;
            int ultitens = 0;
            int i = 0;
            double espacolivre;
            // Item space on the first page is the height minus 540, which is 510 at the default
            // 1050.
            double espacolivre1 = alturaPrinter - 540 - 0 - 0;
            // Later pages get the full page height for items, 1050 at the default height.
            double espacolivre3 = alturaPrinter;
            listaPaginas = new List<UserControl>();
            // Only items with idSituacoesItens 1 are paginated, in numeroItem order. If there are
            // none, the for loop never runs, i stays 0, and a single empty PaginaControl is built.
            List<ItensCupomFiscal> listaItens = this.vendaCurrent.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1).OrderBy(it => it.numeroItem).ToList();
            do
            {

                double espacoUsado = 0;
                UserControl cabecalho = null;
                if(numpagina > 0)
                {
                    cabecalho = new PaginaSimplesControl();
                    (cabecalho as PaginaSimplesControl).ProdCad = this.prodCad;
                    (cabecalho as PaginaSimplesControl).ParamCurrent = this.paramCurrent;
                    espacolivre = espacolivre3;
                }
                else
                {
                    cabecalho = new PaginaControl();
                    (cabecalho as PaginaControl).ProdCad = this.prodCad;
                    (cabecalho as PaginaControl).ParamCurrent = this.paramCurrent;
                    espacolivre = espacolivre1;
                }
                // If a single item is taller than the free space of an empty continuation page, it
                // is still placed on that page so that ultitens advances.
                for (i = ultitens; i < listaItens.Count; i++)
                {
                    this.itensVendaControl1.ItemCurrent = listaItens[i];

                    // Example at the default height with items 100 tall: page 1 takes five items
                    // (500), and the sixth would reach 600 > 510, so ultitens becomes 5. Page 2
                    // then fits up to ten more within 1050. The forced placement does not apply to
                    // page 1, so an item taller than 510 leaves page 1 empty and starts page 2.
                    if ((numpagina > 0 && espacoUsado == 0) || espacoUsado + this.itensVendaControl1.AlturaMaxima <= espacolivre)
                    {
                        espacoUsado = espacoUsado + this.itensVendaControl1.AlturaMaxima;
                        if (cabecalho is PaginaSimplesControl)
                        {
                            (cabecalho as PaginaSimplesControl).ListaItens.Add(listaItens[i]);
                        }
                        else
                        {
                            (cabecalho as PaginaControl).ListaItens.Add(listaItens[i]);
                        }
                    }
                    else
                    {
                        // Records where the next page starts. Because i < Count at this point, the
                        // do-while builds another page.
                        ultitens = i;
                        break;
                    }
                }

                // VendaCurrent and Height are set after the items are collected, and then
                // MontaItensNaPagina lays those items out.
                if (cabecalho is PaginaSimplesControl)
                {
                    (cabecalho as PaginaSimplesControl).VendaCurrent = this.vendaCurrent;
                    (cabecalho as PaginaSimplesControl).Height = alturaPrinter;
                    (cabecalho as PaginaSimplesControl).MontaItensNaPagina();
                }
                else
                {
                    (cabecalho as PaginaControl).VendaCurrent = this.vendaCurrent;
                    (cabecalho as PaginaControl).Height = alturaPrinter;
                    (cabecalho as PaginaControl).MontaItensNaPagina();
                }
                this.listaPaginas.Add(cabecalho);
                numpagina++;
            } while (i < listaItens.Count);


            // Only PaginaControl pages receive a page number and total. Each build has exactly one
            // such page, the first, so it gets 1 and the full count.
            for (int page = 0; page < this.listaPaginas.Count; page++)
            {
                if (this.listaPaginas[page] is PaginaSimplesControl)
                {
                }
                else
                {
                    (this.listaPaginas[page] as PaginaControl).AtualizarPagina(page + 1, this.listaPaginas.Count);
                }
            }
            this.TotalPages = this.listaPaginas.Count();
            this.stackPanel1.Children.Clear();
            // PageAtualMostra is reset here, so a rebuild always shows the first page.
            PageAtualMostra = 0;
            this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);
            this.textBoxPagAtual.Text = "1";
            this.textBoxTotalPag.Text = this.TotalPages.ToString();
        }



            /// <summary>
            /// Next page, bounded by TotalPages - 1. Each move clears the panel first, because a
            /// page can have only one parent.
            /// </summary>
            private void button3_Click(object sender, RoutedEventArgs e)
        {
            if (PageAtualMostra < this.TotalPages - 1)
            {
                PageAtualMostra++;
                this.stackPanel1.Children.Clear();
                this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);
                this.textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (PageAtualMostra > 0)
            {
                PageAtualMostra--;
                this.stackPanel1.Children.Clear();
                this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);
                this.textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        /// <summary>
        /// Jumps to the last page, index TotalPages - 1.
        /// </summary>
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            PageAtualMostra = this.TotalPages - 1;
            this.stackPanel1.Children.Clear();
            this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);
            this.textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            PageAtualMostra = 0;
            this.stackPanel1.Children.Clear();
            this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);
            this.textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        /// <summary>
        /// Shows all pages stacked without changing PageAtualMostra.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            this.stackPanel1.Children.Clear();
            foreach (UserControl uc in this.listaPaginas)
            {
                this.stackPanel1.Children.Add(uc);
            }
        }

        #region Defini pessoa

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {

            SelecionaPessoaWindow TelaTelaVendaWindow = new SelecionaPessoaWindow();
            TelaTelaVendaWindow.Closed += new EventHandler(pessoaWindow_Closed);
            TelaTelaVendaWindow.Show();
        }

        private void pessoaWindow_Closed(object sender, EventArgs e)
        {
            SelecionaPessoaWindow cupomWindow = sender as SelecionaPessoaWindow;
            // On an OK result, only PaginaControl pages get the person and reload the sale, which
            // means just the first page; continuation pages are left unchanged.
            if (cupomWindow.DialogResult.HasValue && cupomWindow.DialogResult.Value)
            {
                foreach (PaginaControl pagina in this.listaPaginas.OfType<PaginaControl>())
                {
                    pagina.PessoaSelecionada = cupomWindow.PessoaCurrent;
                    pagina.CarregaVenda();
                }
            }
        }
        #endregion
    }
}
