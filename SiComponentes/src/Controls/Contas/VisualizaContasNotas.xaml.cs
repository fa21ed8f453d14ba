/*
 * Shows payables and invoice duplicatas due in a chosen date range, each in its own grid, with
 * per-day totals, footer sums and a combined count and value. CarregaTabelas starts both
 * asynchronous loads, and each LoadedData handler rebuilds its own list, totals and per-day grid.
 * Whichever finishes while the other source can load calls GeraTotais, which merges the two sets
 * of shared totals. Saving turns automatically generated payables into ordinary ones, then submits
 * through the same DadosContext the payables data source uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Contas
{
    public partial class VisualizaContasNotas : UserControl
    {
        /// <summary>
        /// _totalBoleto and _totalReferencia are worked out from the loaded payables in
        /// contasPagarDomainDataSource_LoadedData and feed the footer under the payables grid, so
        /// rows the grid loads again while scrolling do not change them.
        /// </summary>
        private decimal _totalBoleto;
        private decimal _totalReferencia;
        /// <summary>
        /// Set when any automatically generated payable has a zero value; it drives the INDEFINIDO
        /// marker in the footer.
        /// </summary>
        private bool _existeIndefinido;

         private decimal _totalDuplicatas;
        /// <summary>
        /// Sum of every payable whose status does not set naoContabilizar, whatever its type;
        /// GeraTotais uses it, while _totalBoleto holds only the non-automatic part.
        /// </summary>
        private decimal _totalBoletos;

        /// <summary>
        /// One context is shared with the payables data source, so entities that SalvaContas
        /// detaches and adds are the ones SubmitChanges sends.
        /// </summary>
        private DadosContext _contexto;
        /// <summary>
        /// Supplies the status choices bound into each duplicata row's combo box.
        /// </summary>
        private readonly StatusDuplicataCadastrados _ed;
        /// <summary>
        /// Supplies the status choices bound into each payable row's combo box.
        /// </summary>
        private readonly StatusContasPagarCadastradas _ecp;

        /// <summary>
        /// One row of a per-day grid: a due date, the summed value of the counted items due that
        /// day, and the number of all items due that day, counted or not.
        /// </summary>
        private class DetalhesDiasTotais
        {
            public DateTime Data { get; set; }
            public decimal Valor { get; set; }
            public int QuantidadaContas { get; set; }
        }

        /// <summary>
        /// Last loaded payables, used for the per-day totals, the counts in GeraTotais and the
        /// entities SalvaContas rewrites.
        /// </summary>
        List<ContasPagar> listaContasGlobal = new List<ContasPagar>();
        List<DuplicatasNFE> listaDuplicatasGlobal = new List<DuplicatasNFE>();

        public VisualizaContasNotas()
        {
            InitializeComponent();
            _ed = new StatusDuplicataCadastrados();
            _ecp = new StatusContasPagarCadastradas();
            _contexto = new DadosContext();

            contasPagarDomainDataSource.DomainContext = _contexto;
            // Both pickers start at tomorrow, so the first load covers a single day.
            datePickerInicio.SelectedDate = DateTime.Now.AddDays(1);
            datePickerFim.SelectedDate = DateTime.Now.AddDays(1);
        }


        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            CarregaTabelas();
        }

        private void CarregaTabelas()
        {
            // CanLoad is false while a source is loading or holds unsaved edits, so reloading here
            // is refused rather than discarding those edits.
            if (!contasPagarDomainDataSource.CanLoad || !duplicatasNFEDomainDataSource.CanLoad)
            {
                MessageBox.Show("Existem alterações que precisam ser salvas / desfeitas antes.");
                return;
            }

            textBlockTotalBoletos.Text = "";
            textBlockTotalReferencia.Text = "";
            textBlockExisteIndefinido.Text = "";

            textBlockTotalContas.Text = "";
            textBlockContas.Text = "";

            _totalBoleto = 0;
            _totalReferencia = 0;
            _existeIndefinido = false;



            // Cleared first so repeated loads do not stack a second dataInicio or dataFim
            // parameter.
            contasPagarDomainDataSource.QueryParameters.Clear();

            Parameter pp = new Parameter
            {
                ParameterName = "dataInicio",
                Value = datePickerInicio.SelectedDate
            };
            contasPagarDomainDataSource.QueryParameters.Add(pp);

            pp = new Parameter
            {
                ParameterName = "dataFim",
                Value = datePickerFim.SelectedDate
            };
            contasPagarDomainDataSource.QueryParameters.Add(pp);

            // Both loads run asynchronously and may finish in either order; the combined totals
            // come from whichever LoadedData handler runs while the other source can load.
            duplicatasNFEDomainDataSource.Load();
            contasPagarDomainDataSource.Load();
        }

        private void contasPagarDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The error check runs first but does not stop the method, so the totals below are
            // still rebuilt from whatever entities arrived.
            detalhesAvisoControl1.TrataErros(e, contasPagarDomainDataSource);

            listaContasGlobal = new List<ContasPagar>();

            try
            {
                // Totals are rebuilt from zero on every load, so repeated loads never accumulate.
                _totalBoletos = 0;
                _totalBoleto = 0;
                _totalReferencia = 0;
                _existeIndefinido = false;
                foreach (ContasPagar entity in e.Entities)
                {
                    var contasPagar = entity;
                    listaContasGlobal.Add(contasPagar);
                    // A payable whose StatusContasPagar is null throws here; the catch then
                    // returns before the footer, the per-day grid and GeraTotais are updated.
                    if (!contasPagar.StatusContasPagar.naoContabilizar)
                        _totalBoletos += contasPagar.valor;
                    // The footer splits the same items by the type the grid shows: BOLETO,
                    // INDEFINIDO (generated with no value) or REFERÊNCIA.
                    if (contasPagar.geracaoAutomatica == false || contasPagar.geracaoAutomatica == null)
                    {
                        if (!contasPagar.StatusContasPagar.naoContabilizar)
                            _totalBoleto += contasPagar.valor;
                    }
                    else if (contasPagar.valor == decimal.Zero)
                        _existeIndefinido = true;
                    else if (!contasPagar.StatusContasPagar.naoContabilizar)
                        _totalReferencia += contasPagar.valor;
                }


            }
            catch
            {
                return;
            }

            textBlockTotalBoletos.Text = _totalBoleto.ToString("c2");
            textBlockTotalReferencia.Text = _totalReferencia.ToString("c2");
            // Once any item is undefined, the marker stays until the next load.
            textBlockExisteIndefinido.Text = _existeIndefinido ? " INDEFINIDO" : "";

            List<DetalhesDiasTotais> listDetalhesDiasTotais = new List<DetalhesDiasTotais>();

            foreach (var item in listaContasGlobal)
            {
                // Only the first payable seen for a due date creates a row. For example, three
                // payables due on the same day with values 100, 50 (status naoContabilizar) and 20
                // give Valor 120 and QuantidadaContas 3.
                if (listDetalhesDiasTotais.All(it => it.Data != item.vencimento))
                {
                    DetalhesDiasTotais detalhesDiasTotais = new DetalhesDiasTotais
                                                                {
                                                                    Data = item.vencimento,
                                                                    Valor = listaContasGlobal.Where(it => it.vencimento == item.vencimento && !it.StatusContasPagar.naoContabilizar).Sum(it => it.valor),
                                                                    QuantidadaContas = listaContasGlobal.Count(it => it.vencimento == item.vencimento)
                                                                };
                    listDetalhesDiasTotais.Add(detalhesDiasTotais);
                }
            }

            dataGridTotaisDiasContas.ItemsSource = listDetalhesDiasTotais.OrderByDescending(it => it.Data);
            // This is the number of distinct due dates, not the number of payables.
            textBlockContas.Text = listDetalhesDiasTotais.Count.ToString();
            textBlockTotalContas.Text = listDetalhesDiasTotais.Sum(it => it.Valor).ToString("c2");

            // GeraTotais is skipped if the duplicatas source is still loading; its own LoadedData
            // handler will call GeraTotais once it finishes.
            if (duplicatasNFEDomainDataSource.CanLoad)
            {
                GeraTotais();
            }
        }

        private void GeraTotais()
        {
            // Starts from both totals, then takes one side out by filter. With _totalBoletos 300
            // and _totalDuplicatas 200, index 0 shows 500, index 1 shows 200 and index 2 shows
            // 300.
            decimal valor = _totalBoletos + _totalDuplicatas;
            int quantBoletos = 0;
            int quantDuplicatas = 0;

            if (listaContasGlobal.Count > 0)
                quantBoletos = listaContasGlobal.Where(it => !it.StatusContasPagar.naoContabilizar).Count();
            if(listaDuplicatasGlobal.Count > 0)
                quantDuplicatas = listaDuplicatasGlobal.Where(it => it.StatusDuplicata == null || !it.StatusDuplicata.naoContabilizar).Count();

            switch (comboBox1.SelectedIndex)
            {
                case 0://Tudo
                    textBlockTotalContasNotas.Text = (quantBoletos + quantDuplicatas).ToString();
                    break;
                case 1:
                    textBlockTotalContasNotas.Text = (quantDuplicatas).ToString();
                    valor -= _totalBoletos;
                    break;
                case 2:
                    valor -= _totalDuplicatas;
                    textBlockTotalContasNotas.Text = (quantBoletos).ToString();
                    break;
            }

            textBlockValorContasNotas.Text = valor.ToString("c2");
        }


        private void contasPagarDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The cells are found by fixed column position, so reordering the grid's columns
            // changes which cells these refer to.
            ComboBox cb = contasPagarDataGrid.Columns[3].GetCellContent(e.Row) as ComboBox;
            TextBlock txtTest = contasPagarDataGrid.Columns[6].GetCellContent(e.Row) as TextBlock;

            var index = e.Row.GetIndex();
            // The row index is used to read the matching entity straight from the DataView, so
            // this assumes grid rows follow DataView order.
            var contaTemp = contasPagarDomainDataSource.DataView[index] as ContasPagar;

            if (contaTemp.geracaoAutomatica == false || contaTemp.geracaoAutomatica == null)
            {
                txtTest.Text = "BOLETO";
                txtTest.Foreground = new SolidColorBrush(Colors.Blue);
            }
            else if (contaTemp.geracaoAutomatica == true && contaTemp.valor == decimal.Zero)
            {
                txtTest.Text = "INDEFINIDO";
                txtTest.Foreground = new SolidColorBrush(Colors.Red);
            }
            else
            {
                txtTest.Text = "REFERÊNCIA";
                txtTest.Foreground = new SolidColorBrush(Colors.Green);
            }

            // Rows are reused while scrolling, so the status list is bound only the first time a
            // combo box is seen.
            if (cb.ItemsSource == null)
            {
                cb.ItemsSource = _ecp.ListaTodosStatusContasPagar;
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar as alterações realizadas?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            SalvaContas();
        }

        private void SalvaContas()
        {
            if (listaContasGlobal == null) return;

            if (contasPagarDomainDataSource.IsSubmittingChanges)
                return;

            foreach (ContasPagar item in listaContasGlobal)
            {
                // Only automatically generated payables are rewritten; the rest are submitted with
                // whatever edits the grid made.
                if ((item.geracaoAutomatica == null) || (item.geracaoAutomatica == false))
                    continue;
                // The tracked copy is detached and the item is added back with geracaoAutomatica
                // set to false. After saving, such a row shows as BOLETO.
                var contasPagar = _contexto.ContasPagars.FirstOrDefault(it => it.idContasPagar == item.idContasPagar);
                if (contasPagar != null)
                {
                    _contexto.ContasPagars.Detach(contasPagar);
                    item.geracaoAutomatica = false;
                    _contexto.ContasPagars.Add(item);
                }
            }

            // One submit sends every change the context tracks, including the rewritten payables.
            contasPagarDomainDataSource.SubmitChanges();
        }

        private void contasPagarDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, contasPagarDomainDataSource))
            {
                // While the duplicatas save is still running, the message is left for that save's
                // handler, so a combined save does not report success early.
                if (!duplicatasNFEDomainDataSource.IsSubmittingChanges)
                    MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar as alterações realizadas?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            if (duplicatasNFEDomainDataSource.IsSubmittingChanges)
                return;
            duplicatasNFEDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar as alterações realizadas?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Saves payables first, then duplicatas. Each submit reports through its own
            // SubmittedChanges handler.
            SalvaContas();
            if (duplicatasNFEDomainDataSource.IsSubmittingChanges)
                return;
            duplicatasNFEDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton5_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja desfazer todas as alterações realizadas?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Both sources drop their unsaved edits; nothing is reloaded, so the totals keep their
            // last computed values.
            duplicatasNFEDomainDataSource.RejectChanges();
            contasPagarDomainDataSource.RejectChanges();
        }

        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The check guards against the event firing while the XAML is still loading, before
            // comboBox1 is assigned.
            if(comboBox1 != null)
            {
                switch(comboBox1.SelectedIndex)
                {
                    case 0:
                        tabControl1.Visibility = Visibility.Visible;
                        tabControl2.Visibility = Visibility.Visible;
                        break;
                    case 1:
                        tabControl1.Visibility = Visibility.Visible;
                        tabControl2.Visibility = Visibility.Collapsed;
                        break;
                    case 2:
                        tabControl1.Visibility = Visibility.Collapsed;
                        tabControl2.Visibility = Visibility.Visible;
                        break;
                }
                // Reloads so the combined totals follow the new filter. If either source has
                // unsaved edits, CarregaTabelas refuses and only the visibility changes.
                CarregaTabelas();
            }
            
        }

        private void duplicatasEstoqueDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, contasPagarDomainDataSource))
            {
                if (!contasPagarDomainDataSource.IsSubmittingChanges)
                    MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void duplicatasNFEDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            detalhesAvisoControl1.TrataErros(e, duplicatasNFEDomainDataSource);

            List<DuplicatasNFE> list = new List<DuplicatasNFE>();
            // list and listaDuplicatasGlobal are filled with the same entities: the first feeds
            // the per-day grid, the second the counts in GeraTotais.
            listaDuplicatasGlobal = new List<DuplicatasNFE>();
            try
            {
                _totalDuplicatas = 0;
                foreach (DuplicatasNFE entity in e.Entities)
                {
                    listaDuplicatasGlobal.Add(entity);
                    // A duplicata with no status counts toward the total, while for payables the
                    // status is read directly.
                    if (entity.StatusDuplicata == null || !entity.StatusDuplicata.naoContabilizar)
                        _totalDuplicatas += entity.valor;

                    list.Add(entity);
                }
            }
            catch
            {
                MessageBox.Show("Ocorreu um erro ao trazer os dados");
                return;
            }

            List<DetalhesDiasTotais> lista = new List<DetalhesDiasTotais>();

            // This keeps one row per distinct due date. Only the first duplicata with no
            // dataVencimento passes, so the undated ones share a single row dated now.
            foreach (var item in list.Where(item => lista.All(it =>
                                                          {
                                                              var date = it.Data;
                                                              var nullable = item.dataVencimento;
                                                              // A dated item passes if no row has its date yet. An
                                                              // undated item passes only if it is the first
                                                              // undated item in list.
                                                              return nullable == null ? list.First(it2 => it2.dataVencimento == null) == item : date != nullable.GetValueOrDefault();
                                                          })))
            {
                lista.Add(new DetalhesDiasTotais
                          {
                              Data = item.dataVencimento ?? (DateTime.Now),
                              Valor = list.Where(
                                  item2 =>
                                      {
                                          var dateTime = item2.dataVencimento;
                                          var nullable = item.dataVencimento;
                                          // Lifted equality treats two null dates as equal. So the
                                          // undated row sums every undated, counted duplicata;
                                          // with undated values 40 and 60 it gets Valor 100 and
                                          // QuantidadaContas 2.
                                          return (dateTime == nullable && (item2.StatusDuplicata == null || !item2.StatusDuplicata.naoContabilizar));
                                      }).Sum(it => it.valor),
                              QuantidadaContas =
                                  list.Count(
                                      item2 =>
                                          {
                                              var dateTime = item2.dataVencimento;
                                              var nullable = item.dataVencimento;
                                              return dateTime == nullable;
                                          })
                          });
            }


            dataGridTotalDias.ItemsSource = lista.OrderByDescending(it => it.Data);

            textBlockTotalDups.Text = lista.Sum(it => it.Valor).ToString("c2");
            // The count shown is the number of duplicatas in the data view, not the number of
            // per-day rows.
            textBlockBoletos.Text = duplicatasNFEDomainDataSource.DataView.Count.ToString();

            avisoControl1.FecharAviso();
            // Any per-day row dated outside the picker range raises the notice. With both pickers
            // on tomorrow, an undated row dated now falls before the start and also raises it; a
            // comparison with an empty picker yields false.
            var listaAlterada = lista.Where(it => it.Data < datePickerInicio.SelectedDate || it.Data > datePickerFim.SelectedDate);

            if (listaAlterada.Any())
            {
                avisoControl1.ExibeAviso(
                    "O Periodo Informado sofreu Alterações considerando Finais de Semana ou Feriados");
            }

            // GeraTotais waits for the payables source, matching the check in the payables
            // handler.
            if(contasPagarDomainDataSource.CanLoad)
            {
                GeraTotais();
            }
        }

        private void duplicatasNFEDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The status combo box is found at column 0, and it is bound once per reused row, as
            // in the payables grid.
            ComboBox cb = duplicatasNFEDataGrid.Columns[0].GetCellContent(e.Row) as ComboBox;
            if (cb.ItemsSource == null)
            {
                cb.ItemsSource = _ed.ListaTodosStatusDuplicata;
            }
        }

        private void duplicatasNFEDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, duplicatasNFEDomainDataSource))
            {
                // Unlike the payables handler, this reports success without checking whether the
                // payables save is still running.
                MessageBox.Show("Salvo com Sucesso");
            }
        }
    }
}
