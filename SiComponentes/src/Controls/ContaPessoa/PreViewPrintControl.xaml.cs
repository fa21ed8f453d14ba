/*
 * Shows a customer account's movements in a grid with credit and debit totals, and prints the
 * visual element paginaImpressao as one page. The list and the two totals are set from outside
 * before printing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;
using DraleRio.Models;

namespace SiComponentes.Controls.ContaPessoa
{
    /// <summary>
    /// Pré-visualização e impressão das contas de clientes listadas na busca de contas (FenmeLix
    /// BuscaPessoaContaControl): os movimentos e os totais de créditos e de débitos, já formatados por quem abre.
    /// </summary>
    public partial class PreViewPrintControl : UserControl
    {
        private List<PessoaConta> listaMovimentos = new List<PessoaConta>();

        public PreViewPrintControl()
        {
            InitializeComponent();
        }

        public string TotalCreditos
        {
            get { return textBlockTotCreditos.Text; }
            // The setter adds the label, so the getter returns the labelled text: setting "10,00"
            // reads back as "Total créditos: 10,00".
            set { textBlockTotCreditos.Text = "Total créditos: " + value; }
        }

        public string TotalDebitos
        {
            get { return textBlockTotDebitos.Text; }
            set { textBlockTotDebitos.Text = "Total débitos: " + value; }
        }

        public List<PessoaConta> ListaMovimentos
        {
            get { return listaMovimentos; }
            set
            {
                // A null list is replaced with an empty one, so neither the grid nor the getter
                // ever sees null.
                listaMovimentos = value ?? new List<PessoaConta>();
                dataGridMovimentos.ItemsSource = listaMovimentos;
            }
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            PrintDocument docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.Print("Conta de clientes");
        }

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The same element shown on screen is printed, and HasMorePages false ends the job
            // after this single page.
            e.PageVisual = paginaImpressao;
            e.HasMorePages = false;
        }
    }
}
