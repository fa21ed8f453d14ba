/*
 * Runs a cash-closing screen: the operator types the counted total for each payment method, the
 * totals are compared with system totals, and the result is submitted as a new closing record for
 * the current fiscal printer. On first load, pending local sales are persisted, and a "sucesso"
 * notification triggers the loading of the previous closing and of the payment methods. Each entry
 * is checked against the comparison totals from CarregaListaValores and removed from the combo.
 * Entries are also kept in the shared dictionary so they can be restored after a reload. When the
 * combo is empty, Cruzar loads the system totals, listaDadoDomainDataSource_LoadedData marks the
 * differences, and Concluir fills mcf and submits it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using SiComponentes.Controls.ImpressoraNaoFiscal;

namespace CaldeVex.Controls.Malote
{
    public partial class FinalizaVendaCaixa2Control : UserControl
    {
        /// <summary>
        /// The closing record being built; it is created on each load of the previous closing and
        /// added to that source's DataView, so SubmitChanges inserts it.
        /// </summary>
        private MaloteCuponsFiscais mcf;
        /// <summary>
        /// Payment methods still waiting for a value; it is the combo's ItemsSource, and Cruzar and
        /// Concluir require it to be empty.
        /// </summary>
        private ObservableCollection<FormaPagamento> _listaFormasPagamento;
        /// <summary>
        /// Every payment method ever loaded, including those already taken out of the combo;
        /// Remover looks here to put a method back, and later loads use it to skip duplicates.
        /// </summary>
        private readonly List<FormaPagamento> _listaFormasPagamentoAdicionadas = new List<FormaPagamento>();
        /// <summary>
        /// Set from the cash row of the last cross-check and stored as the system cash total on
        /// conclusion.
        /// </summary>
        private decimal _totalDinheiroSistema;
        /// <summary>
        /// Running sum of the values typed for cash methods: added in Adicionar and AdicionarEmOff,
        /// subtracted in Remover.
        /// </summary>
        private decimal _totalDinheiroInformado;
        private readonly int _idEcf;
        private readonly PontoVenda _getPontoVendaCurrent;
        /// <summary>
        /// cx tracks the closing record and is the context that gets submitted; cx2 only loads
        /// payment methods, which are then moved into cx.
        /// </summary>
        private DadosContext cx;
        private DadosContext cx2;
        private ParametrosGerais parametrosCurrent;
        /// <summary>
        /// Separates the first payment-method load, which builds the combo list, from later loads,
        /// which only append methods not seen before.
        /// </summary>
        private bool formasPagCarregadas = false;
        public FinalizaVendaCaixa2Control()
        {
            InitializeComponent();
            hyperlinkButtonPrintNaoFiscal.Visibility = Visibility.Collapsed;
            // Reads the current fiscal printer id once; every query and every new entity on this
            // screen is keyed by it.
            _idEcf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent().idECF;
            _getPontoVendaCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
            if (_getPontoVendaCurrent != null && _getPontoVendaCurrent.ECF != null)
            {
                if (_getPontoVendaCurrent.ECF.usaFundoTroco == true)
                {
                    gridFundoTroco.Visibility = Visibility.Visible;
                    borderAviso.Visibility = Visibility.Visible;
                    gridSemFundoTroco.Visibility = Visibility.Collapsed;
                }
                else
                {
                    gridFundoTroco.Visibility = Visibility.Collapsed;
                    borderAviso.Visibility = Visibility.Collapsed;
                    gridSemFundoTroco.Visibility = Visibility.Visible;
                }
            }
            parametrosCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // Both branches here set all three elements, so this parameter check decides the final
            // visibility over the ECF check above; a missing parameter set is treated like
            // usaTrocoFica being on.
            if (parametrosCurrent == null || parametrosCurrent.usaTrocoFica == true)
            {
                gridFundoTroco.Visibility = Visibility.Visible;
                borderAviso.Visibility = Visibility.Visible;
                gridSemFundoTroco.Visibility = Visibility.Collapsed;
            }
            else
            {
                gridFundoTroco.Visibility = Visibility.Collapsed;
                borderAviso.Visibility = Visibility.Collapsed;
                gridSemFundoTroco.Visibility = Visibility.Visible;
            }
            // Narrows the entered-values grid so the system totals grid can be shown beside it.
            if (parametrosCurrent != null && parametrosCurrent.exibirTotaisNoFechamento2 == true)
            {
                maloteValoresInformadosDataGrid.Width = 290;
                listaDadoDataGrid.Visibility = Visibility.Visible;
            }

            borderAvisoVendasLocais.Visibility = Visibility.Collapsed;
            cx = new DadosContext();
            cx2 = new DadosContext();
            formaPagamentoDomainDataSource.DomainContext = cx2;
            maloteCuponsFiscaisDomainDataSource.DomainContext = cx;
            // Starts loading the comparison totals right away, so button4 stays disabled until
            // they arrive.
            CarregaListaValores();
            border1.Visibility = Visibility.Collapsed;
        }
        private void formaPagamentoDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, maloteCuponsFiscaisDomainDataSource))
            {
                // The first load builds the list from scratch. Each entity is detached from cx2
                // and attached to cx, so the entries submitted through cx can refer to tracked
                // payment methods.
                if (!formasPagCarregadas)
                {
                    _listaFormasPagamento = new ObservableCollection<FormaPagamento>();
                    foreach (var entity in e.Entities)
                    {
                        var item = (FormaPagamento)entity;
                        _listaFormasPagamento.Add(item);
                        _listaFormasPagamentoAdicionadas.Add(item);
                        cx2.FormaPagamentos.Detach(item);
                        cx.FormaPagamentos.Attach(item);
                    }
                    formaPagamentoComboBox.ItemsSource = _listaFormasPagamento;
                    formasPagCarregadas = true;
                    // Drops the methods that already have a value saved in the dictionary, so a
                    // restored session does not offer them again.
                    RemoveFormasQueJaTem();
                }
                else
                {
                    // A reload (from UserControl_Loaded) only adds methods whose id was not loaded
                    // before, so methods that were already entered are not brought back into the
                    // combo.
                    foreach (var entity in e.Entities)
                    {
                        var item = (FormaPagamento)entity;
                        if (!_listaFormasPagamentoAdicionadas.Any(it => it.idFormaPagamento == item.idFormaPagamento))
                        {
                            _listaFormasPagamento.Add(item);
                            _listaFormasPagamentoAdicionadas.Add(item);
                            cx2.FormaPagamentos.Detach(item);
                            cx.FormaPagamentos.Attach(item);
                        }
                    }
                }
            }
        }
        private void button4_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Adicionar();
        }
        /// <summary>
        /// Validates one typed total, records it on mcf, and moves its payment method out of the
        /// combo; when the last method is entered it runs the cross-check automatically.
        /// </summary>
        private void Adicionar()
        {
            if (formaPagamentoComboBox.SelectedItem == null)
            {
                MessageBox.Show("Selecione a forma de pagamento");
                return;
            }
            decimal valor;
            // A failed parse leaves valor at 0, so an empty or non-numeric box is accepted as
            // zero; only negative numbers are rejected.
            decimal.TryParse(textBoxValor.Text, out valor);
            if (valor < 0)
            {
                MessageBox.Show("Informe o valor total somado da forma de pagamento");
                return;
            }
            var formaNoCombo = formaPagamentoComboBox.SelectedItem as FormaPagamento;
            var formaPagamentoLocalOffline = listaValoresComparacao.FirstOrDefault(it => it.Id == formaNoCombo.idFormaPagamento);
            if (formaPagamentoLocalOffline == null)
            {
                MessageBox.Show("Forma de pagamento não localizada");
            }
            else
            {
                var listaValoresVerificados = FentaNia.Dicionarios.DicionariosCurrent.GetValoresVerificados();
                if (listaValoresVerificados == null)
                    listaValoresVerificados = new List<int>();

                // The first mismatch with the comparison total for a method is rejected and the
                // method id is remembered; a second attempt with any value is accepted. Example:
                // system 100.00, typed 90.00 is refused once, and typing 90.00 again goes through.
                if (formaPagamentoLocalOffline.Valor != valor && !listaValoresVerificados.Contains(formaNoCombo.idFormaPagamento))
                {
                    listaValoresVerificados.Add(formaNoCombo.idFormaPagamento);
                    // The verified list is stored in the shared dictionary, so the one-time
                    // rejection survives reloading the screen until a successful conclusion
                    // removes it.
                    FentaNia.Dicionarios.DicionariosCurrent.SetListaValoresVerificados(listaValoresVerificados);
                    MessageBox.Show(string.Format("Valor informado divergente do sistema\n\nVerifique seu calculo desta forma de pagamento e tente novamente"));
                    return;
                }
            }
            if ((formaPagamentoComboBox.SelectedItem as FormaPagamento).dinheiro)
                _totalDinheiroInformado += valor;
            var form = formaPagamentoComboBox.SelectedItem as FormaPagamento;
            var a = new MaloteValoresInformados
            {
                idFormaPagamento = form.idFormaPagamento,
                valor = valor,
                idSituacoesItens = (int)Utilidades.SituacoesItens.Ativo,
                idECF = _idEcf
            };
            if ((formaPagamentoComboBox.SelectedItem as FormaPagamento).dinheiro)
            {
                a.dinheiro = true;
            }
            mcf.MaloteValoresInformados.Add(a);
            _listaFormasPagamento.Remove(form);
            // The grid is re-bound to a filtered, ordered query so that entries removed by Remover
            // (status no longer Ativo) disappear from view.
            maloteValoresInformadosDataGrid.ItemsSource = mcf.MaloteValoresInformados.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo).OrderBy(t => t.idFormaPagamento);
            if (_listaFormasPagamento.Count == 0)
            {
                Cruzar();
            }
            textBoxValor.Text = "";
            formaPagamentoComboBox.Focus();
            if (formaPagamentoComboBox.Items.Count > 0)
            {
                formaPagamentoComboBox.IsDropDownOpen = true;
            }
            // Saves a snapshot of all entries, so that
            // maloteCuponsFiscaisDomainDataSource_LoadedData can restore them through
            // AdicionarEmOff if the screen is rebuilt.
            FentaNia.Dicionarios.DicionariosCurrent.SetListaValoresInformados(mcf.MaloteValoresInformados.ToList());
        }
        /// <summary>
        /// Public and called after the first payment-method load; it matches entries by
        /// idFormaPagamento and ignores saved entries whose method is not in the list.
        /// </summary>
        public void RemoveFormasQueJaTem()
        {
            var listaValoresInformados = FentaNia.Dicionarios.DicionariosCurrent.GetValoresInformados();
            if (listaValoresInformados != null)
            {
                foreach (var item in listaValoresInformados)
                {
                    var forma = _listaFormasPagamento.FirstOrDefault(it => it.idFormaPagamento == item.idFormaPagamento);
                    if (forma != null)
                    {
                        _listaFormasPagamento.Remove(forma);
                    }
                }
            }
        }
        /// <summary>
        /// Re-adds one saved entry to mcf without any validation, keeping the cash total in step
        /// with it.
        /// </summary>
        private void AdicionarEmOff(MaloteValoresInformados item)
        {
            // dinheiro is nullable on the saved entry, and a null value counts as non-cash.
            if (item.dinheiro.HasValue && item.dinheiro.Value)
            {
                _totalDinheiroInformado += item.valor;
            }
            // A new entity is created instead of adding the saved instance. The dinheiro flag is
            // copied along with the other fields.
            mcf.MaloteValoresInformados.Add(new MaloteValoresInformados
            {
                idFormaPagamento = item.idFormaPagamento,
                valor = item.valor,
                dinheiro = item.dinheiro,
                idSituacoesItens = item.idSituacoesItens,
                idECF = item.idECF
            });
            maloteValoresInformadosDataGrid.ItemsSource = mcf.MaloteValoresInformados.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo).OrderBy(t => t.idFormaPagamento);
        }
        private void maloteCuponsFiscaisDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, maloteCuponsFiscaisDomainDataSource))
            {
                // A new closing is created on every successful load. Its fund starts at 0 and is
                // filled in from the loaded records below; the minimum change to leave comes from
                // the point of sale.
                mcf = new MaloteCuponsFiscais
                {
                    fundoCaixa = 0,
                    trocoFica = _getPontoVendaCurrent.trocoFica,
                    idECF = _idEcf
                };
                maloteCuponsFiscaisDomainDataSource.DataView.Add(mcf);

                // For each previous closing returned, the change left in the drawer becomes this
                // closing's fund and previous balance; if several are returned, the last one wins.
                foreach (var entity in e.Entities)
                {
                    var item = (MaloteCuponsFiscais)entity;
                    textBoxFundoDeCaixa.Text = item.trocoFica.ToString("c2");
                    textBoxSaldoAnteriror.Text = item.trocoFica.ToString("c2");
                    mcf.fundoCaixa = item.trocoFica;
                    if (parametrosCurrent == null || parametrosCurrent.usaTrocoFica == true)
                    {
                    }
                    else
                    {
                        // When the parameters disable leaving change, the field is locked and the
                        // change is forced to 0.
                        textBoxTrocoFica.IsEnabled = false;
                        mcf.trocoFica = 0;
                    }
                }
                maloteCuponsFiscaisDomainDataSource.DataView.MoveCurrentTo(mcf);
                var items = FentaNia.Dicionarios.DicionariosCurrent.GetValoresInformados();
                // Saved entries are restored only if the new record has none yet.
                if (items != null && mcf.MaloteValoresInformados.Count == 0)
                {
                    foreach (var item in items)
                    {
                        AdicionarEmOff(item);
                    }
                }
            }
        }
        /// <summary>
        /// Guards the one-time local-sales persistence; the Loaded event can fire again when the
        /// control is re-added to the visual tree.
        /// </summary>
        private Boolean dadosMontados = false;
        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {

            if (!dadosMontados)
            {
                if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                    return; //Block Code
                if (_getPontoVendaCurrent == null)
                {
                    MessageBox.Show("Por Favor, selecione um PDV");
                    return;
                }
                var dicionario = new FentaNia.Dicionarios.Dicionarios();
                // Loading only continues through dic_PropertyChanged: "sucesso" builds the screen
                // and "erro" hides it.
                dicionario.PropertyChanged += dic_PropertyChanged;
                dicionario.PersisteVendasLocais();
                dadosMontados = true;
            }
            else
            {
                // On later Loaded events it reloads only the payment methods, and the append-only
                // branch of their handler picks up new ones.
                formaPagamentoDomainDataSource.Load();
            }
            CarregaListaValores();
        }
        private void dic_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "erro")
            {
                MessageBox.Show("Problemas ao enviar dados para o servidor.\n\nVerifique conectividade");
                LayoutRoot.Visibility = Visibility.Collapsed;
            }
            else if (e.PropertyName == "sucesso")
            {
                MontaCaixa();
            }
        }
        /// <summary>
        /// Clears all three sources before loading, so no stale rows from an earlier load remain.
        /// If any source cannot load, the whole layout is hidden instead of showing a partial
        /// screen.
        /// </summary>
        private void MontaCaixa()
        {

            maloteCuponsFiscaisDomainDataSource.Clear();
            formaPagamentoDomainDataSource.Clear();
            listaDadoDomainDataSource.Clear();
            if (!maloteCuponsFiscaisDomainDataSource.CanLoad || !formaPagamentoDomainDataSource.CanLoad || !listaDadoDomainDataSource.CanLoad)
            {
                LayoutRoot.Visibility = Visibility.Collapsed;
                return;
            }
            // Both queries take the printer id as their first parameter. The system totals are
            // loaded later, in Cruzar.
            maloteCuponsFiscaisDomainDataSource.QueryParameters[0].Value = _idEcf;
            formaPagamentoDomainDataSource.QueryParameters[0].Value = _idEcf;
            maloteCuponsFiscaisDomainDataSource.Load();
            formaPagamentoDomainDataSource.Load();
        }
        /// <summary>
        /// Write-only property: setting Colors.Green shows the matching message and any other color
        /// shows the mismatch message, with the banner border and background painted in that color.
        /// </summary>
        Color CorAlerta
        {
            set
            {
                borderAvisoVendasLocais.Visibility = Visibility.Visible;
                MensagemTextBlock.Text = (value == Colors.Green) ? "Valores Corretos" : "Valores não batem com sistema";
                borderAvisoVendasLocais.BorderBrush = new SolidColorBrush(value);
                borderAvisoVendasLocais.Background = new SolidColorBrush(value);
            }
        }
        private void button1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Cruzar();
        }
        /// <summary>
        /// Checks the preconditions, then loads the system totals per payment method;
        /// listaDadoDomainDataSource_LoadedData does the actual comparison.
        /// </summary>
        private void Cruzar()
        {
            if (_listaFormasPagamento.Count != 0)
            {
                MessageBox.Show("É preciso informar todas as formas de pagamento");
                return;
            }
            if (_getPontoVendaCurrent == null)
            {
                MessageBox.Show("Por Favor, selcione o PDV");
                return;
            }
            // With a change fund in use, the change entered must be at least the point of sale's
            // minimum. Example: minimum 50.00 and 30.00 entered is refused.
            if (_getPontoVendaCurrent.ECF != null && _getPontoVendaCurrent.ECF.usaFundoTroco == true && _getPontoVendaCurrent.trocoFica > mcf.trocoFica)
            {
                MessageBox.Show("Troco minimo: " + _getPontoVendaCurrent.trocoFica.ToString("c2"));
                return;
            }
            // The second query parameter is the change left in the drawer, or 0 when the
            // parameters disable leaving change.
            if (parametrosCurrent == null || parametrosCurrent.usaTrocoFica == true)
            {
                listaDadoDomainDataSource.Clear();
                listaDadoDomainDataSource.QueryParameters[1].Value = mcf.trocoFica;
                listaDadoDomainDataSource.QueryParameters[0].Value = _idEcf;
                listaDadoDomainDataSource.Load();
            }
            else
            {
                listaDadoDomainDataSource.Clear();
                listaDadoDomainDataSource.QueryParameters[1].Value = 0;
                listaDadoDomainDataSource.QueryParameters[0].Value = _idEcf;
                listaDadoDomainDataSource.Load();
            }


            var ca = new FentaNia.Dicionarios.ParametrosGeraisCadastrados();
            // Replaces the parameter set with the default registered one, so later checks on this
            // screen (loaded handler, submit) use that set.
            parametrosCurrent = ca.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
            FentaNia.Dicionarios.DicionariosCurrent.SetListaValoresInformados(mcf.MaloteValoresInformados.ToList());
        }
        /// <summary>
        /// Comparison totals used by Adicionar; they are merged by Id on each reload, so existing
        /// objects are updated in place rather than replaced.
        /// </summary>
        List<ListaDado> listaValoresComparacao = new List<ListaDado>();
        /// <summary>
        /// Uses its own context and passes the current change value, so the totals change whenever
        /// textBoxTrocoFica is edited. Entry is blocked until the callback runs.
        /// </summary>
        public void CarregaListaValores()
        {
            var context = new DadosContext();
            var query = context.GetTotaisFormaPagamentoSistemaQuery(_idEcf, trocoFicaAual);
            context.Load(query, LoadListaComparacaoCompleto, null);
            button4.IsEnabled = false;
            busyLeituraInicial.IsBusy = true;
        }
        private void LoadListaComparacaoCompleto(LoadOperation<ListaDado> lo)
        {
            busyLeituraInicial.IsBusy = false;
            // On error, the error is marked as handled so it is not raised again. OK retries the
            // load, and Cancel leaves button4 disabled.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                if (MessageBox.Show("Dificuldade ao receber dados do servidor\n\n" + lo.Error.Message + "\n\nTentar novamente ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
                CarregaListaValores();
                return;
            }
            button4.IsEnabled = true;
            foreach (var item in lo.Entities)
            {
                var i = listaValoresComparacao.FirstOrDefault(it => it.Id == item.Id);
                if (i == null)
                {
                    listaValoresComparacao.Add(item);
                }
                else
                {
                    i.Valor = item.Valor;
                }
            }
        }
        /// <summary>
        /// Compares each system total with the active entered value for the same method. It sets
        /// each row's difference and color, raises the divergence banner, and fills the overall
        /// totals.
        /// </summary>
        private void listaDadoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, listaDadoDomainDataSource))
            {
                var totalSistema = 0.0M;
                var existeDivergencia = false;
                foreach (ListaDado item in e.Entities)
                {
                    var valorInformado = mcf.MaloteValoresInformados
                        .Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)
                        .FirstOrDefault(y => y.idFormaPagamento == item.Id);
                    // A method with no active entered value is skipped, and it is also left out of
                    // totalSistema.
                    if (valorInformado == null)
                    {
                        continue;
                    }
                    // The difference is entered minus system. The cash system total is assigned,
                    // not summed, so it holds the last cash row.
                    item.Diferenca = valorInformado.valor - item.Valor;
                    if (item.Dinheiro)
                        _totalDinheiroSistema = item.Valor;
                    if (item.Diferenca == 0)
                        item.CorStatus = "Green";
                    else
                    {
                        // A cash mismatch only counts as a divergence beyond the point of sale's
                        // tolerance. Example: tolerance 0.50, system 200.00, entered 199.80 gives
                        // a gap of 0.20, so no divergence, though the row is still red. Any
                        // non-cash mismatch counts.
                        if (item.Dinheiro)
                        {
                            if (Math.Abs(_totalDinheiroSistema - _totalDinheiroInformado) > _getPontoVendaCurrent.toleranciaFechamento)
                                existeDivergencia = true;
                        }
                        else
                            existeDivergencia = true;
                        item.CorStatus = "Red";
                    }
                    totalSistema += item.Valor;
                }
                var totaInformado = 0.0M;
                // The entered total sums every active entry, while the system total covers only
                // the rows matched above.
                foreach (var item in mcf.MaloteValoresInformados.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo))
                {
                    totaInformado += item.valor;
                }
                // Negative means less was entered than the system shows (red), positive means more
                // (blue), and zero is green. This value is stored as diferencaCX on conclusion.
                totResultado = (totaInformado - totalSistema);
                textBoxTotSis_n_.Text = totalSistema.ToString("c2");
                textBoxTotInfo_n_.Text = totaInformado.ToString("c2");
                textBoxResultado_n_.Text = totResultado.ToString("c2");
                if (totResultado < 0)
                {
                    textBoxResultado_n_.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (totResultado > 0)
                {
                    textBoxResultado_n_.Foreground = new SolidColorBrush(Colors.Blue);
                }               
                else
                {
                    textBoxResultado_n_.Foreground = new SolidColorBrush(Colors.Green);
                }

                CorAlerta = existeDivergencia ? Colors.Red : Colors.Green;
                if (parametrosCurrent == null || parametrosCurrent.usaTrocoFica == true)
                {
                }
                else
                {
                    if (parametrosCurrent.setaDinheiroNoTrocoFica)
                    {
                        // When leaving change is disabled but the parameters ask for it, the cash
                        // entered becomes the change left.
                        mcf.trocoFica = _totalDinheiroInformado;
                    }
                    textBoxSaldoDinheiro.Text = mcf.trocoFica.ToString("c2");
                }
                // Marks the register as cross-checked in the shared dictionary; Remover refuses
                // edits while this flag is 1.
                FentaNia.Dicionarios.DicionariosCurrent.SetCaixaCruzado(1);
            }
        }
        private decimal totResultado = 0.0M;
        private decimal trocoFicaAual = 0.0M;
        private void buttonConcluir_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Concluir();
        }
        /// <summary>
        /// Requires a completed cross-check, copies the cash totals, the difference and the
        /// operator name onto mcf, and submits it through cx.
        /// </summary>
        private void Concluir()
        {
            var erros = "";
            if (_listaFormasPagamento.Count != 0)
            {
                erros += "É preciso informar todas as formas de pagamento\n";
            }
            // An empty system-totals view means Cruzar has not completed since the last clear.
            if (listaDadoDomainDataSource.DataView.Count == 0)
            {
                erros = "É preciso cruzar os valores\n";
            }
            if (!String.IsNullOrEmpty(erros))
            {
                MessageBox.Show(erros);
                return;
            }
            if (MessageBox.Show("Tem certeza que deseja concluir o Malote ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            mcf.totalDinheiro = _totalDinheiroInformado;
            mcf.totalDinheiroSis = _totalDinheiroSistema;
            mcf.diferencaCX = totResultado;
            var Usuario = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
            if (Usuario != null && !string.IsNullOrEmpty(Usuario.Nome))
            {
                mcf.operador = Usuario.Nome;
            }
            maloteCuponsFiscaisDomainDataSource.SubmitChanges();
        }
        /// <summary>
        /// On success, clears the cross-check flag and the saved entry and verification lists, so
        /// the next closing starts empty. It also hides the editing controls so this closing cannot
        /// be changed.
        /// </summary>
        private void maloteCuponsFiscaisDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, maloteCuponsFiscaisDomainDataSource))
            {
                FentaNia.Dicionarios.DicionariosCurrent.SetCaixaCruzado(0);
                button4.IsEnabled = false;
                hyperlinkButtonApagar.Visibility = Visibility.Collapsed;
                hyperlinkButton1.Visibility = Visibility.Collapsed;
                hyperlinkButtonSair.Visibility = Visibility.Collapsed;
                gridFundoTroco.Visibility = Visibility.Collapsed;
                gridSemFundoTroco.Visibility = Visibility.Collapsed;
                FentaNia.Dicionarios.DicionariosCurrent.RemoveListaValoresInformados();
                FentaNia.Dicionarios.DicionariosCurrent.RemoveListaValoresVerificados();
                hyperlinkButtonPrintNaoFiscal.Visibility = Visibility.Visible;
                Tag = null;
                MessageBox.Show("Malote concluído com sucesso");

                // With clienteConecte set, a tab with the per-vendor totals is opened instead of
                // offering the non-fiscal print.
                if (parametrosCurrent != null && parametrosCurrent.clienteConecte == true)
                {
                    border1.Visibility = Visibility.Collapsed;
                    hyperlinkButtonPrintNaoFiscal.Visibility = Visibility.Collapsed;
                    var telaTotalVendedoresCaixa = new SiComponentes.Controls.Funcionarios.TotalVendedoresCaixa();
                    FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Total Vendedores Caixa", telaTotalVendedoresCaixa, 0);
                }
                else
                {
                    border1.Visibility = Visibility.Visible;
                }
            }
        }
        private void button3_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Remover();
        }
        /// <summary>
        /// Removes the selected entries and offers their methods again; this is blocked once the
        /// register has been cross-checked.
        /// </summary>
        private void Remover()
        {
            if (listaDadoDomainDataSource.DataView.Count > 0 || FentaNia.Dicionarios.DicionariosCurrent.GetCaixaCruzado() == 1)
            {
                MessageBox.Show("Os valores informados não podem ser mais alterados\npois o caixa já foi cruzado");
                return;
            }
            foreach (MaloteValoresInformados valorInformado in maloteValoresInformadosDataGrid.SelectedItems)
            {
                // Entries are marked with status 500 instead of being removed from mcf. The Ativo
                // filters used elsewhere then leave them out of the grid, the comparison and the
                // totals.
                valorInformado.idSituacoesItens = 500;
                var form = _listaFormasPagamentoAdicionadas.FirstOrDefault(it => it.idFormaPagamento == valorInformado.idFormaPagamento);
                if (form != null)
                {
                    _listaFormasPagamento.Add(form);
                }
                // The cash total is only reduced when the method is known and flagged as cash,
                // mirroring how Adicionar added it.
                if (form != null && form.dinheiro) _totalDinheiroInformado -= valorInformado.valor;

            }
            maloteValoresInformadosDataGrid.ItemsSource = mcf.MaloteValoresInformados.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo);
            if (listaDadoDomainDataSource.DataView.Count > 0)
                listaDadoDomainDataSource.Clear();
            textBoxTotSis_n_.Text = "";
            textBoxTotInfo_n_.Text = "";
            textBoxResultado_n_.Text = "";
        }
        private void textBoxValor_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            FentaNia.Helpers.ManipulaTabNav.Navegar(formaPagamentoComboBox, button4, e);
        }
        /// <summary>
        /// Keyboard shortcuts: F5 runs the cross-check, F7 removes the selected entries, and F11
        /// concludes.
        /// </summary>
        private void UserControl_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.F5)
            {
                Cruzar();
            }
            else if (e.Key == Key.F7)
            {
                Remover();
            }
            else if (e.Key == Key.F11)
            {
                Concluir();
            }
        }

        private void formaPagamentoComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            FentaNia.Helpers.ManipulaTabNav.Navegar(null, textBoxValor, e);
        }

        private void hyperlinkButtonFechar_Click(object sender, RoutedEventArgs e)
        {
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        private void textBoxTrocoFica_LostFocus(object sender, RoutedEventArgs e)
        {
            // A failed parse sets the change to 0. The comparison totals are then reloaded,
            // because they depend on this value.
            decimal.TryParse(textBoxTrocoFica.Text, out trocoFicaAual);
            CarregaListaValores();
        }

        /// <summary>
        /// Prints the closing with the system-total rows from the last cross-check; if no
        /// cross-check has been loaded, the list is empty.
        /// </summary>
        private void hyperlinkButtonPrintNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            List<ListaDado> listaDados = new List<ListaDado>();
            foreach (ListaDado listaDado in listaDadoDomainDataSource.DataView)
            {
                listaDados.Add(listaDado);
            }
            ImpressoraNaoFiscal.ImprimirFechamento(mcf, listaDados, 1);
        }

        private void hyperlinkButtonInfo_Click(object sender, RoutedEventArgs e)
        {
            var janela = new InfoMaloteWindow();
            janela.Show();
        }
    }
}
