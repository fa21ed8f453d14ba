/*
 * Builds and shows a paginated print preview for one service order or a list of them, and prints
 * those same pages through a Silverlight PrintDocument. Setting OSCurrent or ListaOS runs the
 * matching build method. That method flattens entries, products, services and solutions into one
 * row list, with a total row after each section. It then measures each row with the hidden
 * itensControl1 and splits the rows into PaginaGenericaControl pages, or, when the default general
 * parameter calls for it, makes a single PaginaViaInternaGenericaControl internal copy. The pages
 * go into listaPaginas, which the navigation buttons show one at a time in stackPanel1 and the
 * print handlers send in order, so a build must run before any navigation or print click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Printing;
using DraleRio.Models;
using SiComponentes.Controls.OrdemDeServicoGenerica.Impressao;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    public partial class PreViewPrintGenericaControl : UserControl
    {
        /// <summary>
        /// Set anew on each print click; the page handlers read its PrintedPageCount to pick which
        /// page of listaPaginas to send and to number the progress text.
        /// </summary>
        private PrintDocument docPrint;                                                         // Documento que efetua impressão

        private OrdemServicoGenerica osCurrent;                        // Variavel para receber a OS que sera impressa
        private List<OrdemServicoGenerica> listaOS;                    // Variavel para receber uma lista de OS que sera impressa
        /// <summary>
        /// Rebuilt from scratch by each build method and shared by the preview buttons and the
        /// print handlers, so printing sends exactly the pages the preview last built; an element
        /// is either a PaginaGenericaControl or a PaginaViaInternaGenericaControl.
        /// </summary>
        private List<UserControl> listaPaginas;                                         // Variavel que guarda as paginas que serão impressas

        int pagePrintAtual = 0;                                                                 // Pagina atual que esta preparando a impressao
        /// <summary>
        /// Index into listaPaginas of the page shown in stackPanel1; each build resets it to 0, and
        /// the navigation buttons move it between 0 and TotalPages - 1.
        /// </summary>
        int PageAtualMostra = 0;                                                                // Pagina atual mostrada no preview
        /// <summary>
        /// Equals listaPaginas.Count after a build; the navigation buttons use it as their upper
        /// bound.
        /// </summary>
        int TotalPages = 0;                                                                             // Total de paginas da impressao

        public PreViewPrintGenericaControl()
        {
            InitializeComponent();
            // itensControl1 is hidden at runtime so it does not appear in the preview; the build
            // methods still assign rows to it to read their height, so the control must stay in
            // the layout.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                itensControl1.Visibility = Visibility.Collapsed;
            }
        }

        #region Print
        // Printdocument eventt Handlers
        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintedPageCount counts the pages already sent, so it is the zero-based index of the
            // page being printed: with three pages the calls see 0, 1 and 2.
            e.PageVisual = listaPaginas[docPrint.PrintedPageCount];
            // HasMorePages is set only while pages remain after the current one; on the last page
            // (index 2 of 3) the flag stays false and the job ends.
            if (docPrint.PrintedPageCount < listaPaginas.Count - 1)
                e.HasMorePages = true;
        }

        private void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
            // At BeginPrint no page has been printed yet, so PrintedPageCount + 1 is 1 and the
            // text reads like "Imprimindo 1 de 3"; this text is set once per job, not per page.
            busyIndicator1.BusyContent = "Imprimindo " + (docPrint.PrintedPageCount + 1).ToString() + " de " + listaPaginas.Count.ToString();
            busyIndicator1.IsBusy = true;
        }

        private void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
            // Hides the busy indicator that BeginPrint turned on, once the print job ends.
            busyIndicator1.IsBusy = false;
        }

        // Dispara a impressão
        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            // A new PrintDocument per click keeps the handlers from being attached twice to one
            // object; it prints whatever listaPaginas holds at this moment.
            docPrint = new PrintDocument();
            docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            docPrint.BeginPrint += new EventHandler<BeginPrintEventArgs>(docPrint_BeginPage);
            docPrint.EndPrint += new EventHandler<EndPrintEventArgs>(docPrint_EndPage);
            // The string is the document name given to the print job.
            docPrint.Print("Impressão OS");
        }
        #endregion

        // Properties
        public OrdemServicoGenerica OSCurrent
        {
            get { return osCurrent; }
            set
            {
                osCurrent = value;
                // Assigning an order rebuilds the whole preview at once, with 1050 as page height
                // and 750 as width, replacing the pages and resetting the page shown.
                MontaImpressao(1050, 750);

            }
        }

        public List<OrdemServicoGenerica> ListaOS
        {
            get { return listaOS; }
            set
            {
                listaOS = value;
                // Assigning a list rebuilds the preview with the pages of every order in list
                // order, all in one sequence, using the same 1050 by 750 size.
                MontaImpressaoLista(1050, 750);
            }
        }


        // Monta preview para uma OS
        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            // New dictionary objects are created on every build; the general parameters and the
            // person lookups come from them.
            FentaNia.Dicionarios.ParametrosGeraisCadastrados pGerais =
                new FentaNia.Dicionarios.ParametrosGeraisCadastrados();

            // The first general parameter flagged padrao decides whether an internal copy is used;
            // when none is flagged, paramSO is null and the normal item pages are built.
            ParametrosGerais paramSO = pGerais.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao == true);

            // Used only to find the analyst of a solution whose Pessoa is not loaded.
            FentaNia.Dicionarios.PessoasCadastradas pessoasCadastradas = new FentaNia.Dicionarios.PessoasCadastradas();
            // Controla item atual da paginacao
            int item = 0;
            // Declared outside the do loop because the do-while condition reads the index where
            // the inner for loop stopped.
            int i;

            // Controla altura do espaco pra impressao
            double alturaImpressoDisponivel = alturaPrinter - 530 - 0 - 0;
            // A new list drops the pages of any earlier build, and PageAtualMostra goes back to
            // the first page.
            listaPaginas = new List<UserControl>();
            PageAtualMostra = 0;

            // Builds the internal copy only when a default parameter exists, its
            // imprimeViaInternaOS is set, the order has no dataConcluido and it has no
            // dataEntregue. Example: flag on, not concluded, not delivered gives the internal
            // copy; the same order with a delivery date gets the normal pages.
            if (!(paramSO != null && paramSO.imprimeViaInternaOS && OSCurrent.dataConcluido == null) || osCurrent.dataEntregue != null)
            {
                // Entries, products, services and solutions are all flattened into this one list
                // of ProdutosOrdemServicoGenerica rows, each section followed by its total row, so
                // pagination treats every row alike.
                List<ProdutosOrdemServicoGenerica> listaItens = new List<ProdutosOrdemServicoGenerica>();

                // Monta entradas
                if (osCurrent.ProdutosOrdemServicoGenerica.Any(it => it.entrada))
                {
                    // Entries are sorted by product code, and the order's own product objects are
                    // added as rows.
                    foreach (var it in osCurrent.ProdutosOrdemServicoGenerica.Where(it => it.entrada).OrderBy(it => it.codigoProduto))
                    {
                        listaItens.Add(it);
                    }
                    // Monta linha total entradas
                    ProdutosOrdemServicoGenerica linhaTotal1 = new ProdutosOrdemServicoGenerica();
                    linhaTotal1.codigoProduto = "Total entradas:";
                    // The total row's quantity is summed here from the entry rows, while its value
                    // is taken from the order's valorEntrada rather than summed.
                    linhaTotal1.quantidade = osCurrent.ProdutosOrdemServicoGenerica.Where(it => it.entrada).Sum(it => it.quantidade);
                    linhaTotal1.valorTotal = osCurrent.valorEntrada;
                    listaItens.Add(linhaTotal1);
                }

                // Monta produtos
                if (osCurrent.ProdutosOrdemServicoGenerica.Any(it => !it.entrada))
                {
                    foreach (var produto in osCurrent.ProdutosOrdemServicoGenerica.Where(it => !it.entrada).OrderBy(it => it.codigoProduto))
                    {
                        // The block is appended when brand or model is filled, or when the serial
                        // number is filled, and the text does not already end with it. Example:
                        // marca, modelo and numeroSerie all empty skips it. A null
                        // descricaoOcorrencia concatenates as empty text, so the result is just
                        // the block.
                        string blocoMarca = "\nMARCA: " + produto.marca + " MODELO: " + produto.modelo + "\nNº SÉRIE: " + produto.numeroSerie;
                        if ((!(string.IsNullOrEmpty(produto.marca) && string.IsNullOrEmpty(produto.modelo)) || !string.IsNullOrEmpty(produto.numeroSerie))
                            && (produto.descricaoOcorrencia == null || !produto.descricaoOcorrencia.EndsWith(blocoMarca, StringComparison.Ordinal)))
                        {
                            // This writes into the order's own product entity, not into a copy
                            // made for printing. The block is appended only when the value does
                            // not already end with it.
                            produto.descricaoOcorrencia = produto.descricaoOcorrencia + blocoMarca;
                        }
                        listaItens.Add(produto);
                    }
                    // Monta linha total produtos
                    ProdutosOrdemServicoGenerica linhaTotalProd = new ProdutosOrdemServicoGenerica();
                    linhaTotalProd.codigoProduto = "Total produtos:";
                    // As with entries, the quantity is summed over the non-entry products, and the
                    // value comes from the order's valorProd.
                    linhaTotalProd.quantidade = osCurrent.ProdutosOrdemServicoGenerica.Where(it => !it.entrada).Sum(it => it.quantidade);
                    linhaTotalProd.valorTotal = osCurrent.valorProd;
                    listaItens.Add(linhaTotalProd);
                }

                // Monta Servicos
                foreach (var it in osCurrent.ServicosOrdemServicoGenerica.OrderBy(it => it.idServicosOS))
                {
                    ProdutosOrdemServicoGenerica linha = new ProdutosOrdemServicoGenerica();
                    // Services are reshaped into product rows so one page layout shows them; the
                    // numeric id becomes a three-digit code, so 7 becomes "007".
                    linha.codigoProduto = it.idServicosOS.ToString("000");
                    linha.descricaoProduto = it.descricao;
                    linha.descricaoOcorrencia = it.descricaoOcorrencia;
                    linha.quantidade = it.quantidade;
                    linha.valorUnitario = it.valorUnitario;
                    linha.valorTotal = it.valorTotal;
                    listaItens.Add(linha);
                }

                // Monta linha total serviços
                if (osCurrent.ServicosOrdemServicoGenerica.Count > 0)
                {
                    // Quantity is summed from the services, and the value is read from the order's
                    // valorServ.
                    ProdutosOrdemServicoGenerica linhaTotal2 = new ProdutosOrdemServicoGenerica();
                    linhaTotal2.codigoProduto = "Total serviços:";
                    linhaTotal2.quantidade = osCurrent.ServicosOrdemServicoGenerica.Sum(it => it.quantidade);
                    linhaTotal2.valorTotal = osCurrent.valorServ;
                    listaItens.Add(linhaTotal2);
                }

                // Monta soluções
                foreach (var solucao in osCurrent.SolucoesOrdemServicoGenerica.OrderByDescending(it => it.data))
                {
                    // Solutions are listed newest first; with OrderByDescending on a nullable
                    // date, those without a date sort last and get no code text.
                    ProdutosOrdemServicoGenerica linhaSolucao = new ProdutosOrdemServicoGenerica();
                    if (solucao.data.HasValue)
                    {
                        linhaSolucao.codigoProduto = solucao.data.Value.ToString("dd/MM/yy");
                    }
                    if (solucao.Pessoa != null)
                    {
                        // When the Pessoa navigation is loaded, the label joins idAnalista with
                        // the name; otherwise the analyst is looked up by id, and if the lookup
                        // finds no one the description stays empty.
                        linhaSolucao.descricaoProduto = solucao.idAnalista.Value + " - " + solucao.Pessoa.nome;
                    }
                    else
                    {
                        DraleRio.Models.Pessoa analista = pessoasCadastradas.BuscaPessoaByIdLocal(solucao.idAnalista);
                        if (analista != null)
                        {
                            linhaSolucao.descricaoProduto = analista.idPessoa + " - " + analista.nome;
                        }
                    }
                    linhaSolucao.descricaoOcorrencia = solucao.analise;
                    // Each solution counts as one unit, so both its unit and total value equal
                    // solucao.valor.
                    linhaSolucao.quantidade = 1;
                    linhaSolucao.valorUnitario = solucao.valor;
                    linhaSolucao.valorTotal = solucao.valor;
                    listaItens.Add(linhaSolucao);
                }

                if (osCurrent.SolucoesOrdemServicoGenerica.Count > 0)
                {
                    // Monta linha total soluções
                    ProdutosOrdemServicoGenerica linhaTotal3 = new ProdutosOrdemServicoGenerica();
                    linhaTotal3.codigoProduto = "Total soluções:";
                    // Unlike the other totals, both the quantity (number of solutions) and the
                    // value (sum of their valor) are computed here instead of read from the order.
                    linhaTotal3.quantidade = osCurrent.SolucoesOrdemServicoGenerica.Count;
                    linhaTotal3.valorTotal = osCurrent.SolucoesOrdemServicoGenerica.Sum(it => it.valor);
                    listaItens.Add(linhaTotal3);
                }

                // Each pass of the do loop makes one page. At least one page is always made: with
                // an empty listaItens the for loop does nothing, i stays 0, and the single page
                // collapses its row grid and shows only order data.
                do
                {
                    // Guarda o valor da soma dos objetos na página atual
                    double contaAltura = 0;

                    // Cria página atual
                    PaginaGenericaControl pagina = new PaginaGenericaControl();

                    if (listaItens.Count > 0)
                    {
                        pagina.gridProdServ.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        pagina.gridProdServ.Visibility = Visibility.Collapsed;
                    }

                    // Percorre a lista de objetos
                    for (i = item; i < listaItens.Count; i++)
                    {
                        // A row is measured by assigning it to the hidden itensControl1 and
                        // reading AlturaMaxima, so a row's height depends on how that control lays
                        // out the row's text.
                        itensControl1.ItemCurrent = listaItens[i];
                        // Verifica se cabe na página
                        if (contaAltura == 0 || contaAltura + itensControl1.AlturaMaxima <= alturaImpressoDisponivel)
                        {
                            // With alturaPrinter 1050 the row space is 1050 - 530 = 520. With rows
                            // 200 high, the first fits (0 to 200) and so does the second (400).
                            // The third would reach 600 > 520, so item becomes 2 and a new page
                            // starts. The contaAltura == 0 test places the first row even if it is
                            // taller than 520, so an oversized row gets its own page instead of
                            // looping forever.
                            contaAltura += itensControl1.AlturaMaxima;

                            pagina.ListaItens.Add(listaItens[i]);
                        }
                        else
                        {
                            // Senão, marca ultimo item mostrado para proxima pagina
                            item = i;
                            // The break leaves i below Count, so the do-while runs again starting
                            // at item; when the for loop reaches the end, i equals Count and the
                            // loop stops.
                            break;
                        }
                    }

                    // Carrega informações que vão aparecer na pagina
                    pagina.OSCurrent = osCurrent;

                    pagina.Height = alturaPrinter;

                    // Runs after the page's rows, order and height are set, so the page lays out
                    // its content with all of them in place.
                    pagina.MontaItensNaPagina();

                    // Guarda página
                    listaPaginas.Add(pagina);

                    // Repete o loop enquanto existirem objetos a serem montados
                } while (i < listaItens.Count);

                // Percorre a lista de páginas atualizando número de página
                for (int j = 0; j < listaPaginas.Count; j++)
                {
                    (listaPaginas[j] as PaginaGenericaControl).AtualizarPagina(j + 1, listaPaginas.Count());
                }

                // Preenche dados para outras propriedades
                TotalPages = listaPaginas.Count();

                // mostra pagina atual
                stackPanel1.Children.Clear();
                // The preview shows one page at a time; clearing the panel first removes the
                // previous page, since an element can sit in only one panel at a time.
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

                // The counter goes back to 1, matching PageAtualMostra reset to 0.
                textBoxPagAtual.Text = "1";
                textBoxTotalPag.Text = TotalPages.ToString();
            }
            else
            {
                // The internal copy is a single page: no rows are gathered and no page number is
                // set on it.
                PaginaViaInternaGenericaControl paginaVia = new PaginaViaInternaGenericaControl();

                // Carrega informações que vão aparecer na pagina
                paginaVia.OSCurrent = osCurrent;

                // The page gets the printer height, like the normal pages.
                paginaVia.Height = alturaPrinter;

                // Guarda página
                listaPaginas.Add(paginaVia);

                // Preenche dados para outras propriedades
                TotalPages = listaPaginas.Count();

                // mostra pagina atual
                stackPanel1.Children.Clear();
                // Shows the internal copy, the only page in listaPaginas.
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

                textBoxPagAtual.Text = "1";
                textBoxTotalPag.Text = TotalPages.ToString();

            }
        }

        // Monta preview para uma OS da lista
        public void MontaImpressaoLista(double alturaPrinter, double larguraPrinter)
        {
            // Repeats the steps of MontaImpressao for each order in listaOS, appending every
            // order's pages to one shared listaPaginas.
            FentaNia.Dicionarios.ParametrosGeraisCadastrados pGerais =
                    new FentaNia.Dicionarios.ParametrosGeraisCadastrados();

            ParametrosGerais paramSO = pGerais.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao == true);

            FentaNia.Dicionarios.PessoasCadastradas pessoasCadastradas = new FentaNia.Dicionarios.PessoasCadastradas();
            // Controla item atual da paginacao
            int item = 0;
            int i;

            // Controla altura do espaco pra impressao
            double alturaImpressoDisponivel = alturaPrinter - 530 - 0 - 0;
            listaPaginas = new List<UserControl>();
            PageAtualMostra = 0;

            // The loop variable osCurrent hides the field of the same name, so each page gets this
            // loop's order, and the field behind OSCurrent is left as it was.
            foreach (var osCurrent in listaOS)
            {
                // Reset because each order's listaItens starts again at index 0.
                item = 0;

                // The same internal-copy rule is checked per order, so one list can mix
                // internal-copy pages and normal pages.
                if (!(paramSO != null && paramSO.imprimeViaInternaOS && osCurrent.dataConcluido == null) || osCurrent.dataEntregue != null)
                {
                    List<ProdutosOrdemServicoGenerica> listaItens = new List<ProdutosOrdemServicoGenerica>();

                    // Monta entradas
                    if (osCurrent.ProdutosOrdemServicoGenerica.Any(it => it.entrada))
                    {
                        foreach (var it in osCurrent.ProdutosOrdemServicoGenerica.Where(it => it.entrada).OrderBy(it => it.codigoProduto))
                        {
                            listaItens.Add(it);
                        }
                        // Monta linha total entradas
                        ProdutosOrdemServicoGenerica linhaTotal1 = new ProdutosOrdemServicoGenerica();
                        linhaTotal1.codigoProduto = "Total entradas:";
                        linhaTotal1.quantidade = osCurrent.ProdutosOrdemServicoGenerica.Where(it => it.entrada).Sum(it => it.quantidade);
                        linhaTotal1.valorTotal = osCurrent.valorEntrada;
                        listaItens.Add(linhaTotal1);
                    }

                    // Monta produtos
                    if (osCurrent.ProdutosOrdemServicoGenerica.Any(it => !it.entrada))
                    {
                        foreach (var produto in osCurrent.ProdutosOrdemServicoGenerica.Where(it => !it.entrada).OrderBy(it => it.codigoProduto))
                        {
                            string blocoMarca = "\nMARCA: " + produto.marca + " MODELO: " + produto.modelo + "\nNº SÉRIE: " + produto.numeroSerie;
                            if ((!(string.IsNullOrEmpty(produto.marca) && string.IsNullOrEmpty(produto.modelo)) || !string.IsNullOrEmpty(produto.numeroSerie))
                                && (produto.descricaoOcorrencia == null || !produto.descricaoOcorrencia.EndsWith(blocoMarca, StringComparison.Ordinal)))
                            {
                                // This writes into the product object inside ListaOS; the EndsWith
                                // check keeps a second build of the same list from adding the
                                // block again.
                                produto.descricaoOcorrencia = produto.descricaoOcorrencia + blocoMarca;
                            }
                            listaItens.Add(produto);
                        }
                        // Monta linha total produtos
                        ProdutosOrdemServicoGenerica linhaTotalProd = new ProdutosOrdemServicoGenerica();
                        linhaTotalProd.codigoProduto = "Total produtos:";
                        linhaTotalProd.quantidade = osCurrent.ProdutosOrdemServicoGenerica.Where(it => !it.entrada).Sum(it => it.quantidade);
                        linhaTotalProd.valorTotal = osCurrent.valorProd;
                        listaItens.Add(linhaTotalProd);
                    }

                    // Monta Servicos
                    foreach (var it in osCurrent.ServicosOrdemServicoGenerica.OrderBy(it => it.idServicosOS))
                    {
                        ProdutosOrdemServicoGenerica linha = new ProdutosOrdemServicoGenerica();
                        linha.codigoProduto = it.idServicosOS.ToString("000");
                        linha.descricaoProduto = it.descricao;
                        linha.descricaoOcorrencia = it.descricaoOcorrencia;
                        linha.quantidade = it.quantidade;
                        linha.valorUnitario = it.valorUnitario;
                        linha.valorTotal = it.valorTotal;
                        listaItens.Add(linha);
                    }

                    // Monta linha total serviços
                    if (osCurrent.ServicosOrdemServicoGenerica.Count > 0)
                    {
                        ProdutosOrdemServicoGenerica linhaTotal2 = new ProdutosOrdemServicoGenerica();
                        linhaTotal2.codigoProduto = "Total serviços:";
                        linhaTotal2.quantidade = osCurrent.ServicosOrdemServicoGenerica.Sum(it => it.quantidade);
                        linhaTotal2.valorTotal = osCurrent.valorServ;
                        listaItens.Add(linhaTotal2);
                    }

                    // Monta soluções
                    foreach (var solucao in osCurrent.SolucoesOrdemServicoGenerica.OrderByDescending(it => it.data))
                    {
                        ProdutosOrdemServicoGenerica linhaSolucao = new ProdutosOrdemServicoGenerica();
                        if (solucao.data.HasValue)
                        {
                            linhaSolucao.codigoProduto = solucao.data.Value.ToString("dd/MM/yy");
                        }
                        if (solucao.Pessoa != null)
                        {
                            linhaSolucao.descricaoProduto = solucao.idAnalista.Value + " - " + solucao.Pessoa.nome;
                        }
                        else
                        {
                            DraleRio.Models.Pessoa analista = pessoasCadastradas.BuscaPessoaByIdLocal(solucao.idAnalista);
                            if (analista != null)
                            {
                                linhaSolucao.descricaoProduto = analista.idPessoa + " - " + analista.nome;
                            }
                        }
                        linhaSolucao.descricaoOcorrencia = solucao.analise;
                        linhaSolucao.quantidade = 1;
                        linhaSolucao.valorUnitario = solucao.valor;
                        linhaSolucao.valorTotal = solucao.valor;
                        listaItens.Add(linhaSolucao);
                    }

                    if (osCurrent.SolucoesOrdemServicoGenerica.Count > 0)
                    {
                        // Monta linha total soluções
                        ProdutosOrdemServicoGenerica linhaTotal3 = new ProdutosOrdemServicoGenerica();
                        linhaTotal3.codigoProduto = "Total soluções:";
                        linhaTotal3.quantidade = osCurrent.SolucoesOrdemServicoGenerica.Count;
                        linhaTotal3.valorTotal = osCurrent.SolucoesOrdemServicoGenerica.Sum(it => it.valor);
                        listaItens.Add(linhaTotal3);
                    }

                    do
                    {
                        // Guarda o valor da soma dos objetos na página atual
                        double contaAltura = 0;

                        // Cria página atual
                        PaginaGenericaControl pagina = new PaginaGenericaControl();

                        if (listaItens.Count > 0)
                        {
                            pagina.gridProdServ.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            pagina.gridProdServ.Visibility = Visibility.Collapsed;
                        }

                        // Percorre a lista de objetos
                        for (i = item; i < listaItens.Count; i++)
                        {
                            itensControl1.ItemCurrent = listaItens[i];
                            // Verifica se cabe na página
                            if (contaAltura == 0 || contaAltura + itensControl1.AlturaMaxima <= alturaImpressoDisponivel)
                            {
                                contaAltura += itensControl1.AlturaMaxima;

                                pagina.ListaItens.Add(listaItens[i]);
                            }
                            else
                            {
                                // Senão, marca ultimo item mostrado para proxima pagina
                                item = i;
                                break;
                            }
                        }

                        // Carrega informações que vão aparecer na pagina
                        pagina.OSCurrent = osCurrent;

                        pagina.Height = alturaPrinter;

                        pagina.MontaItensNaPagina();

                        // Guarda página
                        listaPaginas.Add(pagina);

                        // Repete o loop enquanto existirem objetos a serem montados
                    } while (i < listaItens.Count);

                    // Percorre a lista de páginas atualizando número de página
                    for (int j = 0; j < listaPaginas.Count; j++)
                    {
                        // The type test is needed because internal-copy pages from earlier orders
                        // may be in the list. All pages built so far are renumbered after each
                        // order. Example: order A makes 2 pages and order B makes 1; after A they
                        // read 1/2 and 2/2, after B they read 1/3, 2/3 and 3/3.
                        if (listaPaginas[j] is PaginaGenericaControl)
                            (listaPaginas[j] as PaginaGenericaControl).AtualizarPagina(j + 1, listaPaginas.Count());
                    }

                    // Preenche dados para outras propriedades
                    TotalPages = listaPaginas.Count();

                    // mostra pagina atual
                    stackPanel1.Children.Clear();
                    // The preview is refreshed after every order; what remains is the first page
                    // of the whole list and the total count of all pages.
                    stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

                    textBoxPagAtual.Text = "1";
                    textBoxTotalPag.Text = TotalPages.ToString();
                }
                else
                {
                    // This order contributes a single internal-copy page at its place in the
                    // sequence.
                    PaginaViaInternaGenericaControl paginaVia = new PaginaViaInternaGenericaControl();

                    // Carrega informações que vão aparecer na pagina
                    paginaVia.OSCurrent = osCurrent;

                    // The page gets the printer height, like the normal pages.
                    paginaVia.Height = alturaPrinter;

                    // Guarda página
                    listaPaginas.Add(paginaVia);

                    // Preenche dados para outras propriedades
                    TotalPages = listaPaginas.Count();

                    // mostra pagina atual
                    stackPanel1.Children.Clear();
                    // PageAtualMostra is 0, so this still shows the first page of the whole list.
                    stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

                    textBoxPagAtual.Text = "1";
                    textBoxTotalPag.Text = TotalPages.ToString();

                }
            }
        }

        #region PageNavitagion

        /// <summary>
        /// Moves forward one page and stops at the last index, TotalPages - 1.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Mostra próxima página
            if (PageAtualMostra < TotalPages - 1)
            {
                PageAtualMostra++;
                // mostra pagina atual
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();


            }
        }

        /// <summary>
        /// Moves back one page and stops at index 0.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // Mostra página anterior
            if (PageAtualMostra > 0)
            {
                PageAtualMostra--;

                // mostra pagina atual
                stackPanel1.Children.Clear();
                stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

                textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
            }
        }

        /// <summary>
        /// Jumps to the last page, using TotalPages from the last build.
        /// </summary>
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            // Mostra ultima página
            PageAtualMostra = TotalPages - 1;

            // mostra pagina atual
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        /// <summary>
        /// Jumps back to index 0 and shows that page alone.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Mostra primeira página
            PageAtualMostra = 0;

            // mostra pagina atual
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(listaPaginas[PageAtualMostra]);

            textBoxPagAtual.Text = (PageAtualMostra + 1).ToString();
        }

        // Disponibiliza todas as paginas em um scroll view vertical
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first stops pages from being added twice to the panel; the next navigation
            // click clears it again and shows a single page.
            stackPanel1.Children.Clear();

            foreach (var it in listaPaginas)
            {
                stackPanel1.Children.Add(it);
            }
        }
        #endregion
    }
}
