/*
 * Lists movement records for a chosen date range and optional person, then sums them as sangria or
 * suprimento for a report screen. The constructor fills the movement-type combo, sets the default
 * dates and binds two summary collections to their list views. The search button sets the person
 * query parameter and reloads the domain data source. Its LoadedData handler rebuilds both
 * collections and the two total boxes from the loaded rows. The remaining buttons pass the loaded
 * rows to a print preview tab, a non-fiscal printer or an Excel export window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiUtilVisual;
using System.Collections.ObjectModel;
using DraleRio.Models;

namespace SiComponentes.Controls.Relatorios
{
    public partial class RelatMaloteMovimentoControl : UserControl
    {
        #region Declaração de Variaveis

        /// <summary>
        /// Source of every list shown in tipoMovimentoComboBox; the tipoComboBox filter always
        /// starts again from its ListaTodosTipoMovimento.
        /// </summary>
        private FentaNia.Dicionarios.TipoMovimentoCadastrados tipoMovimentoCadastrados;

        #endregion

        #region Metodos Construtor

        public RelatMaloteMovimentoControl()
        {
            InitializeComponent();

            tipoMovimentoCadastrados = new FentaNia.Dicionarios.TipoMovimentoCadastrados();
            // Starts with the full list, which matches index 0 of tipoComboBox.
            tipoMovimentoComboBox.ItemsSource = tipoMovimentoCadastrados.ListaTodosTipoMovimento;

            // Builds a year/month/01 string from today and parses it, so the start date is the
            // first day of the current month; for month 3 the text ends in "/03/01".
            datePickerInicio.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + "01");
            // End date is today with no time part.
            datePickerFim.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));

            // Both list views are bound once here; LoadedData clears and refills these same
            // collections instead of replacing them.
            PagListView.ItemsSource = listaTotPag;
            MovListView.ItemsSource = listaTotMov;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Only closes the current tab through the shared tab manager.
        /// </summary>
        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            FentaNia.Abas.GerenciaAbas g = FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas();
            g.FecharAba();
        }

        private void tipoComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged can fire while InitializeComponent is still running, before the
            // field is set.
            if (tipoComboBox == null)
                return;

            if (tipoComboBox.SelectedIndex == 0)
            {
                // Resetting ItemsSource to null first makes the combo drop its old items before
                // the new sequence is assigned. Index 1 shows only sangria types and index 2 only
                // suprimento types; any other index leaves the list as it is.
                tipoMovimentoComboBox.ItemsSource = null;
                tipoMovimentoComboBox.ItemsSource = tipoMovimentoCadastrados.ListaTodosTipoMovimento;
            }
            else if (tipoComboBox.SelectedIndex == 1)
            {
                tipoMovimentoComboBox.ItemsSource = null;
                tipoMovimentoComboBox.ItemsSource = tipoMovimentoCadastrados.ListaTodosTipoMovimento.Where(it => it.Suprimento == false);
            }
            else if (tipoComboBox.SelectedIndex == 2)
            {
                tipoMovimentoComboBox.ItemsSource = null;
                tipoMovimentoComboBox.ItemsSource = tipoMovimentoCadastrados.ListaTodosTipoMovimento.Where(it => it.Suprimento == true);
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Both dates must be set before a load starts.
            if (datePickerInicio.SelectedDate.HasValue == false || datePickerFim.SelectedDate.HasValue == false)
            {
                MessageBox.Show("Defina a data início e a data fim para exibir os movimentos");
                return;
            }

            if (buscaPessoa.Current != null)
            {
                // The parameter is taken by position, so the person filter must stay fifth in the
                // data source's QueryParameters. Without a selected person, null is passed.
                maloteMovimentosDomainDataSource.QueryParameters[4].Value = buscaPessoa.Current.idPessoa;
            }
            else
            {
                maloteMovimentosDomainDataSource.QueryParameters[4].Value = null;
            }

            // When CanLoad is false the click does nothing.
            if (this.maloteMovimentosDomainDataSource.CanLoad)
            {
                // The running totals are cleared before each load, as LoadedData also does.
                totalSangria = 0;
                totalSuprimento = 0;
                this.maloteMovimentosDomainDataSource.Clear();
                this.maloteMovimentosDomainDataSource.Load();
            }
        }

        /// <summary>
        /// Per-payment-method totals, keyed by id plus direction.
        /// </summary>
        private ObservableCollection<InfoDado> listaTotPag = new ObservableCollection<InfoDado>();
        /// <summary>
        /// Per-movement-type totals, keyed by id plus direction.
        /// </summary>
        private ObservableCollection<InfoDado> listaTotMov = new ObservableCollection<InfoDado>();
        /// <summary>
        /// One summary row. id and suprimento together form the grouping key, so the same id
        /// appears twice when it has both sangria and suprimento rows.
        /// </summary>
        public class InfoDado
        {
            public string descricao { get; set; }
            public decimal valor { get; set; }
            public bool suprimento { get; set; }
            public int id { get; set; }
            public bool dinheiro { get; set; }
        }

        /// <summary>
        /// Running sums across all loaded rows, shown in the two total text boxes.
        /// </summary>
        private decimal totalSangria = 0;
        private decimal totalSuprimento = 0;

        /// <summary>
        /// Rebuilds both summary lists from the loaded rows. The running totals are reset here too,
        /// so each successful load sums only its own rows.
        /// </summary>
        private void maloteMovimentosDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // The lists and totals are rebuilt only when TrataErros returns true; otherwise the
            // previous summary stays on screen.
            if (detalhesErro.TrataErros(e, maloteMovimentosDomainDataSource) == true)
            {
                listaTotMov.Clear();
                listaTotPag.Clear();
                totalSangria = 0;
                totalSuprimento = 0;

                // Example: rows (type 3, suprimento, 100), (type 3, sangria, 40) and (type 3,
                // suprimento, 25) produce two type entries, 125 suprimento and 40 sangria.
                // totalSuprimento ends at 125 and totalSangria at 40.
                foreach (var ent in e.Entities)
                {
                    MaloteMovimentos item = (MaloteMovimentos)ent;
                    if (item.Suprimento == true)
                    {
                        totalSuprimento += item.valor; 
                    }else{
                        totalSangria += item.valor;
                    }


                    // Linear search of the summary list for each row; a new entry is added only
                    // when no row with this key exists yet.
                    InfoDado itInfoMov = listaTotMov.FirstOrDefault(it => it.id == item.idTipoMovimento && it.suprimento == item.Suprimento);
                    if (itInfoMov == null)
                    {
                        itInfoMov = new InfoDado() { id = item.idTipoMovimento, suprimento = item.Suprimento };
                        if (item.TipoMovimento != null)
                        {
                            itInfoMov.descricao = item.TipoMovimento.descricao;
                        }
                        else
                        {
                            // Used when the related TipoMovimento is not loaded, so the entry
                            // still gets a label.
                            itInfoMov.descricao = "Movimento " + item.idTipoMovimento;
                        }

                        if (item.Suprimento == true)
                        {
                            itInfoMov.descricao += " (SUPRIMENTO)";
                        }
                        else
                        {
                            itInfoMov.descricao += " (SANGRIA)";
                        }


                        listaTotMov.Add(itInfoMov);
                    }
                    itInfoMov.valor += item.valor;


                    InfoDado itInfoPag = null;
                    // A null payment id is mapped to key 0, so rows with a null id and rows with
                    // id 0 share one entry. That entry's label comes from the first such row.
                    itInfoPag = listaTotPag.FirstOrDefault(it => it.id == (item.idFormaPagamento ?? 0) && it.suprimento == item.Suprimento);
                    if (itInfoPag == null)
                    {
                        itInfoPag = new InfoDado() { id = item.idFormaPagamento ?? 0, suprimento = item.Suprimento };
                        if (item.FormaPagamento != null)
                        {
                            itInfoPag.descricao = item.FormaPagamento.descricao;
                            itInfoPag.dinheiro = item.FormaPagamento.dinheiro;
                        }
                        else
                        {
                            // A null payment id with no related FormaPagamento is labelled
                            // "DINHEIRO", and its dinheiro flag stays false.
                            if (item.idFormaPagamento == null)
                            {
                                itInfoPag.descricao = "DINHEIRO";
                            }
                            else
                            {
                                itInfoPag.descricao = "Forma pagamento " + (item.idFormaPagamento ?? 0);
                            }
                        }

                        if (item.Suprimento == true)
                        {
                            itInfoPag.descricao += " (SUPRIMENTO)";
                        }
                        else
                        {
                            itInfoPag.descricao += " (SANGRIA)";
                        }

                        listaTotPag.Add(itInfoPag);
                    }
                    itInfoPag.valor += item.valor;

                }

                // "c2" formats as currency in the current culture with two decimals.
                textBoxTotSangria.Text = totalSangria.ToString("c2");
                textBoxTotSuprimento.Text = totalSuprimento.ToString("c2");

            }


        }

        /// <summary>
        /// Clears only the movement type selection and does not reload.
        /// </summary>
        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            tipoMovimentoComboBox.SelectedValue = null;
        }

        private void hyperlinkButtonImprimir_Click(object sender, RoutedEventArgs e)
        {
            List<MaloteMovimentos> lstItems = new List<MaloteMovimentos>();

            // Copies the rows currently in the DataView; each item is cast to MaloteMovimentos.
            foreach (var ent in maloteMovimentosDomainDataSource.DataView)
            {
                lstItems.Add((MaloteMovimentos)ent);
            }

            try
            {
                // An exception while building the preview or opening its tab is shown as a message
                // box.
                SiComponentes.Controls.Malotes.PreViewPrintControl itemControl = new SiComponentes.Controls.Malotes.PreViewPrintControl();
                itemControl.ListaMovimentos = lstItems;
                FentaNia.Abas.GerenciaAbas g = FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas();
                g.NovaAba("Lista Movimentos", itemControl, 0);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void hyperlinkButtonImprimirNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            // Prints only the current row, so nothing happens when no row is current.
            if (maloteMovimentosDomainDataSource.DataView.CurrentItem == null)
                return;

            MaloteMovimentos itemMaloteMovimento = (maloteMovimentosDomainDataSource.DataView.CurrentItem as MaloteMovimentos);

            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirMaloteMovimento(itemMaloteMovimento, 1, "", null);
        }

        /// <summary>
        /// The current-item check also stops the print when the view is empty.
        /// </summary>
        private void hyperlinkButtonImprimirTodosNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            if (maloteMovimentosDomainDataSource.DataView.CurrentItem == null)
                return;

            List<MaloteMovimentos> lstMov = new List<MaloteMovimentos>();

            foreach (var maloteMovimento in maloteMovimentosDomainDataSource.DataView)
            {
                lstMov.Add((MaloteMovimentos)maloteMovimento); 
            }

            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirTodosMaloteMovimento(lstMov, 1);
        }

        private void hyperlinkButtonExcel_Click(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Integracao.ExportarExcelWindow excel = new SiComponentes.Controls.Integracao.ExportarExcelWindow();
            // The export window receives the grid itself, so it exports what the grid holds.
            excel.DataGridTabela = maloteMovimentosDataGrid;
            excel.Show();
        }


        #endregion
    }
}
