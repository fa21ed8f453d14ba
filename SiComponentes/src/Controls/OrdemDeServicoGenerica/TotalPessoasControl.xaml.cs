/*
 * Builds per-person commission summaries from a list of generic service orders and shows them in a
 * summary grid, a detail grid and a person combo. Assigning ListaOSGenerica runs Atualizar, which
 * filters the orders by the concluded and warranty checkboxes, then builds one total per person
 * and one detail row per person per order. Exibir then narrows the detail grid to the person
 * chosen in the combo or the summary grid and recomputes the detail totals. Other handlers close
 * the tab, open a child window hosting a browser control, or open the selected order in a new tab
 * after a permission check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using QuateRel;
using FentaNia.MyModels;
using FentaNia.Helpers;
using FentaNia.Abas;
using Autenticacao.Permissao;
using FentaNia.Navegador;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    public partial class TotalPessoasControl : UserControl
    {
        /// <summary>
        /// One entry per distinct idPessoa; the summary grid and the combo share these same
        /// objects.
        /// </summary>
        private List<TotPessoaDado> listaTotPessoaDado;
        /// <summary>
        /// One row per person per order, kept unfiltered so Exibir can narrow it by person.
        /// </summary>
        private List<PessoaOSDado> listaPessoaOSDado;
        private List<DraleRio.Models.OrdemServicoGenerica> listaOSGenerica;

        /// <summary>
        /// Every assignment rebuilds both lists and the grids, so the checkbox state at that moment
        /// decides the filtering.
        /// </summary>
        public List<DraleRio.Models.OrdemServicoGenerica> ListaOSGenerica
        {
            get { return listaOSGenerica; }
            set
            {
                listaOSGenerica = value;
                Atualizar();
            }
        }

        private void Atualizar()
        {
            listaTotPessoaDado = new List<TotPessoaDado>();
            listaPessoaOSDado = new List<PessoaOSDado>();
            // The Where calls chain lazily, so with both boxes checked an order must be closed and
            // under warranty.
            IEnumerable<DraleRio.Models.OrdemServicoGenerica> lisAux = listaOSGenerica;

            // IsChecked is nullable; unchecked or indeterminate applies no filter.
            if (chkConcluidas.IsChecked.HasValue && chkConcluidas.IsChecked.Value)
            {
                lisAux = lisAux.Where(it => it.StatusOrdemServico.fechaOS);
            }

            if (chkGarantia.IsChecked.HasValue && chkGarantia.IsChecked.Value)
            {
                lisAux = lisAux.Where(it => it.garantia);
            }


            foreach (var osg in lisAux)
            {
                // Orders with a null or empty person list add nothing to either list.
                if (osg.PessoasOrdemServicoGenerica != null && osg.PessoasOrdemServicoGenerica.Count > 0)
                {
                    foreach (var itemPess in osg.PessoasOrdemServicoGenerica)
                    {
                        // The first order seen for a person creates the entry; later ones add to
                        // it.
                        TotPessoaDado totPessoa = listaTotPessoaDado.FirstOrDefault(it => it.idPessoa == itemPess.idPessoa);

                        if (totPessoa == null)
                        {
                            totPessoa = new TotPessoaDado();
                            totPessoa.idPessoa = itemPess.idPessoa;
                            totPessoa.nome = itemPess.nome;
                            totPessoa.setor = itemPess.setor;
                            // A null percentual counts as 0, so the order still adds to quant and
                            // total but not to comissao.
                            decimal auxPer = (itemPess.percentual != null ? itemPess.percentual.Value : 0);
                            // Holds the distinct percentages as text, one per line, each ending in
                            // a newline, e.g. "10.00\n5.00\n".
                            totPessoa.percentuais = auxPer.ToString("n2") + "\n";
                            totPessoa.quant = 1;
                            totPessoa.total = osg.valor;

                            // For valor 1500 and percentual 10: 1500 * (10 / 100) = 150.00.
                            totPessoa.comissao = decimal.Round(osg.valor * (auxPer / 100), 2);
                            listaTotPessoaDado.Add(totPessoa);
                        }
                        else
                        {
                            decimal auxPer = (itemPess.percentual != null ? itemPess.percentual.Value : 0);


                            // The trailing newline leaves an empty last element, which never
                            // equals an "n2" formatted number.
                            string[] auxPerPalavra = totPessoa.percentuais.Split('\n');
                            bool encontrado = false;
                            foreach (var itemPerc in auxPerPalavra)
                            {
                                if (itemPerc == auxPer.ToString("n2"))
                                {
                                    encontrado = true;
                                }
                            }
                            if (!encontrado)
                            {
                                string auxPerLinha = auxPer.ToString("n2") + "\n";
                                totPessoa.percentuais += auxPerLinha;
                            }

                            totPessoa.quant += 1;
                            totPessoa.total += osg.valor;
                            // Each order's commission is rounded before summing, so the total is a
                            // sum of rounded values.
                            totPessoa.comissao += decimal.Round(osg.valor * (auxPer / 100), 2);
                        }

                        // A missing dataAbertura shows as the current time.
                        PessoaOSDado ped = new PessoaOSDado()
                        {
                            data = osg.dataAbertura != null ? osg.dataAbertura.Value : DateTime.Now,
                            idOS = osg.idOrdemServicoGenerica,
                            nome = totPessoa.nome,
                            percentual = (itemPess.percentual != null ? itemPess.percentual.Value : 0),
                            setor = totPessoa.setor,
                            total = osg.valor,
                            idPessoa = totPessoa.idPessoa
                        };

                        // Same formula and rounding as the person totals, so a person's detail
                        // rows sum to their summary comissao.
                        ped.comissao = decimal.Round((ped.percentual / 100) * ped.total, 2);
                        
                        listaPessoaOSDado.Add(ped);
                    }
                }
            }

            // New list instances replace whatever the grids showed before.
            dataGridResumido.ItemsSource = listaTotPessoaDado;
            dataGridDetalhado.ItemsSource = listaPessoaOSDado;

            comboPessoa.ItemsSource = listaTotPessoaDado;

            // Min and Max run over the full listaOSGenerica, not the filtered orders, so the
            // period ignores the checkboxes; they return null only when no order has a date, which
            // falls back to now.
            DateTime dtMin = listaOSGenerica.Min(it => it.dataAbertura) != null ? listaOSGenerica.Min(it => it.dataAbertura).Value : DateTime.Now;
            DateTime dtMax = listaOSGenerica.Max(it => it.dataAbertura) != null ? listaOSGenerica.Max(it => it.dataAbertura).Value : DateTime.Now;

            txtPerido.Text = "De " + dtMin.ToString("dd/MM/yyyy") + " até " + dtMax.ToString("dd/MM/yyyy");
            // "c2" formats with the current culture's currency symbol.
            txtTot.Text = "TOTAL: " + listaTotPessoaDado.Sum(it => it.total).ToString("c2") +
                            " COMISSÃO: " + listaTotPessoaDado.Sum(it => it.comissao).ToString("c2");
        }

        public TotalPessoasControl()
        {
            InitializeComponent();
            txtParcial.Visibility = Visibility.Collapsed;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Exibir();
        }

        private void Exibir()
        {
            // No selected person means every detail row is shown.
            if (comboPessoa.SelectedItem == null)
            {
                // Clearing ItemsSource first makes the grid reload even when the same list is
                // assigned again.
                dataGridDetalhado.ItemsSource = null;
                dataGridDetalhado.ItemsSource = listaPessoaOSDado;
                txtTotDeta.Text = "TOTAL: " + listaPessoaOSDado.Sum(it => it.total).ToString("c2") +
                            " COMISSÃO: " + listaPessoaOSDado.Sum(it => it.comissao).ToString("c2");
            }
            else
            {
                TotPessoaDado tot = comboPessoa.SelectedItem as TotPessoaDado;
                // The lazy query runs once for the grid and once for each Sum.
                var lis = listaPessoaOSDado.Where(it => it.idPessoa == tot.idPessoa);
                dataGridDetalhado.ItemsSource = null;
                dataGridDetalhado.ItemsSource = lis;
                txtTotDeta.Text = "TOTAL: " + lis.Sum(it => it.total).ToString("c2") +
                            " COMISSÃO: " + lis.Sum(it => it.comissao).ToString("c2");

            }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            ChildWindow janela = new ChildWindow();
            janela.Title = "Imprimir Pessoas Detalhado";
            janela.Width = 800;
            janela.Height = 480;

            NavegadorWebControl navegador = new NavegadorWebControl();
            navegador.EscondeEndereco();
            janela.Content = navegador;

            janela.Show();

            String auxPeri = txtPerido.Text;

            String auxTot = txtTotDeta.Text;

            UtilImpressao ui = new UtilImpressao();

        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            ChildWindow janela = new ChildWindow();
            janela.Title = "Imprimir Totais Pessoas";
            janela.Width = 800;
            janela.Height = 480;

            NavegadorWebControl navegador = new NavegadorWebControl();
            navegador.EscondeEndereco();
            janela.Content = navegador;

            janela.Show();

            String auxPeri = txtPerido.Text; 

            String auxTot = txtTot.Text; 
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the selection makes Exibir treat it as no person chosen.
            comboPessoa.SelectedIndex = -1;
        }

        private void dataGridResumido_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The summary rows are the combo's own items, so this selects the matching person.
            comboPessoa.SelectedItem = dataGridResumido.SelectedItem;
            Exibir();
        }

        private void comboAnalista_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler can fire while the XAML is still loading, before the comboPessoa field
            // is set.
            if (comboPessoa == null)
            {
                return;
            }

            Exibir();
        }

        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            // Returns without notice when the permission check fails.
            if (
              !Permissao.VerificarPermissao(1, 9))
            {
                return;
            }

            // Nothing happens unless a detail row is selected.
            if (dataGridDetalhado.SelectedItem == null)
            {
                return;
            }

            PessoaOSDado ped = dataGridDetalhado.SelectedItem as PessoaOSDado;
            // The order is opened by the idOS stored in the detail row.
            OrdemServicoGenericaControl ose = new OrdemServicoGenericaControl(ped.idOS);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhar Ordem Serviço Genérica", "", ose);

        }

        private void Button_Click_5(object sender, RoutedEventArgs e)
        {
            // Rebuilds from the current list so checkbox changes take effect.
            Atualizar();
        }

    }
}
