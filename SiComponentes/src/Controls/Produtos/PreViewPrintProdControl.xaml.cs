using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;
using FentaNia.Dicionarios;
using SiComponentes.Controls.Produtos.Impressao;

namespace SiComponentes.Controls.Produtos
{
    using DraleRio.Models;

    /// <summary>
    /// Pré-visualização e impressão de uma lista de produtos: dos códigos com quantidades (ListaCodQuant) ou dos
    /// produtos das notas (ObtemProdutosByNFe). A quantidade pedida aparece como o estoque de cada linha; as
    /// páginas são repartidas pela altura das linhas (medida no itensProdutosControl1 escondido).
    /// </summary>
    public partial class PreViewPrintProdControl : UserControl
    {
        private ProdutosCadastrados prodCad;
        private Dictionary<string, decimal> listaCodQuant;
        private List<DraleRio.Models.Produtos> listaProdutos = new List<DraleRio.Models.Produtos>();

        public PreViewPrintProdControl()
        {
            InitializeComponent();
            // Hidden at run time. MontaImpressao still assigns each product to it to read that
            // row's height.
            if (!DesignerProperties.GetIsInDesignMode(this))
                itensProdutosControl1.Visibility = Visibility.Collapsed;
        }

        public Dictionary<string, decimal> ListaCodQuant
        {
            get { return listaCodQuant; }
            set
            {
                listaCodQuant = value;
                busyIndicator1.IsBusy = true;
                prodCad = new ProdutosCadastrados(false);
                // The result arrives later through PropertyChanged. The busy indicator stays on
                // until "Pronto" is raised.
                prodCad.PropertyChanged += new PropertyChangedEventHandler(prodCad_PropertyChanged);
                // One zero per code, so the two lists passed have equal length.
                prodCad.ObterListaProdutos(listaCodQuant.Keys.ToList(), listaCodQuant.Keys.Select(it => 0).ToList());
            }
        }

        public void ObtemProdutosByNFe(List<NFE> notas)
        {
            // Quantities of one code are summed across all notes, e.g. two items with 2 and 3 give
            // 5. Items without a code are skipped, since a Dictionary key cannot be null.
            listaCodQuant = new Dictionary<string, decimal>();
            foreach (var item in notas.SelectMany(n => n.ItensNFE))
            {
                if (item.codigoProduto == null)
                    continue;
                if (listaCodQuant.ContainsKey(item.codigoProduto))
                    listaCodQuant[item.codigoProduto] += item.quantidadeComercial;
                else
                    listaCodQuant.Add(item.codigoProduto, item.quantidadeComercial);
            }
            busyIndicator1.IsBusy = true;
            prodCad = new ProdutosCadastrados(false);
            prodCad.PropertyChanged += new PropertyChangedEventHandler(prodCad_PropertyChanged);
            prodCad.ObterListaProdutosByNFe(notas);
        }

        private void prodCad_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Pronto")
                return;
            busyIndicator1.IsBusy = false;

            // Cópias soltas: a quantidade pedida vai para o estoque da cópia, sem mexer no produto.
            listaProdutos = new List<DraleRio.Models.Produtos>();
            // Products without ProdutosBase are left out, and the rest are ordered by description.
            foreach (DraleRio.Models.Produtos p in prodCad.ListaTodosProdutos.Where(it => it.ProdutosBase != null).OrderBy(it => it.ProdutosBase.descricao))
            {
                DraleRio.Models.Produtos copia = new DraleRio.Models.Produtos();
                copia.ProdutosBase = new ProdutosBase();
                copia.ProdutosEstoque = new ProdutosEstoque();
                copia.ProdutosBase.codigo = p.ProdutosBase.codigo;
                copia.ProdutosBase.descricao = p.ProdutosBase.descricao;
                copia.ProdutosBase.codigoUnidade = p.ProdutosBase.codigoUnidade;
                copia.ProdutosBase.codigoFornecedor = p.ProdutosBase.codigoFornecedor;
                copia.valorVenda = p.valorVenda;
                copia.valorAtacado = p.valorAtacado;
                copia.valorPromocional = p.valorPromocional;
                decimal quantidade;
                // A null code is replaced before the lookup because TryGetValue throws on a null
                // key. With no requested quantity the product's own stock is used, or 0 when it
                // has no stock record.
                copia.ProdutosEstoque.estoque = listaCodQuant != null && listaCodQuant.TryGetValue(p.ProdutosBase.codigo ?? "", out quantidade)
                    ? quantidade
                    : (p.ProdutosEstoque != null ? p.ProdutosEstoque.estoque : 0);
                listaProdutos.Add(copia);
            }
            MontaImpressao(1050);
        }

        public void MontaImpressao(double alturaPrinter)
        {
            // 140 is held back on every page. With 1050 that leaves 910 for rows.
            double alturaMaxima = alturaPrinter - 140;
            listaPaginas = new List<UserControl>();
            int inicio = 0;
            int i;
            // The do loop always builds at least one page, so an empty list still yields one page
            // with a header and no rows.
            do
            {
                double alturaAtual = 0;
                PaginaControl pagina = new PaginaControl();
                for (i = inicio; i < listaProdutos.Count; i++)
                {
                    itensProdutosControl1.ProdCurrent = listaProdutos[i];
                    // The first row of a page is always taken, even when it is taller than the
                    // space, so every pass adds a row and the loop ends. E.g. rows of 100 with 910
                    // free give 9 rows per page.
                    if (alturaAtual == 0 || alturaAtual + itensProdutosControl1.AlturaMaxima <= alturaMaxima)
                    {
                        alturaAtual += itensProdutosControl1.AlturaMaxima;
                        pagina.ListaProdutos.Add(listaProdutos[i]);
                    }
                    else
                    {
                        // The next page starts at the row that did not fit. When the for loop runs
                        // to the end, i equals Count and the do loop stops.
                        inicio = i;
                        break;
                    }
                }
                pagina.CarregaCabecalho();
                pagina.Height = alturaPrinter;
                pagina.MontaItensNaPagina();
                listaPaginas.Add(pagina);
            } while (i < listaProdutos.Count);

            // Pages are numbered only after all exist, because each page shows the total.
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
            // last do nothing.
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
            // There is nothing to print until a list has been laid out.
            if (listaPaginas.Count == 0)
                return;
            pagePrintAtual = 0;
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.Print("Impressão");
        }

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The panel is emptied so the page handed over as PageVisual is no longer a child of
            // the preview panel.
            stackPanel1.Children.Clear();
            e.PageVisual = listaPaginas[pagePrintAtual];
            pagePrintAtual++;
            // PrintPage is raised again while HasMorePages is true. pagePrintAtual is reset to 0
            // before each Print.
            e.HasMorePages = pagePrintAtual < listaPaginas.Count;
        }
    }
}
