/*
 * Builds a single printable page from whichever business object is assigned, previews it and sends
 * it to the printer. Setting any of the source properties stores the object and calls
 * MontaImpressao, which creates a fresh PaginaRebiboVendaControl carrying every source set so far,
 * plus the person, amount and payment method, and shows it in stackPanel1. ValorRecibo,
 * FormaPagamento and Pessoa do not trigger a rebuild, so they reach the page only if they are set
 * before a source property. The navigation, note, person and print handlers all work on
 * listaPaginas, which each rebuild replaces.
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
    using DraleRio.Models;
    public partial class PreViewPrintReciboVendaControl : UserControl
    {
        private int pagePrintAtual = 0;
        private PrintDocument docPrint;
        private CupomFiscalVenda vendaCurrent;
        private OrdemServico ordemServicoCurrent;
        private OrdemServicoGenerica ordemServicoGenericaCurrent;
        private NFE nfeCurrent;
        private DuplicatasRecebimento duplicataRecebimentoCurrent;
        private DuplicatasNFE duplicataNFECurrent;
        private PagamentoComissoes pagamentoComissoesCurrent;
        private decimal valorRecibo;
        private string formaPagamento;
        /// <summary>
        /// Zero-based index of the page shown in stackPanel1; the page number box shows this value
        /// plus one.
        /// </summary>
        private int PageAtualMostra = 0;
        /// <summary>
        /// Page count cached by MontaImpressao; it is 1 after any build, because exactly one page
        /// is added.
        /// </summary>
        private int TotalPages = 0;
        /// <summary>
        /// Pages used for both preview and printing; MontaImpressao replaces the whole list on each
        /// call.
        /// </summary>
        private List<PaginaRebiboVendaControl> listaPaginas;
        /// <summary>
        /// Person copied onto a new page by MontaImpressao; the person picker does not write this
        /// field.
        /// </summary>
        private Pessoa pessoa;

        public PreViewPrintReciboVendaControl()
        {
            this.InitializeComponent();
            // Hidden only at run time, so the designer still shows itensVendaControl1.
            if (!DesignerProperties.GetIsInDesignMode(this))
                this.itensVendaControl1.Visibility = System.Windows.Visibility.Collapsed;
        }

 
        /// <summary>
        /// Called once per page by PrintDocument, where PrintedPageCount is the zero-based index of
        /// the page being produced. With one page, 0 &lt; 0 is false, so HasMorePages stays false
        /// and the job ends after that page.
        /// </summary>
        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.PageVisual = this.listaPaginas[this.docPrint.PrintedPageCount];
            if (docPrint.PrintedPageCount < this.listaPaginas.Count - 1) { e.HasMorePages = true; }
        }

        /// <summary>
        /// The message counts from PrintedPageCount plus one, so a one-page job reads "Imprimindo 1
        /// de 1".
        /// </summary>
        private void docPrint_BeginPage(Object sender, BeginPrintEventArgs e)
        {
            this.busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + this.listaPaginas.Count.ToString();
            this.busyIndicator1.IsBusy = true;
        }


        /// <summary>
        /// Clears the busy indicator that docPrint_BeginPage turned on.
        /// </summary>
        private void docPrint_EndPage(Object sender, EndPrintEventArgs e)
        {
            this.busyIndicator1.IsBusy = false;
        }


        /// <summary>
        /// A new PrintDocument is created on each click, so handlers from an earlier job are never
        /// attached to this one; the string passed to Print is the job name.
        /// </summary>
        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {

            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);
            docPrint.Print("Impressão Recibo");
        }

        /// <summary>
        /// Each source setter rebuilds the preview at the default size of 1050 by 750. If several
        /// sources are set, all of them end up on the page, because MontaImpressao copies every
        /// non-null one.
        /// </summary>
        public CupomFiscalVenda VendaCurrent
        {
            get { return vendaCurrent; }
            set 
            { 
                vendaCurrent = value;
                this.MontaImpressao(1050, 750);
            }
        }
        public OrdemServico OrdemServicoCurrent
        {
            get { return ordemServicoCurrent; }
            set 
            { 
                ordemServicoCurrent = value;
                this.MontaImpressao(1050, 750);
            }
        }
        public OrdemServicoGenerica OrdemServicoGenericaCurrent
        {
            get { return ordemServicoGenericaCurrent; }
            set 
            { 
                ordemServicoGenericaCurrent = value;
                this.MontaImpressao(1050, 750);
            }
        }
        public NFE NFECurrent
        {
            get { return nfeCurrent; }
            set 
            { 
                nfeCurrent = value;
                this.MontaImpressao(1050, 750);
            }
        }

        public DuplicatasRecebimento DuplicataRecebimentoCurrent
        {
            get { return duplicataRecebimentoCurrent; }
            set 
            { 
                duplicataRecebimentoCurrent = value;
                this.MontaImpressao(1050, 750);
            }
        }
        public DuplicatasNFE DuplicataNFECurrent
        {
            get { return duplicataNFECurrent; }
            set 
            { 
                duplicataNFECurrent = value;
                this.MontaImpressao(1050, 750);
            }
        }
        public PagamentoComissoes PagamentoComissoesCurrent
        {
            get { return pagamentoComissoesCurrent; }
            set
            {
                // Hidden because the person picker has no reload branch for commission payments.
                this.btnDfinePessoa.Visibility = System.Windows.Visibility.Collapsed;
                pagamentoComissoesCurrent = value;
                this.MontaImpressao(1050, 750);
            }
        }


        /// <summary>
        /// Only stored here; it takes effect at the next MontaImpressao, and only when it is
        /// greater than zero.
        /// </summary>
        public decimal ValorRecibo
        {
            get { return valorRecibo; }
            set { valorRecibo = value; }
        }

        /// <summary>
        /// Only stored here; it is used at the next MontaImpressao when it is not null or empty.
        /// </summary>
        public string FormaPagamento
        {
            get { return formaPagamento; }
            set { formaPagamento = value; }
        }

        /// <summary>
        /// Builds exactly one page of height alturaPrinter. A zero or negative ValorRecibo and a
        /// null or empty FormaPagamento are not passed on, so the page keeps its own values for
        /// them.
        /// </summary>
        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            double espacolivre = alturaPrinter - 340 - 0 - 0;;
            listaPaginas = new List<PaginaRebiboVendaControl>();
            PaginaRebiboVendaControl pagina= new PaginaRebiboVendaControl();
            if (this.pessoa != null)
            {
                pagina.PessoaSelecionada = this.pessoa;
            }
            if (this.valorRecibo > 0)
            {
                pagina.ValorRecibo = this.valorRecibo;
            }
            if (!string.IsNullOrEmpty(this.formaPagamento))
            {
                pagina.FormaPagamentoRecibo = this.formaPagamento;

            }
            if (this.vendaCurrent != null)
                pagina.VendaCurrent = this.vendaCurrent;
            if (this.ordemServicoCurrent != null)
                pagina.OrdemServicoCurrent = this.ordemServicoCurrent;
            if (this.ordemServicoGenericaCurrent != null)
                pagina.OrdemServicoGenericaCurrent = this.ordemServicoGenericaCurrent;
            if (this.nfeCurrent != null)
                pagina.NFECurrent = this.nfeCurrent;
            if (this.duplicataRecebimentoCurrent != null)
                pagina.DuplicataRecebimentoCurrent = this.duplicataRecebimentoCurrent;
            if (this.duplicataNFECurrent != null)
                pagina.DuplicataNFECurrent = this.duplicataNFECurrent;
            if (this.pagamentoComissoesCurrent != null)
                pagina.PagamentoComissoesCurrent = this.pagamentoComissoesCurrent;
            pagina.Height = alturaPrinter;
            this.listaPaginas.Add(pagina);
            this.TotalPages = this.listaPaginas.Count();
            // The panel is cleared first because an element can have only one parent; the previous
            // page is dropped together with the previous list.
            this.stackPanel1.Children.Clear();
            // PageAtualMostra is not reset here; the only page is index 0, and navigation cannot
            // move past it.
            this.stackPanel1.Children.Add(this.listaPaginas[PageAtualMostra]);
            this.textBoxPagAtual.Text = "1";
            this.textBoxTotalPag.Text = this.TotalPages.ToString(); 
        }



            /// <summary>
            /// Next page. It stops at TotalPages - 1, so with TotalPages 1 the click does nothing.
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

        /// <summary>
        /// Previous page. It stops at index 0.
        /// </summary>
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
        /// Last page, at index TotalPages - 1, which is 0 for a one-page build.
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
        /// Shows every page stacked; PageAtualMostra and the page box keep their values.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            this.stackPanel1.Children.Clear();
            foreach (UserControl uc in this.listaPaginas)
            {
                this.stackPanel1.Children.Add(uc);
            }
        }
        #region Observação

        /// <summary>
        /// Opens the note editor without blocking, prefilled from the first page's textBlockObs;
        /// tela_Closed applies the result.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {

            ObsReciboWindow tela = new ObsReciboWindow();
            tela.Closed += new EventHandler(tela_Closed);
            if (this.listaPaginas.Any())
            {
                tela.textBoxObs.Text = this.listaPaginas[0].textBlockObs.Text; 
            }
            tela.Show();
        }

        void tela_Closed(object sender, EventArgs e)
        {
            ObsReciboWindow obsReciboWindow = sender as ObsReciboWindow;
            // The note is copied only on an OK result (DialogResult true), and it goes to every
            // page so they all match.
            if (obsReciboWindow.DialogResult.HasValue && obsReciboWindow.DialogResult.Value)
            {
                foreach (var pagina in this.listaPaginas)
                {
                    pagina.textBlockObs.Text = obsReciboWindow.textBoxObs.Text;
                }
            }
        }
        #endregion


        public Pessoa Pessoa
        {
            get { return pessoa; }
            set { pessoa = value; }
        }

        #region Defini pessoa

        /// <summary>
        /// Opens the person picker without blocking; pessoaWindow_Closed applies the choice.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {

            SelecionaPessoaWindow TelaTelaVendaWindow = new SelecionaPessoaWindow();
            TelaTelaVendaWindow.Closed += new EventHandler(pessoaWindow_Closed);
            TelaTelaVendaWindow.Show();
        }

        private void pessoaWindow_Closed(object sender, EventArgs e)
        {
            SelecionaPessoaWindow cupomWindow = sender as SelecionaPessoaWindow;
            if (cupomWindow.DialogResult.HasValue && cupomWindow.DialogResult.Value)
            {
                // The chosen person goes only to the existing pages. The pessoa field keeps its
                // old value, so a later rebuild uses whatever the Pessoa property holds.
                foreach (PaginaRebiboVendaControl pagina in this.listaPaginas)
                {
                    pagina.PessoaSelecionada = cupomWindow.PessoaCurrent;
                    // Reloads from the first non-null source in this order: sale, service order,
                    // generic service order, NF-e, receivable, NF-e duplicate. For example, when
                    // both a sale and an NF-e are set, only CarregaVenda runs. A commission
                    // payment on its own triggers no reload.
                    if (this.vendaCurrent != null)
                    {
                        pagina.CarregaVenda();
                    }
                    else if (this.ordemServicoCurrent != null)
                    {
                        pagina.CarregaOrdemServico();
                    }
                    else if (this.ordemServicoGenericaCurrent != null)
                    {
                        pagina.CarregaOrdemServicoGenerica();
                    }
                    else if (this.NFECurrent != null)
                    {
                        pagina.CarregaNFE();
                    }
                    else if (this.duplicataRecebimentoCurrent != null)
                    {
                        pagina.CarregaDuplicataRecebimento();
                    }
                    else if (this.duplicataNFECurrent != null)
                    {
                        pagina.CarregaDuplicataNFE();
                    }
                }
            }
        }
        #endregion

        
    }
}
