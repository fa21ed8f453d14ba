using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;
using DraleRio.Models;
using SiComponentes.Controls.OrdemDeServicoGenerica.Impressao;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    /// <summary>
    /// Impressão da O.S. genérica no leiaute alternativo (parâmetro outraOSGenerica), com as
    /// páginas PaginaOutraGenericaControl. Defina Pessoa, Atendente, Analista e, se quiser, Titulo,
    /// Data e ApenasCabecalho antes de OSCurrent, que monta as páginas.
    /// </summary>
    public partial class PreViewPrintOutraGenericaControl : UserControl
    {
        private OrdemServicoGenerica osCurrent;
        private List<UserControl> listaPaginas = new List<UserControl>();
        private PrintDocument docPrint;
        private int PageAtualMostra = 0;
        private int TotalPages = 0;

        public PreViewPrintOutraGenericaControl()
        {
            InitializeComponent();
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // itensControl1 stays in the tree only to measure rows, and it is hidden outside
                // the designer.
                itensControl1.Visibility = Visibility.Collapsed;
            }
        }

        public DraleRio.Models.Pessoa Pessoa { get; set; }
        public string Atendente { get; set; }
        public string Analista { get; set; }
        public string Titulo { get; set; }
        public DateTime? Data { get; set; }
        public bool ApenasCabecalho { get; set; }

        public OrdemServicoGenerica OSCurrent
        {
            get { return osCurrent; }
            set
            {
                osCurrent = value;
                // The page size is fixed here. Pessoa, Atendente, Analista, Titulo, Data and
                // ApenasCabecalho are read now, so setting them later changes nothing.
                MontaImpressao(1050, 750);
            }
        }

        /// <summary>
        /// As linhas são as entradas, os produtos e os serviços da ordem, cada grupo com a sua
        /// linha de total; uma linha que não cabe na página começa a seguinte.
        /// </summary>
        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            List<ProdutosOrdemServicoGenerica> listaItens = new List<ProdutosOrdemServicoGenerica>();
            // With ApenasCabecalho the list stays empty, and one header-only page is still built.
            if (!ApenasCabecalho)
            {
                if (osCurrent.ProdutosOrdemServicoGenerica.Any(it => it.entrada))
                {
                    listaItens.AddRange(osCurrent.ProdutosOrdemServicoGenerica.Where(it => it.entrada).OrderBy(it => it.codigoProduto));
                    // Total rows sum the quantities, but their values come from the stored
                    // valorEntrada, valorProd and valorServ, which are not recomputed here.
                    listaItens.Add(new ProdutosOrdemServicoGenerica { codigoProduto = "Total entradas:", quantidade = osCurrent.ProdutosOrdemServicoGenerica.Where(it => it.entrada).Sum(it => it.quantidade), valorTotal = osCurrent.valorEntrada });
                }
                if (osCurrent.ProdutosOrdemServicoGenerica.Any(it => !it.entrada))
                {
                    listaItens.AddRange(osCurrent.ProdutosOrdemServicoGenerica.Where(it => !it.entrada).OrderBy(it => it.codigoProduto));
                    listaItens.Add(new ProdutosOrdemServicoGenerica { codigoProduto = "Total produtos:", quantidade = osCurrent.ProdutosOrdemServicoGenerica.Where(it => !it.entrada).Sum(it => it.quantidade), valorTotal = osCurrent.valorProd });
                }
                foreach (var it in osCurrent.ServicosOrdemServicoGenerica.OrderBy(it => it.idServicosOS))
                {
                    // Services become product rows so that one page type prints both. The id is
                    // padded to three digits, so 7 gives 007.
                    listaItens.Add(new ProdutosOrdemServicoGenerica
                    {
                        codigoProduto = it.idServicosOS.ToString("000"),
                        descricaoProduto = it.descricao,
                        descricaoOcorrencia = it.descricaoOcorrencia,
                        quantidade = it.quantidade,
                        valorUnitario = it.valorUnitario,
                        valorTotal = it.valorTotal
                    });
                }
                if (osCurrent.ServicosOrdemServicoGenerica.Count > 0)
                {
                    listaItens.Add(new ProdutosOrdemServicoGenerica { codigoProduto = "Total serviços:", quantidade = osCurrent.ServicosOrdemServicoGenerica.Sum(it => it.quantidade), valorTotal = osCurrent.valorServ });
                }
            }

            // 530 is taken off the page height; at the default 1050 this leaves 520 for item rows.
            double alturaImpressoDisponivel = alturaPrinter - 530;
            listaPaginas = new List<UserControl>();
            int item = 0;
            int i;
            // Being a do-while, this builds at least one page even when there are no rows.
            do
            {
                double contaAltura = 0;
                PaginaOutraGenericaControl pagina = new PaginaOutraGenericaControl(Data, Titulo, ApenasCabecalho, Pessoa, Atendente, Analista);
                for (i = item; i < listaItens.Count; i++)
                {
                    // Setting ItemCurrent on the hidden control yields that row's AlturaMaxima.
                    itensControl1.ItemCurrent = listaItens[i];
                    // The first row of a page is always placed, even if taller than the space, so
                    // an oversized row cannot keep producing empty pages.
                    if (contaAltura == 0 || contaAltura + itensControl1.AlturaMaxima <= alturaImpressoDisponivel)
                    {
                        contaAltura += itensControl1.AlturaMaxima;
                        pagina.ListaItens.Add(listaItens[i]);
                    }
                    else
                    {
                        // The row that did not fit opens the next page.
                        item = i;
                        break;
                    }
                }
                pagina.OSCurrent = osCurrent;
                pagina.Height = alturaPrinter;
                pagina.MontaItensNaPagina();
                listaPaginas.Add(pagina);
            } while (i < listaItens.Count);

            // Page numbers are set only after all pages exist, when the total is known.
            for (int j = 0; j < listaPaginas.Count; j++)
            {
                (listaPaginas[j] as PaginaOutraGenericaControl).AtualizarPagina(j + 1, listaPaginas.Count);
            }

            TotalPages = listaPaginas.Count;
            PageAtualMostra = 0;
            MostraPagina();
            textBoxTotalPag.Text = TotalPages.ToString();
        }

        private void MostraPagina()
        {
            // Cleared first because a page control can have only one parent.
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintedPageCount is the zero-based index of the page being printed; HasMorePages
            // stays false on the last one.
            e.PageVisual = listaPaginas[docPrint.PrintedPageCount];
            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
                e.HasMorePages = true;
        }

        private void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1) + " de " + listaPaginas.Count;
            busyIndicator1.IsBusy = true;
        }

        private void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            busyIndicator1.IsBusy = false;
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);
            docPrint.Print("Impressão OS");
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            PageAtualMostra = 0;
            MostraPagina();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (PageAtualMostra > 0)
            {
                PageAtualMostra--;
                MostraPagina();
            }
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            if (PageAtualMostra < TotalPages - 1)
            {
                PageAtualMostra++;
                MostraPagina();
            }
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            PageAtualMostra = TotalPages - 1;
            MostraPagina();
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            // Shows every page stacked. The panel is cleared first because each page can be in
            // only one parent.
            stackPanel1.Children.Clear();
            foreach (var it in listaPaginas)
            {
                stackPanel1.Children.Add(it);
            }
        }
    }
}
