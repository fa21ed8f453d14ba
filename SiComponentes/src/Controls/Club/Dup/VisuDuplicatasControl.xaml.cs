/*
 * Shows duplicatas for a chosen period and filters through the DomainDataSource riaDominio, which
 * runs on this control's own ClubContext. btnExibir_Click checks the filters, fills the query
 * parameters by position and reloads; DomainDataSource_LoadedData then rebuilds listaDup and the
 * total, paid, open and boleto counts shown in text blocks. Grid selection sets current, which the
 * modify and detail buttons pass to a DetaDuplicataControl opened in a new tab, while delete
 * removes selected rows and submits, which triggers a reload. Printing builds an HTML report from
 * listaDup and the displayed totals and shows it in a ChildWindow.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using TallaTro.ClubModels;
using FentaNia.Abas;
using SiComponentes.Controls.Club.Relatorios;
using FentaNia.Navegador;



namespace SiComponentes.Controls.Club.Dup
{
    public partial class VisuDuplicatasControl : UserControl
    {
        ClubContext contexto = new ClubContext();
        decimal totAberto = 0;
        decimal totPago = 0;
        decimal tot = 0;
        decimal boletos = 0;
        /// <summary>
        /// Holds the entities of the last successful load so hbPrint_Click reports the same rows
        /// the totals were computed from.
        /// </summary>
        List<Duplicatas> listaDup = new List<Duplicatas>();
        private Duplicatas _current;
        public Duplicatas current
        {
            get { return _current; }
            set { _current = value; }
        }

        public VisuDuplicatasControl()
        {
            InitializeComponent();
            this.riaDominio.DomainContext = contexto;
            int daysMonth = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            // The start date is parsed from "year/month/01" with the month padded to two digits,
            // so month 3 gives ".../03/01" and the default period runs from the first of the
            // current month to today.
            this.comboDataI.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
            this.comboDataF.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
        }

        private void DomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {

            // Totals and listaDup are rebuilt only when TrataErros returns true; otherwise the
            // previous values stay on screen.
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {


                totAberto = 0;
                totPago = 0;
                tot = 0;
                boletos = 0;
                listaDup.Clear();
                foreach (Entity item in e.Entities)
                {

                    Duplicatas menu = (Duplicatas)item;
                    listaDup.Add(menu);
                    // A null valor counts as 0 and a null pago counts as open, so items of 100
                    // paid, 50 unpaid and null unpaid give total 150, paid 100, open 50 and 2
                    // boletos.
                    tot += menu.valor != null ? (decimal)menu.valor : 0;
                    if (menu.pago != null && (bool)menu.pago)
                    {
                        totPago += menu.valor != null ? (decimal)menu.valor : 0;
                    }
                    else
                    {
                        totAberto += menu.valor != null ? (decimal)menu.valor : 0;
                        boletos++;
                    }
                }

                // "c2" and "n0" format with the current culture, and hbPrint_Click later reuses
                // these exact strings.
                this.textBlockTotal.Text = tot.ToString("c2");
                this.textBlockTotalPago.Text = totPago.ToString("c2");
                this.textBlockTotalDups.Text = totAberto.ToString("c2");
                this.textBlockBoletos.Text = boletos.ToString("n0");


            }

        }

        private void DomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                // After a successful submit the source is cleared and reloaded with the same
                // parameters so the grid and totals match the server.
                riaDominio.Clear();
                riaDominio.Load();
            }
        }

        private void hbNovo_Click(object sender, RoutedEventArgs e)
        {
            DetaDuplicataControl detalhesBase = new DetaDuplicataControl();
            detalhesBase.Novo();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Novo Pagamento", detalhesBase, 0);
        }

        /// <summary>
        /// With no current item the click does nothing; current keeps the last selected row even
        /// after the selection is cleared.
        /// </summary>
        private void hbModificar_Click(object sender, RoutedEventArgs e)
        {
            if (current == null)
            {

            }
            else
            {
                DetaDuplicataControl detalhesBase = new DetaDuplicataControl();
                detalhesBase.id = current.id;
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Modificar Pagamento", detalhesBase, 0);
            }

        }

        private void hbDeta_Click(object sender, RoutedEventArgs e)
        {
            if (current == null)
            {

            }
            else
            {
                DetaDuplicataControl detalhesBase = new DetaDuplicataControl();
                detalhesBase.id = current.id;
                // Same path as modifying, except AtivarDesativar(false) is called on the control
                // before its tab opens.
                detalhesBase.AtivarDesativar(false);
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhar Pagamento", detalhesBase, 0);
            }
        }

        private void hbDel_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedItems.Count == 0)
            {
                MessageBox.Show("ESCOLHA AO MENOS UM ITEM");
            }
            else
            {
                // Both confirmations must be accepted; cancelling either returns before anything
                // is removed.
                if (MessageBox.Show("DESEJA REMOVER AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) { return; }
                if (MessageBox.Show("DESEJA REALMENTE REMOVER AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) { return; }
                // Selected items are copied first because removing rows from the DataView changes
                // SelectedItems, which cannot be enumerated while it changes.
                List<Duplicatas> listaSelecionada = new List<Duplicatas>();
                foreach (object itemSelec in dataGrid.SelectedItems)
                {
                    listaSelecionada.Add(itemSelec as Duplicatas);
                }
                foreach (Duplicatas extMenu in listaSelecionada)
                {
                    riaDominio.DataView.Remove(extMenu);
                }
                // Submitting raises DomainDataSource_SubmittedChanges, which reloads the list when
                // no error is reported.
                riaDominio.SubmitChanges();
            }
        }

        private void hbPrint_Click(object sender, RoutedEventArgs e)
        {

            ChildWindow cw = new ChildWindow();
            cw.Title = "Imprimir Pagamento";
            cw.Width = 800;
            cw.Height = 480;

            // The rows come from the last load, not the current grid selection, while the title
            // lines read the combos as they are now.
            List<Duplicatas> ListaIns = listaDup;

            string titulo = "";
            // The period check runs after the window is created but before it is shown, so a
            // missing date returns without opening it.
            if (!this.comboDataI.SelectedDate.HasValue || !this.comboDataF.SelectedDate.HasValue)
            {
                MessageBox.Show("INFORME O PERIODO");
                return;
            }
            titulo = comboDataI.SelectedDate.Value.ToString("dd/MM/yyyy") + " até " + comboDataF.SelectedDate.Value.ToString("dd/MM/yyyy") + "\n";


            if (comboTipo.SelectedItem != null)
            {
                ComboBoxItem na2 = comboTipo.SelectedItem as ComboBoxItem;
                titulo += "TIPO: " + na2.Content.ToString() + "\n";
            }

            if (comboCategoria.SelectedItem != null)
            {
                ComboBoxItem na2 = comboCategoria.SelectedItem as ComboBoxItem;
                titulo += "CATEGORIA: " + na2.Content.ToString() + "\n";
            }

            if (comboStatus.SelectedItem != null)
            {
                ComboBoxItem na2 = comboStatus.SelectedItem as ComboBoxItem;
                titulo += "STATUS: " + na2.Content.ToString() + "\n";
            }

            // The totals are taken from the displayed text and joined with &nbsp; because the
            // report is rendered as HTML.
            string total = "TOTAL: " + this.textBlockTotal.Text + "&nbsp;&nbsp;EM ABERTO: " + this.textBlockTotalDups.Text + "&nbsp;&nbsp;PAGO: " + this.textBlockTotalPago.Text + "&nbsp;&nbsp;BOLETOS: " + this.textBlockBoletos.Text;
            bool exportClicked = false;
            // The returned string is passed to the browser control as HTML once the window is
            // shown.
            string abrirArquivo = RelatorioUtil.ImprimirDuplicatas(ListaIns, titulo, total, exportClicked);

            NavegadorWebControl nav = new NavegadorWebControl();
            nav.EscondeEndereco();
            cw.Content = nav;
            cw.Show();
            nav.NavegarHTML(abrirArquivo);
        }

        private void btnExibir_Click(object sender, RoutedEventArgs e)
        {
            // Filters are checked in this order and only the first missing one is reported.
            if (!this.comboDataI.SelectedDate.HasValue || !this.comboDataF.SelectedDate.HasValue)
            {
                MessageBox.Show("INFORME O PERIODO");
            }
            else
                if (this.comboTipo.SelectedItem == null)
                {
                    MessageBox.Show("ESCOLHA O TIPO");
                }
                else
                    if (this.comboCategoria.SelectedItem == null)
                    {
                        MessageBox.Show("ESCOLHA A CATEGORIA");
                    }
                    else
                        if (this.comboStatus.SelectedItem == null)
                        {
                            MessageBox.Show("ESCOLHA O STATUS");
                        }
                        else
                        {

                            // Parameters are set by position, so indexes 0 to 8 must match the
                            // order of riaDominio's QueryParameters; tipo and categoria go as
                            // their displayed text, the other combos as selected indexes.
                            this.riaDominio.QueryParameters[0].Value = this.comboPeriodo.SelectedIndex;
                            this.riaDominio.QueryParameters[1].Value = (DateTime)this.comboDataI.SelectedDate;
                            this.riaDominio.QueryParameters[2].Value = (DateTime)this.comboDataF.SelectedDate;
                            this.riaDominio.QueryParameters[3].Value = this.comboTipoBusca.SelectedIndex;
                            this.riaDominio.QueryParameters[4].Value = this.txtBusca.Text;
                            this.riaDominio.QueryParameters[5].Value = this.txtLocalPag.Text;
                            this.riaDominio.QueryParameters[6].Value = ((comboTipo.SelectedItem as ComboBoxItem).Content).ToString();
                            this.riaDominio.QueryParameters[7].Value = ((comboCategoria.SelectedItem as ComboBoxItem).Content).ToString();
                            this.riaDominio.QueryParameters[8].Value = this.comboStatus.SelectedIndex;


                            // If a load is already running or loading is not allowed, the new
                            // parameters are set but no load starts until a later click.
                            if (this.riaDominio.CanLoad && !this.riaDominio.IsLoadingData)
                            {
                                this.riaDominio.Clear();
                                this.riaDominio.Load();
                            }
                        }
        }

        /// <summary>
        /// A null selection is ignored, so current is never cleared here.
        /// </summary>
        private void dataGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (dataGrid.SelectedItem == null)
            {
            }
            else current = dataGrid.SelectedItem as Duplicatas;
        }
    }
}
