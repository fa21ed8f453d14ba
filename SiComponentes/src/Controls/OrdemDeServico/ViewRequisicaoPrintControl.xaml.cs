/*
 * Lays out a service order's products as requisition pages, shows them one at a time or all
 * together, and prints them. Setting OSCurrent runs MontaImpressao, which sorts the products by
 * code and appends a total row. A hidden item control measures each product's height, and products
 * go onto pages until the next one no longer fits. Navigation buttons swap the shown page.
 * Printing hands the same page controls to the print document in order.
 */
using System;
using System.Linq;
using System.Windows.Controls;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class PreViewRequisicaoPrintControl : UserControl
    {
        System.Windows.Printing.PrintDocument docPrint = null;

        int pagePrintAtual = 0;
        private DraleRio.Models.Pessoa pessoa = null;
        private DraleRio.Models.OrdemServico osCurrent;
		private System.Collections.Generic.List<SiComponentes.Controls.OrdemDeServico.Impressao.PaginRequerimentoControl> listaPaginas;

        /// <summary>
        /// Zero-based index of the shown page; the page box shows it plus one.
        /// </summary>
        int PageAtualMostra = 0;
        int TotalPages = 0;
		
        public PreViewRequisicaoPrintControl()
        {
            InitializeComponent();
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                // At run time the item control stays hidden; it is only used to measure each
                // product's height.
                this.itensControl1.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        private void docPrint_PrintPage(object sender, System.Windows.Printing.PrintPageEventArgs e)
        {
            // The count of pages already printed is the index of the page to print; HasMorePages
            // is left false on the last one.
            e.PageVisual = listaPaginas[docPrint.PrintedPageCount];
            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
            {
                e.HasMorePages = true;
            }
        }

        private void docPrint_BeginPage(object sender, System.Windows.Printing.BeginPrintEventArgs e)
        {
            // PrintedPageCount is still zero when printing begins, so this reads "1 of N".
            busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + listaPaginas.Count.ToString();
            busyIndicator1.IsBusy = true;
        }

        private void docPrint_EndPage(object sender, System.Windows.Printing.EndPrintEventArgs e)
        {
            busyIndicator1.IsBusy = false;
        }

        private void buttonImprimir_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            docPrint = new System.Windows.Printing.PrintDocument();
            docPrint.PrintPage += new EventHandler<System.Windows.Printing.PrintPageEventArgs>(this.docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<System.Windows.Printing.BeginPrintEventArgs>(this.docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<System.Windows.Printing.EndPrintEventArgs>(this.docPrint_EndPage);
            docPrint.Print("Impressão Requisição Produtos");

        }


		public DraleRio.Models.Pessoa Pessoa
		{
			get
			{
				return pessoa;
			}
			set
			{
				// Pages copy this value when they are built, so it must be set before OSCurrent.
				pessoa = value;
			}
		}

		public DraleRio.Models.OrdemServico OSCurrent
		{
			get 
			{
				return osCurrent; 
			}
			set
			{
				osCurrent = value;
				// Fixed page size: height 1050, width 750.
				MontaImpressao(1050,750);
			}
		}
		
		public void MontaImpressao(double alturaPrinter, double larguraPrinter)
		{
			int numItensCorrenteLista = 0;
			int z;
		
			// 450 units are reserved outside the product area, e.g. height 1050 leaves 600.
			double alturaDisponivelProdutos = alturaPrinter - 450 - 0 - 0;
			listaPaginas = new System.Collections.Generic.List<SiComponentes.Controls.OrdemDeServico.Impressao.PaginRequerimentoControl>();

			System.Collections.Generic.List<DraleRio.Models.ProdutosOrdemServico> lpro = osCurrent.ProdutosOrdemServico.OrderBy(it => it.codigoProduto).ToList();

			if (osCurrent.ProdutosOrdemServico.Count > 0)
			{
				DraleRio.Models.ProdutosOrdemServico totalItem = new DraleRio.Models.ProdutosOrdemServico();
				totalItem.codigoProduto = "Total:";
				totalItem.quantidade = osCurrent.ProdutosOrdemServico.Sum(it => it.quantidade);
				totalItem.valorTotal = osCurrent.valorProd;
				// The total row sums the quantities but takes its value from valorProd; with no
				// products no total row is added.
				lpro.Add(totalItem);
			}
						
			//pego a lista de Produto/Serviço
			do
			{
				//mostra os itens
				double alturaUsadaProdutosServicos = 0;
				SiComponentes.Controls.OrdemDeServico.Impressao.PaginRequerimentoControl paginaAtual = new SiComponentes.Controls.OrdemDeServico.Impressao.PaginRequerimentoControl();

				paginaAtual.Pessoa = pessoa;

				if (lpro.Count > 0)
					paginaAtual.gridProdServ.Visibility = System.Windows.Visibility.Visible;
				else
					paginaAtual.gridProdServ.Visibility = System.Windows.Visibility.Collapsed;


				for (z = numItensCorrenteLista; z < lpro.Count; z++)
				{
					itensControl1.ItemCurrent = lpro[z];
					// The first product on a page is always placed even if it is taller than the
					// space, so the loop always advances. Example: rows 250 high in 600 give two
					// per page, since a third would need 750.
					if (z == numItensCorrenteLista || alturaUsadaProdutosServicos + itensControl1.AlturaMaxima <= alturaDisponivelProdutos)
					{
						alturaUsadaProdutosServicos = alturaUsadaProdutosServicos + itensControl1.AlturaMaxima;
						paginaAtual.ListaItens.Add(lpro[z]);
					}
					else
					{
						// The page resumes at the product that did not fit.
						numItensCorrenteLista = z;
                        break;
					}
				}

				paginaAtual.OSCurrent = osCurrent;
				paginaAtual.Height = alturaPrinter;
				paginaAtual.MontaItensNaPagina();

				listaPaginas.Add(paginaAtual);

			} while (z < lpro.Count);
			
			//atualiza as paginas
			for (int i = 0; i < listaPaginas.Count; i++)
			{
				// Page numbers are set only after all pages exist, because the total is not known
				// earlier.
				listaPaginas[i].AtualizarPagina(i + 1, listaPaginas.Count);
			}

			TotalPages = listaPaginas.Count;

			stackPanel1.Children.Clear();
			// This shows the first page, matching the box, which always says 1.
			PageAtualMostra = 0;
			stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = TotalPages.ToString();
		}

        private void button3_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Next page; it does nothing on the last page.
            if (PageAtualMostra < TotalPages - 1)
            {
                PageAtualMostra = PageAtualMostra + 1;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
                
            }
        }

        private void button2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Previous page; it does nothing on the first page.
            if (PageAtualMostra > 0)
            {
                PageAtualMostra = PageAtualMostra - 1;
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();

            }
        }

        private void button4_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Jumps to the last page.
            PageAtualMostra = TotalPages - 1;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void button1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Jumps to the first page.
            PageAtualMostra = 0;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);
            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        private void button5_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Shows every page stacked; the single-page buttons clear this again.
            stackPanel1.Children.Clear();
            foreach (var c in listaPaginas)
            {
                stackPanel1.Children.Add(c);
            }
        }
	}
}
