/*
 * Builds per-analyst totals for a list of service orders and shows them in a summary grid, a
 * detail grid and an analyst picker. Assigning ListaOS, or toggling chkOS, reruns CarregarTotais,
 * which replaces both backing lists and rebinds the grids, the combo and the period and total
 * texts. When chkOS is checked, each order becomes one synthetic detail row whose descricao and
 * idu hold its service and product values as text, and these are parsed back into decimals for the
 * sums. Otherwise the order's own solutions are listed and only count and valor are summed.
 * Selecting an analyst runs Exibir to filter the detail grid, and the print buttons render the
 * current lists as HTML in a child window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Abas;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class TotalSolucoesControl : UserControl
    {
        /// <summary>
        ///   Construtor Padrão
        /// </summary>
        public TotalSolucoesControl()
        {
            InitializeComponent();

            txtParcial.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Detail rows for dataGridDetalhado. A new list is built on every CarregarTotais call.
        /// </summary>
        private List<SolucoesOrdemServico> listaSolucoesOS;
        /// <summary>
        /// One summary row per analyst, in order of first appearance. The same instance backs both
        /// dataGridResumido and comboAnalista.
        /// </summary>
        private List<FentaNia.MyModels.TotSoluDado> listaTotSoluDado;

        private List<OrdemServico> listaOS;
        /// <summary>
        /// Propriedade que recebe a lista de ordens de servico e recarrega os totais
        /// </summary>
        public List<OrdemServico> ListaOS
        {
            get { return listaOS; }
            // The value must not be null, because CarregarTotais iterates it immediately.
            set {
                listaOS = value;
                CarregarTotais();
            }
        }

        /// <summary>
        /// Carrega os Totais a partir da lista de ordens de servico
        /// </summary>
        public void CarregarTotais()
        {
            listaSolucoesOS = new List<SolucoesOrdemServico>();
            listaTotSoluDado = new List<FentaNia.MyModels.TotSoluDado>();

            foreach (OrdemServico itemOrdem in listaOS)
            {
                // IsChecked is a bool?, so only an explicit true selects per-order mode; the
                // indeterminate null state falls to the solutions branch.
                if (chkOS.IsChecked.HasValue && chkOS.IsChecked.Value)
                {
                    // The synthetic row reuses the order id as its own id, so
                    // idSolucoesOrdemServico and idOrdemServico are equal here.
                    SolucoesOrdemServico itemSolu = new SolucoesOrdemServico()
                    {
                        idSolucoesOrdemServico = itemOrdem.idOrdemServico,
                        idOrdemServico = itemOrdem.idOrdemServico,
                        idAnalista = itemOrdem.idAnalistaInicial,
                        valor = itemOrdem.valor,
                        descricao = itemOrdem.valorServ.ToString("n2"),
                        idu = itemOrdem.valorProd.ToString("n2"),
                        data = itemOrdem.dataAbertura
                    };
                    string totServ = "";
                    foreach (var itemServ in itemOrdem.ServicosOrdemServico)
                    {
                        // Each service adds one line: its trimmed description (null becomes
                        // empty), then its valorTotal in currency format in parentheses, then a
                        // newline.
                        totServ += (itemServ.descricao ?? "").Trim() + " (" + itemServ.valorTotal.ToString("c2") + ")\n";
                    }
                    itemSolu.analise = totServ;

                    // Both branches assign a non-null Pessoa, so later name lookups in this mode
                    // always find a person.
                    if (itemOrdem.Pessoa2 != null)
                    {
                        itemSolu.Pessoa = itemOrdem.Pessoa2;
                    }
                    else
                    {
                        itemSolu.Pessoa = new DraleRio.Models.Pessoa();
                        itemSolu.Pessoa.nome = "SEM ANALISTA";
                    }

                    listaSolucoesOS.Add(itemSolu);

                    if (itemSolu.idAnalista.HasValue)
                    {
                        // The list is searched linearly by idAnalista, which keeps at most one
                        // summary row per analyst id.
                        var itemTot = listaTotSoluDado.FirstOrDefault(it => it.idAnalista == itemSolu.idAnalista);
                        if (itemTot == null)
                        {
                            itemTot = new FentaNia.MyModels.TotSoluDado();
                            itemTot.idAnalista = itemSolu.idAnalista.Value;
                            if (itemSolu.Pessoa != null)
                            {
                                itemTot.analista = itemSolu.Pessoa.nome;
                            }
                            else
                            {
                                itemTot.analista = itemSolu.idAnalista.Value.ToString();
                            }

                            // For example, two orders for analyst 5 with valor 100 and 50 give
                            // quant 2 and total 150.
                            itemTot.quant = 1;
                            itemTot.total = itemSolu.valor;

                            // Both parses share one try. A failure is swallowed, and any parse
                            // after the failing one is skipped for this order.
                            try {
                                itemTot.totalServ = decimal.Parse(itemSolu.descricao);
                                itemTot.totalProd = decimal.Parse(itemSolu.idu);
                            } catch { }

                            listaTotSoluDado.Add(itemTot);
                        }
                        else
                        {
                            itemTot.quant += 1;
                            itemTot.total += itemSolu.valor;

                            try {
                                itemTot.totalServ += decimal.Parse(itemSolu.descricao);
                                itemTot.totalProd += decimal.Parse(itemSolu.idu);
                            } catch { }
                        }
                    }
                    else
                    {
                        // Orders without an analyst share one summary row keyed by idAnalista 0.
                        // That row also sums their service and product values.
                        var itemTot = listaTotSoluDado.FirstOrDefault(it => it.idAnalista == 0);
                        if (itemTot == null)
                        {
                            itemTot = new FentaNia.MyModels.TotSoluDado();
                            itemTot.idAnalista = 0;
                            itemTot.analista = "SEM ANALISTA";
                            itemTot.quant = 1;
                            itemTot.total = itemSolu.valor;
                            try {
                                itemTot.totalServ = decimal.Parse(itemSolu.descricao);
                                itemTot.totalProd = decimal.Parse(itemSolu.idu);
                            } catch { }
                            listaTotSoluDado.Add(itemTot);
                        }
                        else
                        {
                            itemTot.quant += 1;
                            itemTot.total += itemSolu.valor;
                            try {
                                itemTot.totalServ += decimal.Parse(itemSolu.descricao);
                                itemTot.totalProd += decimal.Parse(itemSolu.idu);
                            } catch { }
                        }
                    }
                }
                else
                {
                    // In this mode totalServ and totalProd are never assigned, so the summary rows
                    // carry only count and valor.
                    if (itemOrdem.SolucoesOrdemServico != null && itemOrdem.SolucoesOrdemServico.Count > 0)
                    {
                        foreach (var itemSolu in itemOrdem.SolucoesOrdemServico)
                        {
                            listaSolucoesOS.Add(itemSolu);

                            // The lookup compares idAnalista values, so solutions from different
                            // orders by the same analyst accumulate into one row.
                            var itemTot = listaTotSoluDado.FirstOrDefault(it => it.idAnalista == itemSolu.idAnalista);
                            if (itemTot == null)
                            {
                                itemTot = new FentaNia.MyModels.TotSoluDado();

                                itemTot.idAnalista = itemSolu.idAnalista.Value;
                                if (itemSolu.Pessoa != null)
                                {
                                    itemTot.analista = itemSolu.Pessoa.nome;
                                }
                                else
                                {
                                    itemTot.analista = itemSolu.idAnalista.Value.ToString(); 
                                }
                                
                                itemTot.quant = 1;
                                itemTot.total = itemSolu.valor;

                                listaTotSoluDado.Add(itemTot);
                            }
                            else
                            {
                                itemTot.quant += 1;
                                itemTot.total += itemSolu.valor;
                            }
                        }
                    }
                }
            }
            
            // The combo shows the same TotSoluDado rows as the summary grid, so a selection in
            // either one identifies a summary row.
            dataGridResumido.ItemsSource = listaTotSoluDado;
            dataGridDetalhado.ItemsSource = listaSolucoesOS;
            comboAnalista.ItemsSource = listaTotSoluDado;

            // Min and Max over nullable dates return null for an empty list or when every
            // dataAbertura is null, and the period then falls back to today.
            DateTime dataIni = listaOS.Min(it => it.dataAbertura) ?? DateTime.Now;
            DateTime dataFim = listaOS.Max(it => it.dataAbertura) ?? DateTime.Now;
            txtPerido.Text = "De " + dataIni.ToString("dd/MM/yyyy") + " até " + dataFim.ToString("dd/MM/yyyy");
            // The overall totals are summed from the summary rows, not from the detail rows.
            txtTot.Text = "TOTAL: " + listaTotSoluDado.Sum(it => it.total).ToString("c2")
                + "   SERVIÇOS: " + listaTotSoluDado.Sum(it => it.totalServ).ToString("c2")
                + "   PRODUTOS: " + listaTotSoluDado.Sum(it => it.totalProd).ToString("c2");
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Closes the tab through the shared tab manager.
            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Exibir();
        }

        /// <summary>
        /// Filters the detail grid to the analyst selected in the combo and writes that subset's
        /// totals to txtTotDeta. With no selection it shows every detail row.
        /// </summary>
        private void Exibir()
        {
            if (comboAnalista.SelectedItem == null)
            {
                // Setting ItemsSource to null first makes the grid rebind even when the same list
                // instance is assigned again.
                dataGridDetalhado.ItemsSource = null;
                dataGridDetalhado.ItemsSource = listaSolucoesOS;

                // Without a selection, only the plain valor sum is shown, with no labels or
                // service and product split.
                txtTotDeta.Text = listaSolucoesOS.Sum(it => it.valor).ToString("c2");
                return;
            }

            var itemAnalista = comboAnalista.SelectedItem as FentaNia.MyModels.TotSoluDado;
            dataGridDetalhado.ItemsSource = null;
            // Matching is by idAnalista; detail rows with a null idAnalista match the
            // "SEM ANALISTA" row (id 0).
            dataGridDetalhado.ItemsSource = listaSolucoesOS.Where(it => (it.idAnalista ?? 0) == itemAnalista.idAnalista);

            // Service and product sums come from parsing descricao and idu. Rows whose text does
            // not parse add only valor, because the exception is ignored.
            decimal totVal = 0, totServ = 0, totProd = 0;

            foreach (var item in listaSolucoesOS.Where(it => (it.idAnalista ?? 0) == itemAnalista.idAnalista))
            {
                totVal += item.valor;
                try {
                    totServ += decimal.Parse(item.descricao);
                    totProd += decimal.Parse(item.idu);
                } catch { }
            }

            txtTotDeta.Text = "TOTAL: " + totVal.ToString("c2")
                + "   SERVIÇOS: " + totServ.ToString("c2")
                + "   PRODUTOS: " + totProd.ToString("c2");
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // The report opens in a child window containing a browser control with its address bar
            // hidden, and the generated HTML is loaded into it.
            ChildWindow formImpressao = new ChildWindow();
            formImpressao.Title = "Imprimir Analistas Detalhado";
            formImpressao.Width = 800.0;
            formImpressao.Height = 480.0;

            FentaNia.Navegador.NavegadorWebControl win = new FentaNia.Navegador.NavegadorWebControl();
            win.EscondeEndereco();

            formImpressao.Content = win;
            formImpressao.Show();

            // The period and totals are read from the current texts, so the report repeats
            // whatever the last CarregarTotais and Exibir displayed.
            string periodo = txtPerido.Text;
            string totais = txtTotDeta.Text;

            FentaNia.Helpers.UtilImpressao helper = new FentaNia.Helpers.UtilImpressao();

            if (comboAnalista.SelectedItem == null)
            {
                string html = helper.GetListaSolucoesOS(listaSolucoesOS, periodo, totais);
                win.NavegarHTML(html);
                return;
            }

            var itemAnalista = comboAnalista.SelectedItem as FentaNia.MyModels.TotSoluDado;

            // The rows are filtered by the selected analyst's idAnalista before the HTML is
            // generated.
            string html2 = helper.GetListaSolucoesOS(listaSolucoesOS.Where(it => it.idAnalista == itemAnalista.idAnalista).ToList(), periodo, totais);
            win.NavegarHTML(html2);
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            ChildWindow formImpressao = new ChildWindow();
            formImpressao.Title = "Imprimir Totais Soluções Analistas";
            formImpressao.Width = 800.0;
            formImpressao.Height = 480.0;

            FentaNia.Navegador.NavegadorWebControl win = new FentaNia.Navegador.NavegadorWebControl();
            win.EscondeEndereco();

            formImpressao.Content = win;
            formImpressao.Show();

            string periodo = txtPerido.Text;
            // This report uses the overall totals from txtTot and the full summary list, whatever
            // analyst is selected.
            string totais = txtTot.Text;

            FentaNia.Helpers.UtilImpressao helper = new FentaNia.Helpers.UtilImpressao();

            string html = helper.GetListaTotSoluDado(listaTotSoluDado, periodo, totais);

            win.NavegarHTML(html);
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the selection raises comboAnalista_SelectionChanged, and Exibir then shows
            // every detail row. Nothing is raised if no item was selected.
            comboAnalista.SelectedIndex = -1;
        }

        private void dataGridResumido_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changing the combo selection raises its own SelectionChanged, which also calls
            // Exibir, so the filter can run twice for one click.
            comboAnalista.SelectedItem = dataGridResumido.SelectedItem;
            Exibir();
        }

        private void comboAnalista_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // combo sendo instanciado
            if (comboAnalista == null)
                return;

            Exibir();
        }

        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            // If VerificarPermissao returns false, the handler returns without any message.
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(1, 9))
                return;

            SolucoesOrdemServico itemTabela = dataGridDetalhado.SelectedItem as SolucoesOrdemServico;
            if (itemTabela == null)
                return;

            // Opens the order in a new tab. In per-order mode idOrdemServico is the order's own
            // id; in the solutions branch it comes from the solution row.
            OrdemServicoControl form = new OrdemServicoControl(itemTabela.idOrdemServico);
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhar Ordem Serviço", "", form, 0);
        }

        private void chkOS_Checked(object sender, RoutedEventArgs e)
        {
            // Checking or unchecking switches the aggregation mode, so both lists are rebuilt from
            // ListaOS.
            CarregarTotais();
        }

        private void chkOS_Unchecked(object sender, RoutedEventArgs e)
        {
            CarregarTotais();
        }
    }
}
