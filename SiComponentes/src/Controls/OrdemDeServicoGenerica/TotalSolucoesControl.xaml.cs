/*
 * Summarises the solutions recorded on a list of generic service orders, per analyst and in
 * detail. Setting ListaOSGenerica flattens all solutions into listaSolucoesOS and groups them into
 * one TotSoluDado per idAnalista with a count and summed valor. It binds those lists to the two
 * grids and the analyst combo, then fills the period and grand total. Exibir filters the detail
 * grid and its total by the combo's analyst, which the summary grid's selection also drives. Other
 * buttons render either list as HTML in a browser control inside a ChildWindow, or open a
 * solution's order in a new tab after a permission check. ListaOSGenerica must be set before the
 * buttons are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.MyModels;
using FentaNia.Helpers;
using FentaNia.Abas;
using FentaNia.Navegador;

namespace SiComponentes.Controls.OrdemDeServicoGenerica {
    public partial class TotalSolucoesControl : UserControl {
        /// <summary>
        /// Every solution of every order, rebuilt on each set of ListaOSGenerica.
        /// </summary>
        private List<DraleRio.Models.SolucoesOrdemServicoGenerica> listaSolucoesOS;
        /// <summary>
        /// One entry per analyst id, holding the count and value sum.
        /// </summary>
        private List<TotSoluDado> listaTotSoluDado;

        public TotalSolucoesControl() {
            InitializeComponent();
            txtParcial.Visibility = Visibility.Collapsed;
        }

        List<DraleRio.Models.OrdemServicoGenerica> listaOSGenerica;
        public List<DraleRio.Models.OrdemServicoGenerica> ListaOSGenerica {
            get { return listaOSGenerica; }
            set {
                listaOSGenerica = value;
                listaSolucoesOS = new List<DraleRio.Models.SolucoesOrdemServicoGenerica>();
                listaTotSoluDado=new List<TotSoluDado>();
                foreach (var it in listaOSGenerica) {
                    if (it.SolucoesOrdemServicoGenerica != null && it.SolucoesOrdemServicoGenerica.Count>0) {
                        foreach (var itemSolu in it.SolucoesOrdemServicoGenerica) {
                            listaSolucoesOS.Add(itemSolu);
                            // The first solution of an analyst creates the entry and later ones
                            // add to it. Example: analyst 7 with values 100 and 50 ends with quant
                            // 2 and total 150.
                            var lTotSoluDado=listaTotSoluDado.FirstOrDefault(it10 => it10.idAnalista==itemSolu.idAnalista);
                            if(lTotSoluDado==null){
                                lTotSoluDado=new TotSoluDado();
                                // Requires idAnalista to have a value; .Value throws
                                // InvalidOperationException on a null id.
                                lTotSoluDado.idAnalista=itemSolu.idAnalista.Value;
                                // When Pessoa is not loaded, the analyst is labelled by the id
                                // text instead of a name.
                                if(itemSolu.Pessoa!=null){
                                    lTotSoluDado.analista=itemSolu.Pessoa.nome;
                                }else{
                                    lTotSoluDado.analista=itemSolu.idAnalista.Value.ToString();    
                                }
                                lTotSoluDado.quant=1;
                                lTotSoluDado.total=itemSolu.valor;
                                listaTotSoluDado.Add(lTotSoluDado);
                            }else{
                                lTotSoluDado.quant+=1;
                                lTotSoluDado.total+=itemSolu.valor;
                            }
                        }
                    }
                }
                dataGridResumido.ItemsSource = listaTotSoluDado;
                dataGridDetalhado.ItemsSource = listaSolucoesOS;
                // Combo and summary grid share the same objects, so a grid selection can be
                // assigned directly as the combo's SelectedItem.
                comboAnalista.ItemsSource = listaTotSoluDado;

                // Min and Max over nullable dates return null for an empty list or all-null dates,
                // and then both ends fall back to now.
                DateTime dtabertura = listaOSGenerica.Min(it => it.dataAbertura) ?? DateTime.Now;
                DateTime dtencerrado = listaOSGenerica.Max(it => it.dataAbertura) ?? DateTime.Now;
                txtPerido.Text = "De " + dtabertura.ToString("dd/MM/yyyy") + " até " + dtencerrado.ToString("dd/MM/yyyy");
                txtTot.Text = "TOTAL: " + listaTotSoluDado.Sum(it => it.total).ToString("c2");
            }
        }


        private void Button_Click(object sender, RoutedEventArgs e) {
            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e) {
            Exibir();
        }

        private void Exibir() {
            if (comboAnalista.SelectedItem == null) {
                // Clearing ItemsSource first forces the grid to rebind, even when the same list is
                // assigned again.
                dataGridDetalhado.ItemsSource = null;
                dataGridDetalhado.ItemsSource = listaSolucoesOS;
                txtTotDeta.Text = listaSolucoesOS.Sum(it10 => it10.valor).ToString("c2");
            } else {
                var itTot = comboAnalista.SelectedItem as TotSoluDado;
                dataGridDetalhado.ItemsSource = null;
                // The filtered query is deferred, so it is evaluated when the grid enumerates it.
                dataGridDetalhado.ItemsSource = listaSolucoesOS.Where(it10 => it10.idAnalista == itTot.idAnalista);
                txtTotDeta.Text = "TOTAL: "+listaSolucoesOS.Where(it10 => it10.idAnalista == itTot.idAnalista).Sum(it10 => it10.valor).ToString("c2");
            }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e) {
            ChildWindow x = new ChildWindow();
            x.Title = "Imprimir Analistas Detalhado";
            x.Width = 800;
            x.Height = 480;
            NavegadorWebControl navegador = new NavegadorWebControl();
            navegador.EscondeEndereco();
            x.Content = navegador;

            x.Show();
            string periodo = txtPerido.Text;
            // Uses the detail total last written by Exibir, so the printout matches the filter on
            // screen.
            string tot = "TOTAL GERAL: " + txtTotDeta.Text;
            UtilImpressao util = new UtilImpressao();
            // Same filter as Exibir: all solutions when no analyst is selected, otherwise only
            // that analyst's.
            if (comboAnalista.SelectedItem == null) {
                string html = util.GetListaSolucoesOSGenerica(listaSolucoesOS, periodo, tot);
                navegador.NavegarHTML(html);
            } else {
                var itTot = comboAnalista.SelectedItem as TotSoluDado;
                string html = util.GetListaSolucoesOSGenerica(listaSolucoesOS.Where(it10 => it10.idAnalista == itTot.idAnalista).ToList(), periodo, tot);
                navegador.NavegarHTML(html);
            }
        }

        private void Button_Click_3(object sender, RoutedEventArgs e) {
             ChildWindow x = new ChildWindow();
             x.Title = "Imprimir Totais Soluções Analistas";
             x.Width = 800;
             x.Height = 480;
             NavegadorWebControl navegador = new NavegadorWebControl();
             navegador.EscondeEndereco();
             x.Content = navegador;

             x.Show();
             string periodo = txtPerido.Text;
             // The grand total comes from the summary label filled when ListaOSGenerica was set.
             string tot = "TOTAL GERAL: " + txtTot.Text;
             UtilImpressao util = new UtilImpressao();
             string html = util.GetListaTotSoluDado(listaTotSoluDado, periodo, tot);
             navegador.NavegarHTML(html);
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e) {
            // Clearing the selection raises comboAnalista_SelectionChanged, which runs Exibir and
            // shows all solutions again.
            comboAnalista.SelectedIndex = -1;
        }

        private void dataGridResumido_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Setting the combo also raises its SelectionChanged, so Exibir can run twice for one
            // grid click.
            comboAnalista.SelectedItem = dataGridResumido.SelectedItem;
            Exibir();
        }

        private void comboAnalista_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // SelectionChanged can fire during InitializeComponent, before the comboAnalista field
            // is assigned.
            if (comboAnalista == null)
                return;
            else Exibir();
        }

        private void Button_Click_4(object sender, RoutedEventArgs e) {
            // Returns without any message when permission is denied or no detail row is selected.
            if(!Autenticacao.Permissao.Permissao.VerificarPermissao(1,9)){
                return;
            }
            if(dataGridDetalhado.SelectedItem==null){
                return;
            }
            var it = dataGridDetalhado.SelectedItem as DraleRio.Models.SolucoesOrdemServicoGenerica;
            // Opens the order that owns the selected solution, by its idOrdemServicoGenerica, in a
            // new tab.
            OrdemServicoGenericaControl a = new OrdemServicoGenericaControl(it.idOrdemServicoGenerica);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhar Ordem Serviço Genérica", "",a);
        }
    }
}
