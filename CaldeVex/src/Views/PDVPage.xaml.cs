/*
 * Runs a point-of-sale page. It builds a new sale receipt (CupomFiscalVenda), binds it as the
 * DataContext and hands the same instance to the product-item and payment child controls. The
 * constructor hides optional panels and starts loading the general parameters; when they report
 * "Pronto", the record with id 1 decides whether the bonus link and the reference-date grid are
 * shown. NovaVenda resets per-sale state from DicionariosCurrent (printer, point of sale, company,
 * operator) and publishes the receipt back through SetCupomFiscalVendaCurrent. Change
 * notifications from the receipt and from produtosItemControl1 then turn percentage surcharges and
 * discounts into currency amounts, validate them, refresh totals and republish the receipt.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using SiComponentes.Controls.Pessoa;
using DraleRio.MyModels;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using JalveDor.Cupom;
using System.ComponentModel.DataAnnotations;


namespace CaldeVex.Views
{
    public partial class PDVPage : UserControl, INotifyPropertyChanged
    {
        // DataContext
        private DraleRio.Models.CupomFiscalVenda CupomCurrent { get; set; }

        //controla a comunicação com impressora fiscal
        private CupomUtil _cupomUtil;
        /// <summary>
        /// Exposes the instance created in the constructor. listBox1 is bound to that instance's
        /// Cupom collection only once, so assigning a new CupomUtil here leaves the list showing
        /// the old collection.
        /// </summary>
        public CupomUtil CupomUtil
        {
            get { return _cupomUtil; }
            set { _cupomUtil = value; }
        }

        #region decide se a tela está ativa para habilitar/desabilitar controles

        private bool _telaAtiva;

        public bool TelaAtiva
        {
            get { return _telaAtiva; }

            // Stores the flag and passes LayoutRoot's children with it to
            // ManipulaEntradaDados.AtivaDesativa, so the page's controls follow the active state
            // whenever it is assigned.
            set
            {
                _telaAtiva = value;
                ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, _telaAtiva);
            }
        }

        #endregion

        public PDVPage()
        {
            InitializeComponent();

            // These panels start collapsed and are shown later only when parameters, sale state or
            // user actions call for them.
            hyperlinkButtonTabelaPreco.Visibility = Visibility.Collapsed;
            borderAvisoClienteBlock.Visibility = Visibility.Collapsed;
            pagamentoCupomControl1.Visibility = Visibility.Collapsed;
            produtosItemControl1.Visibility = Visibility.Collapsed;

            _cupomUtil = new CupomUtil();

            listBox1.ItemsSource = _cupomUtil.Cupom;

            borderPoucoPapel.Visibility = Visibility.Collapsed;

            // Wires the child controls to the page's own message and TEF dial controls, so they
            // report through shared widgets instead of their own.
            produtosItemControl1.MensagemConrol = mensagemControl1;
            pagamentoCupomControl1.TefDialCrt = tefDialControl1;

            scrollViewerDetalhesProd.Visibility = Visibility.Collapsed;

            statusPessoaConta1.PropertyChanged += statusPessoaConta1_PropertyChanged;

            hlBonus_n_.Visibility = Visibility.Collapsed;

            ParametrosGeraisCadastrados pgc = new ParametrosGeraisCadastrados(false);
            pgc.PropertyChanged += param_PropertyChanged;
            pgc.GetTodosParametrosGerais();
            parametrosCurrent = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            dataRefGrid.Visibility = Visibility.Collapsed;

            // ResourceDictionary.Add throws on a duplicate key, so any existing "pdvAberto" entry
            // is removed first; the entry is left set to true while this page exists.
            if (Application.Current.Resources.Contains("pdvAberto"))
            {
                Application.Current.Resources.Remove("pdvAberto");
            }
            Application.Current.Resources.Add("pdvAberto", true);
        }

        /// <summary>
        /// Reacts only to "Pronto". It takes the parameter record with idParametrosGerais 1 and
        /// forwards it to produtosItemControl1 even when it is null. With no record, both the bonus
        /// link and the reference-date grid collapse.
        /// </summary>
        private void param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ParametrosGeraisCadastrados pgc = sender as ParametrosGeraisCadastrados;
            if (e.PropertyName == "Pronto")
            {
                parametrosCurrent = pgc.ListaTodosParametrosGerais.FirstOrDefault(pg => pg.idParametrosGerais == 1);
                produtosItemControl1.ParametrosCurrent = parametrosCurrent;

                if (parametrosCurrent != null && parametrosCurrent.usaBonusPessoa)
                {
                    hlBonus_n_.Visibility = Visibility.Visible;
                }
                else
                {
                    hlBonus_n_.Visibility = Visibility.Collapsed;
                }

                if (parametrosCurrent != null && parametrosCurrent.pemitirAterarDataVenda)
                {
                    dataRefGrid.Visibility = Visibility.Visible;
                }
                else
                {
                    dataRefGrid.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// The three results are reused instances, so the ValidationErrors.Contains checks below
        /// stop the same message from being added twice, and Remove clears exactly the entry that
        /// was added.
        /// </summary>
        private readonly ValidationResult _validationResult = new ValidationResult
        ("Desconto não pode ser maior que valor total", new List<string> { "desconto" });

        private readonly ValidationResult _validationResultAcreInvalido = new ValidationResult
        ("Valor de acrescimo inválido", new List<string> { "desconto" });

        private readonly ValidationResult _validationResultDescInvalido = new ValidationResult
        ("Valor de desconto inválido", new List<string> { "desconto" });

        bool verificacaoInicial = false;

        /// <summary>
        /// Reset to 0 at the start of every sale by NovaVenda.
        /// </summary>
        long docPessoa = 0;

        bool incluindoItem = false;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private DraleRio.Models.ParametrosGerais parametrosCurrent = null;

        private FentaNia.Dicionarios.CategoriaPagamentoCadastradas listaCategPag = null;

        private FentaNia.Dicionarios.ProdutosCadastrados prodCad = new FentaNia.Dicionarios.ProdutosCadastrados(true);

        private FentaNia.Dicionarios.PessoasCadastradas pessoaCad = new FentaNia.Dicionarios.PessoasCadastradas(true);

        private bool imprimirNaoFiscal = false;

        private bool imprimirGarantia = false;

        private DraleRio.Models.Empresas empresaCurrent = null;

        private PontoVenda pdv = null;

        /// <summary>
        /// Created on the first NovaVenda that has a sale nature parameter, and refreshed on later
        /// calls.
        /// </summary>
        private NaturezaOperacaoNFECadastradas natCad;

        private NaturezaOperacaoNFECadastradas cadNat;

        private object objFocus;

        #region controla tela
        
        /// <summary>
        /// Starts a new sale. A null or 0 seqSeguranca draws a fresh number from
        /// IncrementaSeqSeguranca; any other value is reused as the receipt's seqSeg.
        /// </summary>
        private void NovaVenda(long? seqSeguranca)
        {
            ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();

            // With no current ECF the method stops before creating a receipt, so the previous
            // CupomCurrent stays bound to the screen.
            if (ecfCurrent == null)
            {
                MessageBox.Show("ECF Não Definida");
                return;
            }

            EscondeDetalhesProd();

            pdv = DicionariosCurrent.GetPontoVendaCurrent();

            // The point of sale picks the printer brand: usarECFDefault copies idMarcaECFPadrao
            // into idMarcaECF, otherwise the Sale brand is forced, and the result is stored again
            // with SetImpressoraCurrent. With no point of sale the brand is left unchanged.
            if (pdv != null)
            {
                if (pdv.usarECFDefault)
                {
                    ECF ecfCurrenttmp = DicionariosCurrent.GetImpressoraCurrent();
                    ecfCurrenttmp.idMarcaECF = ecfCurrenttmp.idMarcaECFPadrao;
                    DicionariosCurrent.SetImpressoraCurrent(ecfCurrenttmp);
                }
                else
                {
                    ECF ecfCurrenttmp = DicionariosCurrent.GetImpressoraCurrent();
                    ecfCurrenttmp.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale;
                    DicionariosCurrent.SetImpressoraCurrent(ecfCurrenttmp);
                }
            }

            DateTime? dataRef = null;

            // Carries the reference date of the previous receipt into the new one, so a date the
            // user changed stays in effect across consecutive sales.
            if (CupomCurrent != null)
            {
                if (CupomCurrent.dataRef != null)
                {
                    dataRef = CupomCurrent.dataRef;
                }
            }

            docPessoa = 0;

            //novo cupom
            CupomCurrent = new CupomFiscalVenda
            {
                idSituacoesItens = 1,
                dataInicioEmissao = DateTime.Now,
                ordemAplicacao = "D",
                tipoAcrescimo = "V",
                tipoDesconto = "V",
                idECF = ecfCurrent.idECF
            };

            // The receipt starts with the fixed defaults above and the id of the ECF checked at
            // the top. The device id is added after construction.
            CupomCurrent.idDevices = DicionariosCurrent.GetDispositivoId();

            if (chkImprimirNaoFiscal != null)
            {
                chkImprimirNaoFiscal.IsChecked = false;
            }

            if (chkImprimirGarantia != null)
            {
                chkImprimirGarantia.IsChecked = false;
            }

            if (dataRef != null)
            {
                CupomCurrent.dataRef = dataRef;
            }

            if (parametrosCurrent != null)
            {
                if (parametrosCurrent.idNaturezaOpeVenda.HasValue)
                {
                    // The first call only constructs the registry; later calls reload it with
                    // GetTodosNaturezaOperacaoNFE. The nature id is copied only when the parameter
                    // has a value.
                    if (natCad == null)
                    {
                        natCad = new NaturezaOperacaoNFECadastradas();
                    }
                    else
                    {
                        natCad.GetTodosNaturezaOperacaoNFE();
                    }

                    CupomCurrent.idNaturezaOperacaoNFE = parametrosCurrent.idNaturezaOpeVenda;
                }

            }
            // The company is loaded here so that the NFC-e and restaurant steps use current data.
            try
            {
                // Any exception is swallowed, so empresaCurrent keeps its earlier value, which is
                // still null on a first sale.
                empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();
            }
            catch (Exception)
            {
            }
            if (empresaCurrent != null)
            {
                // For NFC-e companies the last numbers for both series are refreshed before the
                // sale. Setting chaveNFe here raises no "chaveNFe" handling, because
                // cupomCurrent_PropertyChanged is attached only further down.
                if (empresaCurrent.NFCE)
                {
                    // atualiza o ultimo numero da NFe para a série
                    DicionariosCurrent.GetUltNumeroNFe55();
                    DicionariosCurrent.GetUltNumeroNFe65();
                    
                    if (empresaCurrent.NFCETodas)
                    {
                        CupomCurrent.chaveNFe = "0";
                    }
                }
            }

            if (empresaCurrent != null)
            {
                if (empresaCurrent.barRestaurante)
                {
                    // Restaurant mode requests the next senha for this ECF. The load is
                    // asynchronous: LoadSenhaRestaurante appends it to the receipt when the server
                    // answers, after this method has returned.
                    int idECF = 0;
                    if (ecfCurrent != null)
                    {
                        idECF = ecfCurrent.idECF;
                    }
                    DadosContext dc = new DadosContext();
                    EntityQuery<DraleRio.MyModels.ListaDado> query = dc.GetProximaSenhaRestauranteECFQuery(idECF);

                    dc.Load(query, LoadSenhaRestaurante, null);
                }
            }

            try
            {
                // The company is read a second time inside its own try block. It fills the default
                // receipt comment (an empty string when none is set) and opens the reference
                // dialog when abrirReferenciaNovaVenda is on. Errors are swallowed so the sale can
                // still start.
                empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();

                if (empresaCurrent != null)
                {
                    if (detalhesPagamentoControl1 != null)
                    {
                        detalhesPagamentoControl1.textBox1.Text = empresaCurrent.comentarioPadraoCupom ?? "";
                    }
                }

                if (empresaCurrent != null)
                {
                    if (empresaCurrent.abrirReferenciaNovaVenda)
                    {
                        DefineReferenciaVenda();
                    }
                }
            }
            catch (Exception)
            {
            }

            if (seqSeguranca == null || seqSeguranca == 0)
            {
                CupomCurrent.seqSeg = DicionariosCurrent.IncrementaSeqSeguranca();
            }
            else
            {
                CupomCurrent.seqSeg = seqSeguranca;
            }

            // The operator id is set only when it is positive, and the name only when it is
            // non-empty, so otherwise the receipt keeps its defaults.
            if (DicionariosCurrent.GetIdFuncionario() > 0)
            {
                CupomCurrent.idOperador = DicionariosCurrent.GetIdFuncionario();
            }

            DraleRio.MyModels.Usuario operador = DicionariosCurrent.GetUsuarioCurrent();

            if (operador != null)
            {
                if (!string.IsNullOrEmpty(operador.Nome))
                {
                    CupomCurrent.operador = operador.Nome;
                }
            }

            DataContext = CupomCurrent;

            // Removing the handler before adding it keeps the receipt at a single subscription
            // even if this code runs twice for the same instance.
            CupomCurrent.PropertyChanged -= cupomCurrent_PropertyChanged;
            CupomCurrent.PropertyChanged += cupomCurrent_PropertyChanged;

            produtosItemControl1.CupomCurrent = CupomCurrent;
            pagamentoCupomControl1.CupomCurrent = CupomCurrent;

            // The payment totals and the receipt view are refreshed for the empty sale, and entry
            // returns to product mode.
            pagamentoCupomControl1.AtualizaValores();

            AtualizaCupomTela();
            radioButtonProd.IsChecked = true;

            buscaClienteAutoCompleteBox1.Clear();
            buscaVendedor.Clear();

            if (empresaCurrent != null)
            {
                // Both sides of the condition hold whenever importacaoDadosDiaria is true, so
                // pre-sales open through MainPage in that case. The restaurant pre-sale tab is
                // selected only when daily import is off and barRestaurante is on.
                if (empresaCurrent.importacaoDadosDiaria && empresaCurrent.barRestaurante || empresaCurrent.importacaoDadosDiaria && !empresaCurrent.barRestaurante)
                {
                    MainPage mp = System.Windows.Application.Current.RootVisual as MainPage;
                    mp.AbrePreVendas();
                }
                else if (empresaCurrent.barRestaurante)
                {
                    FentaNia.Abas.GerenciaAbas ga = FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas();
                    ga.SelecionaAbaExclusiva(typeof(SiComponentes.Views.PreVenda.PreVendaAgilControl));
                }    
            }

            // Publishes the new receipt so other code reading DicionariosCurrent sees this sale.
            FentaNia.Dicionarios.DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);

            treeMapListaPag.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// A failed load is marked as handled, so the domain context does not throw and the receipt
        /// keeps no senha. On success the first entity's Id is appended; for example, Id 17 adds "
        /// SENHA: 17" to obsVenda, and the receipt is published again.
        /// </summary>
        private void LoadSenhaRestaurante(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            else
            {
                ListaDado ld = lo.Entities.FirstOrDefault();

                if (ld != null)
                {
                    CupomCurrent.obsVenda += " SENHA: " + ld.Id.ToString();
                }

                FentaNia.Dicionarios.DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
            }
        }

        #endregion

        #region Manuseio de itens no cupom

        #region  lançar desconto acrescimo

        /// <summary>
        /// Handles receipt edits. In percent mode, a typed surcharge or discount is converted to
        /// currency, the checkbox is cleared, and the amount is written back. That write raises the
        /// event again, and the second pass goes down the currency branch to refresh totals and
        /// publish.
        /// </summary>
        private void cupomCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            decimal aplica = 0;

            switch (e.PropertyName)
            {
                case "acrescimo":
                    // A negative surcharge is reset to 0. That assignment re-raises the event and
                    // is handled there, so this pass only refocuses the box and refreshes the
                    // subtotal.
                    if (CupomCurrent.acrescimo < 0)
                    {
                        CupomCurrent.acrescimo = 0;
                        acrescimoTextBox.Focus();
                        produtosItemControl1.AtualizaSubTotal();
                        return;
                    }

                    else if (checkBoxPorCentoAcre.IsChecked != null && checkBoxPorCentoAcre.IsChecked.Value)
                    {
                        if (!ValidaAcresicmo())
                        {
                            return;
                        }

                        // The checkbox is cleared before the amount is written back, so the
                        // re-raised event does not treat the currency amount as a percentage
                        // again.
                        checkBoxPorCentoAcre.IsChecked = false;

                        // When any item has a non-zero idSituacoesItens, surcharges already on
                        // items are taken out of the base. For example, a subtotal of 200 with
                        // items carrying 5 gives a base of 195, and 10 percent of it gives 19.50.
                        // Otherwise 10 percent of 200 gives 20.00.
                        if (CupomCurrent.ItensCupomFiscal.Any(icf => icf.idSituacoesItens != 0))
                        {
                            decimal indisponivel = CupomCurrent.ItensCupomFiscal.Where(icf => icf.acrescimo > 0).Sum(icf => icf.acrescimo);

                            decimal baseParaAcresicmo = CupomCurrent.subtotal - indisponivel;

                            aplica = decimal.Round((baseParaAcresicmo * CupomCurrent.acrescimo) / 100, 2);
                        }
                        else
                        {
                            aplica = decimal.Round((CupomCurrent.subtotal * CupomCurrent.acrescimo) / 100, 2);
                        }

                        acrescimoTextBox.Text = aplica.ToString("f2");
                        CupomCurrent.acrescimo = aplica;
                        return;
                    }
                    else
                    {
                        if (ValidaAcresicmo())
                        {
                            produtosItemControl1.AtualizaSubTotal();
                            pagamentoCupomControl1.AtualizaValores();
                        }
                    }

                    FentaNia.Dicionarios.DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);

                    break;
                case "desconto":
                    // A negative discount is handled like a negative surcharge: it is reset to 0,
                    // and the re-raised event does the processing.
                    if (CupomCurrent.desconto < 0)
                    {
                        CupomCurrent.desconto = 0;
                        descontoTextBox.Focus();
                        produtosItemControl1.AtualizaSubTotal();
                        return;
                    }

                    else

                        if (checkBoxPorCentoDesc.IsChecked != null && checkBoxPorCentoDesc.IsChecked.Value)
                        {
                            if (!ValidaDesconto())
                            {
                                return;
                            }
                            checkBoxPorCentoDesc.IsChecked = false;

                            // The percentage applies to the whole subtotal and is rounded to two
                            // places; for example, 5 percent of 150 gives 7.50.
                            aplica = decimal.Round((CupomCurrent.subtotal * CupomCurrent.desconto) / 100, 2);
                            descontoTextBox.Text = aplica.ToString("f2");
                            CupomCurrent.desconto = aplica;
                            return;
                        }
                        else
                        {
                            if (ValidaDesconto())
                            {
                                produtosItemControl1.AtualizaSubTotal();
                                pagamentoCupomControl1.AtualizaValores();
                            }
                        }

                    FentaNia.Dicionarios.DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);

                    break;
                // Changes to chaveNFe or idVendedor only republish the receipt. Every other
                // property is ignored.
                case "chaveNFe":
                    FentaNia.Dicionarios.DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
                    break;
                case "idVendedor":
                    FentaNia.Dicionarios.DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rejects only in percent mode, for values of 100 or more or below 0: 100 fails and 99.99
        /// passes. Currency amounts are not checked here. On success, any earlier error entry is
        /// cleared.
        /// </summary>
        private bool ValidaAcresicmo()
        {
            if ((checkBoxPorCentoAcre.IsChecked != null && checkBoxPorCentoAcre.IsChecked.Value) && (CupomCurrent.acrescimo >= 100 || CupomCurrent.acrescimo < 0))
            {
                if (!CupomCurrent.ValidationErrors.Contains(_validationResultAcreInvalido)) CupomCurrent.ValidationErrors.Add(_validationResultAcreInvalido);
                acrescimoTextBox.Focus();
                return false;
            }
            
            if (CupomCurrent.ValidationErrors.Contains(_validationResultAcreInvalido))
            {
                CupomCurrent.ValidationErrors.Remove(_validationResultAcreInvalido);
            }

            return true;
        }

        /// <summary>
        /// In percent mode the discount must be at least 0 and below 100. In currency mode it must
        /// not exceed the subtotal: with a subtotal of 50, a discount of 50 passes and 50.01 fails.
        /// When IsChecked is null neither rule applies. Both failures add the same result and
        /// refocus the discount box.
        /// </summary>
        private bool ValidaDesconto()
        {
            if ((checkBoxPorCentoDesc.IsChecked != null && checkBoxPorCentoDesc.IsChecked.Value) && (CupomCurrent.desconto >= 100 || CupomCurrent.desconto < 0))
            {
                if (!CupomCurrent.ValidationErrors.Contains(_validationResult))
                {
                    CupomCurrent.ValidationErrors.Add(_validationResult);
                }
                descontoTextBox.Focus();
                return false;
            }
            else if ((checkBoxPorCentoDesc.IsChecked != null && !checkBoxPorCentoDesc.IsChecked.Value) && (CupomCurrent.desconto > CupomCurrent.subtotal))
            {
                if (!CupomCurrent.ValidationErrors.Contains(_validationResult))
                {
                    CupomCurrent.ValidationErrors.Add(_validationResult);
                }
                descontoTextBox.Focus();
                return false;
            }
            
            if (CupomCurrent.ValidationErrors.Contains(_validationResult))
            {
                CupomCurrent.ValidationErrors.Remove(_validationResult);
            }

            return true;
        }

        #endregion lançar desconto acrescimo

        #region lanaamento, aterando de referencia e retorno de correção

        /// <summary>
        /// Dispatches notifications from produtosItemControl1 by property name. Names it does not
        /// list are ignored.
        /// </summary>
        private void produtosItemControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "AbreReferencia":
                    if (empresaCurrent != null)
                    {
                        if (empresaCurrent.barRestaurante)
                        {
                            DefineReferenciaVenda();
                        }
                    }
                    break;
                case "NovoItem":
                    // With items in the sale the receipt is open, and the fiscal menu waits until the sale
                    // ends (TerminaConcluirVenda raises "AtivaMenuFiscal").
                    OnPropertyChanged("DesativaMenuFiscal");
                    // When acreDescAutomatico is 0, incluindoItem is set to true; otherwise
                    // nothing changes here.
                    if (empresaCurrent != null)
                    {
                        if (empresaCurrent.acreDescAutomatico != 0)
                        {

                        }
                        else
                        {
                            incluindoItem = true;
                        }
                    }

                    // After an item is added, the receipt view is refreshed and the discount is
                    // checked again against the new subtotal.
                    AtualizaCupomTela();
                    ValidaDesconto();
                    break;
                case "MoveUp":
                    // MoveUp does nothing when the selection is at index 0 or when nothing is
                    // selected (index -1).
                    if (listBox1.SelectedIndex > 0)
                    {
                        listBox1.SelectedIndex = listBox1.SelectedIndex - 1;
                        listBox1.ScrollIntoView(listBox1.SelectedItem);
                    }
                    break;
                case "MoveDown":
                    // MoveDown stops at the last item. From no selection (index -1) it selects the
                    // first item, as long as the list has any items.
                    if (_cupomUtil.Cupom != null && listBox1.SelectedIndex < listBox1.Items.Count - 1)
                    {
                        listBox1.SelectedIndex = listBox1.SelectedIndex + 1;
                        listBox1.ScrollIntoView(listBox1.SelectedItem);
                    }
                    break;
                case "aplicaAutomatico":
                    // Applies the automatic discount or surcharge when the item control asks for
                    // it.
                    IncluirDescontoAcrescimoAutomatico();
                    break;
                default:
                    break;
            }
        }

        #endregion lanaamento, aterando de referencia e retorno de correção

        #endregion Manuseio de itens no cupom
    }
}
