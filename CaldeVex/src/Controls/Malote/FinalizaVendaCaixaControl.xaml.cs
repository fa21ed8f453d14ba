/*
 * Runs the cash-closing screen for a point-of-sale terminal. The operator enters a total for each
 * payment method, the code compares those totals with the system's figures, and a new closing
 * record (mcf) is saved. On the first Loaded event, local sales are sent through Dicionarios; a
 * "sucesso" notification then runs MontaCaixa, which loads the previous closing record and the
 * payment methods for the current ECF. Adicionar moves a method from the pending combo list into
 * mcf.MaloteValoresInformados, Remover moves it back, and once nothing is pending Cruzar loads the
 * system values, whose handler computes the differences and totals. Concluir needs both steps
 * done, then submits, and SubmittedChanges prints and closes the tab.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SiComponentes.Controls.Funcionarios;
using SiComponentes.Controls.ImpressoraNaoFiscal;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using DraleRio.MyModels;
using FentaNia.Abas;
using ImpressoraNaoFiscal = SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal;

namespace CaldeVex.Controls.Malote {
    public partial class FinalizaVendaCaixaControl : UserControl {
        /// <summary>
        /// The closing record being built. It is created in
        /// maloteCuponsFiscaisDomainDataSource_LoadedData, so Adicionar, Cruzar and Concluir rely
        /// on that load having finished.
        /// </summary>
        private MaloteCuponsFiscais mcf;
        /// <summary>
        /// Every payment method loaded so far. Remover uses it to restore a removed method, and
        /// later reloads use it to skip ids already seen.
        /// </summary>
        private readonly List<FormaPagamento> _listaFormasPagamentoAdicionadas = new List<FormaPagamento>();
        /// <summary>
        /// Set after the first payment-method load; from then on, loads only append methods with
        /// new ids.
        /// </summary>
        private bool formasPagCarregadas = false;
        /// <summary>
        /// The first Loaded event sends local sales and builds the screen; later Loaded events (the
        /// tab shown again) only reload payment methods.
        /// </summary>
        private bool dadosMontados = false;

        /// <summary>
        /// Methods still waiting for a value, bound to the combo box. Empty means every method was
        /// informed, which Cruzar and Concluir both require.
        /// </summary>
        private ObservableCollection<FormaPagamento> _listaFormasPagamento;

        /// <summary>
        /// System cash figure, taken from the cash row of the last cross-check; if several rows are
        /// cash, the last one processed wins.
        /// </summary>
        private decimal _totalDinheiroSistema;

        /// <summary>
        /// Running sum of the cash amounts entered: Adicionar adds to it, Remover subtracts from
        /// it, and Concluir stores it as totalDinheiro.
        /// </summary>
        private decimal _totalDinheiroInformado;
        /// <summary>
        /// Informed total minus system total from the last cross-check, stored as diferencaCX on
        /// conclusion.
        /// </summary>
        private decimal totResultado = 0;

        private readonly int _idEcf;

        private readonly PontoVenda _getPontoVendaCurrent;
        /// <summary>
        /// cx2 feeds the payment-method source and cx the closing record; loaded methods are moved
        /// from cx2 into cx.
        /// </summary>
        private DadosContext cx, cx2;

        private ParametrosGerais parametrosCurrent;

        public FinalizaVendaCaixaControl() {
            InitializeComponent();

            _idEcf = DicionariosCurrent.GetImpressoraCurrent().idECF;

            _getPontoVendaCurrent = DicionariosCurrent.GetPontoVendaCurrent();
            // The parameter check below sets these same three elements again in every case, so its
            // outcome is the one left on screen.
            if (_getPontoVendaCurrent != null && _getPontoVendaCurrent.ECF != null) {
                if (_getPontoVendaCurrent.ECF.usaFundoTroco) {
                    gridFundoTroco.Visibility = Visibility.Visible;
                    borderAviso.Visibility = Visibility.Visible;
                    gridSemFundoTroco.Visibility = Visibility.Collapsed;
                } else {
                    gridFundoTroco.Visibility = Visibility.Collapsed;
                    borderAviso.Visibility = Visibility.Collapsed;
                    gridSemFundoTroco.Visibility = Visibility.Visible;
                }
            }


            var p = new ParametrosGeraisCadastrados();
            // The default parameter set is the first one flagged padrao. When none exists, null is
            // treated throughout like usaTrocoFica being true.
            parametrosCurrent = p.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);


            if (parametrosCurrent == null || parametrosCurrent.usaTrocoFica) {
                gridFundoTroco.Visibility = Visibility.Visible;
                borderAviso.Visibility = Visibility.Visible;
                gridSemFundoTroco.Visibility = Visibility.Collapsed;
            } else {
                gridFundoTroco.Visibility = Visibility.Collapsed;
                borderAviso.Visibility = Visibility.Collapsed;
                gridSemFundoTroco.Visibility = Visibility.Visible;
            }

            borderAvisoVendasLocais.Visibility = Visibility.Collapsed;


            cx = new DadosContext();
            cx2 = new DadosContext();

            formaPagamentoDomainDataSource.DomainContext = cx2;
            maloteCuponsFiscaisDomainDataSource.DomainContext = cx;
        }


        /// <summary>
        /// Handles both the first load and later reloads. Everything is skipped unless TrataErros
        /// returns true.
        /// </summary>
        private void formaPagamentoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, maloteCuponsFiscaisDomainDataSource)) {
                if (!formasPagCarregadas) {
                    _listaFormasPagamento = new ObservableCollection<FormaPagamento>();
                    foreach (var item in e.Entities) {
                        var s = (FormaPagamento)item;
                        _listaFormasPagamento.Add(s);
                        _listaFormasPagamentoAdicionadas.Add(s);

                        //faz o detach pq  compartilha entidades entre os 2 datasources e da o erro de entidde 
                        //ja existente com a mesma chave
                        cx2.FormaPagamentos.Detach(s);
                        cx.FormaPagamentos.Attach(s);
                    }

                    formaPagamentoComboBox.ItemsSource = _listaFormasPagamento;

                    formasPagCarregadas = true;
                } else {
                    // Reloads leave the pending list as it is and only add methods whose
                    // idFormaPagamento has never been loaded. As a result, a method already
                    // informed does not reappear.
                    foreach (var item in e.Entities) {
                        var s = (FormaPagamento)item;
                        if (!_listaFormasPagamentoAdicionadas.Any(it => it.idFormaPagamento == s.idFormaPagamento)) {
                            _listaFormasPagamento.Add(s);
                            _listaFormasPagamentoAdicionadas.Add(s);

                            //faz o detach pq  compartilha entidades entre os 2 datasources e da o erro de entidde 
                            //ja existente com a mesma chave
                            cx2.FormaPagamentos.Detach(s);
                            cx.FormaPagamentos.Attach(s);
                        }
                    }
                }
            }
        }


        private void button4_Click(object sender, RoutedEventArgs e) {
            Adicionar();
        }

        private void Adicionar() {
            if (formaPagamentoComboBox.SelectedItem == null) {
                MessageBox.Show("Selecione a forma de pagamento");
                return;
            }

            // A failed parse leaves valor at 0, so text that is not a number records a zero entry
            // for the method.
            decimal.TryParse(textBoxValor.Text, out decimal valor);

            // Only cash methods with a non-negative value count, e.g. 150 entered for a cash
            // method raises the running cash total by 150. Negative values fail this test before
            // being rejected below.
            if (valor >= 0 && (formaPagamentoComboBox.SelectedItem as FormaPagamento).dinheiro)
                _totalDinheiroInformado += valor;

            if (valor < 0) {
                MessageBox.Show("Informe o valor total somado da forma de pagamento");
                return;
            }

            var fpg = formaPagamentoComboBox.SelectedItem as FormaPagamento;

            // The new entry is marked Ativo. Entries are never deleted, so the grid and every
            // total filter on this situation.
            mcf.MaloteValoresInformados.Add(new MaloteValoresInformados {
                idFormaPagamento = fpg.idFormaPagamento,
                valor = valor,
                idSituacoesItens = (int)Utilidades.SituacoesItens.Ativo,
                idECF = _idEcf
            });

            // Taking the method off the pending list stops it being entered twice and counts
            // toward the automatic cross-check below.
            _listaFormasPagamento.Remove(fpg);


            maloteValoresInformadosDataGrid.ItemsSource = mcf.MaloteValoresInformados.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo).OrderBy(t => t.idFormaPagamento);


            if (_listaFormasPagamento.Count == 0) {
                Cruzar();
            }

            textBoxValor.Text = "";
            formaPagamentoComboBox.Focus();

            // Reopens the drop-down so the next method can be picked straight away.
            if (formaPagamentoComboBox.Items.Count > 0) {
                formaPagamentoComboBox.IsDropDownOpen = true;
            }
        }

        /// <summary>
        /// A fresh record is created on every load. Its fundoCaixa and the displayed balance come
        /// from the loaded record's trocoFica; with several loaded records the last wins, and with
        /// none fundoCaixa stays 0.
        /// </summary>
        private void maloteCuponsFiscaisDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, maloteCuponsFiscaisDomainDataSource)) {
                mcf = new MaloteCuponsFiscais {
                    fundoCaixa = 0,
                    trocoFica = _getPontoVendaCurrent.trocoFica,
                    idECF = _idEcf
                };

                // Adding the record to the DataView makes it the new entity that Concluir submits.
                maloteCuponsFiscaisDomainDataSource.DataView.Add(mcf);


                foreach (var item in e.Entities) {
                    var k = (MaloteCuponsFiscais)item;

                    textBoxFundoDeCaixa.Text = k.trocoFica.ToString("c2");
                    textBoxSaldoAnteriror.Text = k.trocoFica.ToString("c2");

                    mcf.fundoCaixa = k.trocoFica;

                    // When the parameters turn off troco fica, the field is locked and the record
                    // keeps no change in the drawer.
                    if (parametrosCurrent == null || parametrosCurrent.usaTrocoFica) {
                    } else {
                        textBoxTrocoFica.IsEnabled = false;

                        mcf.trocoFica = 0;
                    }
                }

                maloteCuponsFiscaisDomainDataSource.DataView.MoveCurrentTo(mcf);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            if (!dadosMontados) {
                // Returns before dadosMontados is set, so design mode never counts as built.
                if (DesignerProperties.GetIsInDesignMode(this)) return;

                if (_getPontoVendaCurrent == null) {
                    MessageBox.Show("Por Favor, selecione um PDV");
                    return;
                }

                var dic = new Dicionarios();
                dic.PropertyChanged += dic_PropertyChanged;

                // The outcome arrives through PropertyChanged as "erro" or "sucesso", handled in
                // dic_PropertyChanged.
                dic.PersisteVendasLocais();

                dadosMontados = true;
            } else {
                formaPagamentoDomainDataSource.Load();
            }
        }

        private void dic_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "erro") {
                MessageBox.Show("Problemas ao enviar dados para o servidor." + "\n\n" +
                                "Verifique conectividade");

                // After a failed send the whole layout is hidden, so no closing can be done on
                // this screen.
                LayoutRoot.Visibility = Visibility.Collapsed;
            } else if (e.PropertyName == "sucesso") {
                MontaCaixa();
            }
        }

        private void MontaCaixa() {
            // Clearing first and then checking CanLoad means that if any of the three sources
            // cannot load, the screen is hidden instead of half filled.
            maloteCuponsFiscaisDomainDataSource.Clear();
            formaPagamentoDomainDataSource.Clear();
            listaDadoDomainDataSource.Clear();

            if (!(maloteCuponsFiscaisDomainDataSource.CanLoad && formaPagamentoDomainDataSource.CanLoad &&
                  listaDadoDomainDataSource.CanLoad)) {
                LayoutRoot.Visibility = Visibility.Collapsed;
                return;
            }

            // Query parameter 0 of both sources is the ECF id.
            maloteCuponsFiscaisDomainDataSource.QueryParameters[0].Value = _idEcf;
            formaPagamentoDomainDataSource.QueryParameters[0].Value = _idEcf;

            maloteCuponsFiscaisDomainDataSource.Load();
            formaPagamentoDomainDataSource.Load();
        }

        /// <summary>
        /// Write-only. Green shows the "correct" message; any other color shows the mismatch
        /// message. Both colors also paint the border.
        /// </summary>
        private Color CorAlerta {
            set {
                borderAvisoVendasLocais.Visibility = Visibility.Visible;
                MensagemTextBlock.Text = value == Colors.Green ? "Valores Corretos" : "Valores não batem com sistema";
                borderAvisoVendasLocais.BorderBrush = new SolidColorBrush(value);
                borderAvisoVendasLocais.Background = new SolidColorBrush(value);
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e) {
            Cruzar();
        }

        private void Cruzar() {
            if (_listaFormasPagamento.Count != 0) {
                MessageBox.Show("É preciso informar todas as formas de pagamento");
                return;
            }

            if (_getPontoVendaCurrent == null) {
                MessageBox.Show("Por Favor, selcione o PDV");
                return;
            }

            // With fundo de troco in use, the PDV's trocoFica acts as a minimum, e.g. a minimum of
            // 100 with 80 entered stops the cross-check.
            if (_getPontoVendaCurrent.ECF != null && _getPontoVendaCurrent.ECF.usaFundoTroco) {
                if (_getPontoVendaCurrent.trocoFica > mcf.trocoFica) {
                    MessageBox.Show("Troco minimo: " + _getPontoVendaCurrent.trocoFica.ToString("c2"));
                    return;
                }
            }

            // Query parameter 1 is the change left in the drawer, sent as 0 when the parameters
            // disable troco fica.
            if (parametrosCurrent == null || parametrosCurrent.usaTrocoFica) {
                listaDadoDomainDataSource.Clear();
                listaDadoDomainDataSource.QueryParameters[1].Value = mcf.trocoFica;
                listaDadoDomainDataSource.QueryParameters[0].Value = _idEcf;
                listaDadoDomainDataSource.Load();
            } else {
                listaDadoDomainDataSource.Clear();
                listaDadoDomainDataSource.QueryParameters[1].Value = 0;
                listaDadoDomainDataSource.QueryParameters[0].Value = _idEcf;
                listaDadoDomainDataSource.Load();
            }


            // The default parameters are read again so later steps see current values.
            var p = new ParametrosGeraisCadastrados();
            parametrosCurrent = p.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
        }

        /// <summary>
        /// For each system row, the first active informed entry whose idFormaPagamento equals the
        /// row's Id is used. Rows with no such entry are skipped and left out of totSis.
        /// </summary>
        private void listaDadoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, maloteCuponsFiscaisDomainDataSource)) {
                decimal totSis = 0;
                var alerta = false;

                //listar valores sistema
                foreach (var item in e.Entities) {
                    var s = (ListaDado)item;

                    var fa = mcf.MaloteValoresInformados
                        .Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)
                        .FirstOrDefault(y => y.idFormaPagamento == s.Id);

                    if (fa == null) continue;

                    // Positive means more was informed than the system holds, e.g. 498 informed
                    // against 500 gives -2.
                    s.Diferenca = (fa.valor - s.Valor);

                    if (s.Dinheiro)
                        _totalDinheiroSistema = s.Valor;

                    if (s.Diferenca == 0)
                        s.CorStatus = "Green";
                    else {
                        // A cash mismatch raises the alert only when the cash totals differ by
                        // more than the PDV tolerance (500 vs 498 with tolerance 5 stays quiet,
                        // though the row is still Red). Any mismatch on another method always
                        // alerts.
                        if (s.Dinheiro) {
                            if (Math.Abs(_totalDinheiroSistema - _totalDinheiroInformado) > _getPontoVendaCurrent.toleranciaFechamento)
                                alerta = true;
                        } else
                            alerta = true;

                        s.CorStatus = "Red";
                    }

                    totSis += s.Valor;
                }

                decimal totInf = 0;

                //listar valores informados
                foreach (var item in mcf.MaloteValoresInformados.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)) {
                    totInf += item.valor;
                }

                // Blue when more was informed than the system total, red when less, green when
                // equal, e.g. 1000 informed against 1010 gives -10 in red.
                totResultado = totInf - totSis;

                textBoxTotSis_n_.Text = totSis.ToString("c2");
                textBoxTotInfo_n_.Text = totInf.ToString("c2");
                textBoxResultado_n_.Text = totResultado.ToString("c2");

                if (totResultado < 0) {
                    textBoxResultado_n_.Foreground = new SolidColorBrush(Colors.Red);
                } else if (totResultado > 0) {
                    textBoxResultado_n_.Foreground = new SolidColorBrush(Colors.Blue);
                } else {
                    textBoxResultado_n_.Foreground = new SolidColorBrush(Colors.Green);
                }
                CorAlerta = alerta ? Colors.Red : Colors.Green;


                if (parametrosCurrent == null || parametrosCurrent.usaTrocoFica) {
                } else {
                    // With troco fica off, setaDinheiroNoTrocoFica makes all entered cash the
                    // amount left in the drawer.
                    if (parametrosCurrent.setaDinheiroNoTrocoFica) {
                        mcf.trocoFica = _totalDinheiroInformado;
                    }

                    textBoxSaldoDinheiro.Text = mcf.trocoFica.ToString("c2");
                }
            }
        }


        private void buttonConcluir_Click(object sender, RoutedEventArgs e) {
            Concluir();
        }

        private void Concluir() {
            var msgs = "";

            if (_listaFormasPagamento.Count != 0) {
                msgs += "É preciso informar todas as formas de pagamento\n";
            }

            // This assigns rather than appends, so when both checks fail only the cross-check
            // message is shown. An empty DataView means Cruzar has not run or Remover cleared its
            // result.
            if (listaDadoDomainDataSource.DataView.Count == 0) {
                msgs = "É preciso cruzar os valores\n";
            }

            if (!string.IsNullOrEmpty(msgs)) {
                MessageBox.Show(msgs);
                return;
            }

            if (MessageBox.Show("Tem certeza que deseja concluir o Malote ?", "Aviso", MessageBoxButton.OKCancel) != MessageBoxResult.OK) return;

            // Copies the values from the last cross-check into the record before saving.
            mcf.totalDinheiro = _totalDinheiroInformado;
            mcf.totalDinheiroSis = _totalDinheiroSistema;

            mcf.diferencaCX = totResultado;

            var op = DicionariosCurrent.GetUsuarioCurrent();

            if (op != null && !string.IsNullOrEmpty(op.Nome)) {
                mcf.operador = op.Nome;
            }

            // The rest of the flow continues in
            // maloteCuponsFiscaisDomainDataSource_SubmittedChanges.
            maloteCuponsFiscaisDomainDataSource.SubmitChanges();
        }

        private void maloteCuponsFiscaisDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e) {
            // On a failed submit the screen stays open, so the operator can try again.
            if (!detalhesAvisoControl1.TrataErros(e, maloteCuponsFiscaisDomainDataSource)) return;

            // Takes a copy of the cross-check rows to pass to the closing printout.
            var listaDado = (from ListaDado item in listaDadoDomainDataSource.DataView select item).ToList();

            //imprime nao fiscal de fechamento
            var dic = DicionariosCurrent.GetPontoVendaCurrent();
            // Printing needs both a default non-fiscal printer on the PDV and imprimirFechamento
            // enabled on that printer.
            if (dic != null && dic.idImpNaoFiscaisPadrao != null) {
                var c = ImpressoraNaoFiscal.GetImpressoraNaoFiscal();
                if (c != null && c.imprimirFechamento) {
                    ImpressoraNaoFiscal.ImprimirFechamento(mcf, listaDado, 1);
                }
            }

            Tag = null;

            MessageBox.Show("Malote concluído com sucesso");

            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
            // When the parameters set clienteConecte, a per-vendor totals tab opens after this one
            // closes.
            if (parametrosCurrent != null && parametrosCurrent.clienteConecte) {
                var u = new TotalVendedoresCaixa();
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Total Vendedores Caixa", u);
            }
        }

        private void button3_Click(object sender, RoutedEventArgs e) {
            Remover();
        }

        private void Remover() {
            // The entry stays in mcf.MaloteValoresInformados; only its situation code changes, and
            // the grid and totals filter on Ativo.
            foreach (MaloteValoresInformados valorInformado in maloteValoresInformadosDataGrid.SelectedItems) {
                valorInformado.idSituacoesItens = 500;

                var f =
                    _listaFormasPagamentoAdicionadas.FirstOrDefault(
                        it => it.idFormaPagamento == valorInformado.idFormaPagamento);

                if (f != null) {
                    // The method goes back to the pending list, and a cash amount comes back off
                    // the running cash total.
                    _listaFormasPagamento.Add(f);
                }

                if (f.dinheiro) _totalDinheiroInformado -= valorInformado.valor;
            }

            maloteValoresInformadosDataGrid.ItemsSource = mcf.MaloteValoresInformados.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo);


            // Dropping the cross-check result makes Concluir require a new Cruzar after any
            // removal.
            if (listaDadoDomainDataSource.DataView.Count > 0)
                listaDadoDomainDataSource.Clear();

            textBoxTotSis_n_.Text = "";
            textBoxTotInfo_n_.Text = "";
            textBoxResultado_n_.Text = "";
        }

        private void textBoxValor_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(formaPagamentoComboBox, button4, e);
        }

        private void UserControl_KeyUp(object sender, KeyEventArgs e) {
            // Keyboard shortcuts: F9 runs the cross-check, F12 removes the selected entries, and
            // F7 concludes.
            if (e.Key == Key.F9) {
                Cruzar();
            } else if (e.Key == Key.F12) {
                Remover();
            } else if (e.Key == Key.F7) {
                Concluir();
            }
        }

        private void formaPagamentoComboBox_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(null, textBoxValor, e);
        }

        private void hyperlinkButtonFechar_Click(object sender, RoutedEventArgs e) {
            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }
    }
}
