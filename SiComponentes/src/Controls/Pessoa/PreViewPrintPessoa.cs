/*
 * Builds one ImpressaoMalaDiretaControl page per person when ListaPessoas is set. It shows the
 * pages one at a time in stackPanel1 with first, previous, next and last buttons, or all of them
 * at once, and prints them through a PrintDocument at one page per person. PageAtualMostra is the
 * zero-based index of the page shown, while textBoxPagAtual shows it one-based.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using SiComponentes.Controls.Pessoa.Impressao;

namespace SiComponentes.Controls.Pessoa
{
    public partial class PreViewPrintPessoa : UserControl
    {
        /// <summary>
        /// A new PrintDocument is created for each print click.
        /// </summary>
        PrintDocument docPrint;
        List<ImpressaoMalaDiretaControl> listaPaginas;
        List<DraleRio.Models.Pessoa> listaPessoas;

        int pagePrintAtual = 0;
        /// <summary>
        /// Zero-based index into listaPaginas of the page shown; it is kept between 0 and
        /// TotalPages - 1.
        /// </summary>
        int PageAtualMostra = 0;
        int TotalPages = 0;


        public PreViewPrintPessoa()
        {
            InitializeComponent();
        }

        public List<DraleRio.Models.Pessoa> ListaPessoas
        {
            get
            {
                return listaPessoas;
            }
            set
            {
                listaPessoas = value;
                // Setting the list rebuilds every page at once, so the people must be assigned
                // after the control exists.
                MontaImpressao(1050d, 750d);
            }
        }

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintedPageCount serves as the page index. With 3 pages, the calls at counts 0 and 1
            // set HasMorePages, and the call at count 2 leaves it false, which ends the job.
            e.PageVisual = listaPaginas[docPrint.PrintedPageCount];

            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
            {
                e.HasMorePages = true;
            }
        }
        private void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
        }

        private void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
        }

        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            //Criar "listaPaginas" apartir de uma "lista de dados"
            listaPaginas = new List<ImpressaoMalaDiretaControl>();
            // listaPessoas must already be set, because it is iterated directly.
            foreach (DraleRio.Models.Pessoa pessoa in listaPessoas)
            {
                //Cria pagina e passa a pessoa
                ImpressaoMalaDiretaControl impPagina = new ImpressaoMalaDiretaControl();
                impPagina.Pessoa = pessoa;
                listaPaginas.Add(impPagina);
            }
            TotalPages = listaPaginas.Count();

            stackPanel1.Children.Clear();

            // After a rebuild, the preview always returns to the first page.
            PageAtualMostra = 0;
            if (listaPaginas.Count > 0)
            {
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            }

            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = TotalPages.ToString();
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);

            docPrint.Print("Impressão Mala Direta");
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Next moves forward only while a later page exists, so it stops at the last page.
            if (PageAtualMostra < TotalPages - 1)
            {
                PageAtualMostra++;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // Previous stops at the first page.
            if (PageAtualMostra > 0)
            {
                PageAtualMostra--;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }

        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            // With no pages there is nothing to show, so the last button does nothing.
            if (TotalPages == 0) { return; }
            PageAtualMostra = TotalPages - 1;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The first button also does nothing when there are no pages.
            if (TotalPages == 0) { return; }
            PageAtualMostra = 0;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            // Shows every page stacked in the panel; any navigation button clears the panel and
            // goes back to showing one page.
            stackPanel1.Children.Clear();
            foreach(ImpressaoMalaDiretaControl impressao in listaPaginas){
                stackPanel1.Children.Add(impressao);
            }
        }

    }
}
