/*
 * Runs an interactive SiTef card or cheque transaction inside a UserControl. ExecutaSiTef starts
 * it through ComandosSiTef, and Continua is then called once per step, sending the shared buffer
 * and resultado to ContinuaFuncaoSiTefInterativo and switching on the command code it returns. The
 * control reports to its host only by raising PropertyChanged with command-like names such as
 * "continua", "sucesso", "erro", "menu", "query" or "pinpad", so the host must call Continua again
 * whenever "continua" is raised. The menu, query and cheque child controls write the operator's
 * answer into buffer, and the Avançar, Voltar and Cancelar actions set resultado before asking to
 * continue. An application resource named "Continue" marks a step in progress and is removed when
 * the step ends or an operator action resumes the flow.
 */
#pragma warning disable 1591

namespace JalveDor.SiTef
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using DraleRio.Models;
    using FentaNia.Helpers;
    using System.Windows.Browser;
    using FentaNia.Dicionarios;
    using System.Runtime.InteropServices.Automation;
    using FentaNia;
    using System.ComponentModel;
    using System.Threading;

    public partial class SiTefControl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Installment count used as the two-digit default answer when SiTef asks for field type
        /// 505, 508 or 511.
        /// </summary>
        int parcelas;
        public int Parcelas
        {
            get { return parcelas; }
            set { parcelas = value; }
        }

        /// <summary>
        /// Amount sent when the transaction starts, and copied into the record when Continua gets
        /// return code 0.
        /// </summary>
        decimal valorTransacao;
        public decimal ValorTransacao
        {
            get { return valorTransacao; }
            set { valorTransacao = value; }
        }

        DateTime dataFiscal;
        public DateTime DataFiscal
        {
            get
            {
                return dataFiscal;
            }
            set
            {
                dataFiscal = value;
            }
        }

        int cupomFiscal;
        public int CupomFiscal
        {
            get { return cupomFiscal; }
            set { cupomFiscal = value; }
        }

        string operador;
        public string Operador
        {
            get
            {
                return operador;
            }
            set
            {
                operador = value;
            }
        }

        /// <summary>
        /// Record of the running transaction, created only when IniciaSiTefInterativo succeeds.
        /// Continua writes into it, so ExecutaSiTef must have succeeded before Continua runs.
        /// </summary>
        SITEF sitefCurrent;
        public SITEF SitefCurrent
        {
            get { return sitefCurrent; }
            set { sitefCurrent = value; }
        }

        /// <summary>
        /// Function code passed unchanged to IniciaSiTefInterativo.
        /// </summary>
        int tipoTransacao;
        public int TipoTransacao
        {
            get { return tipoTransacao; }
            set { tipoTransacao = value; }
        }

        string parametrosRestricaoTransacao;
        public string ParametrosRestricaoTransacao
        {
            get { return parametrosRestricaoTransacao; }
            set { parametrosRestricaoTransacao = value; }
        }

        /// <summary>
        /// The event names raised here are signals to the host, not property names, and are the
        /// control's only way to report progress.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// State carried between consecutive ContinuaFuncaoSiTefInterativo calls: tipoCampo, the
        /// size limits and buffer are filled by ref on each call, and buffer also carries the
        /// operator's answer back on the next call.
        /// </summary>
        int tipoCampo = 0;
        short tamanhoMinimo = 0;
        short tamanhoMaximo = 0;
        string buffer = string.Empty;
        long retorno = 0;
        /// <summary>
        /// Set by the query and cheque controls when an answer fails validation, and checked by
        /// AcaoAvancar before it continues.
        /// </summary>
        bool temErroValidacao;
        string erroValidacao;
        /// <summary>
        /// Title saved by command 4 and shown by the next menu (command 21).
        /// </summary>
        string titulo = string.Empty;

        public SiTefControl()
        {
            InitializeComponent();

            // In design mode it returns right after InitializeComponent, so the child controls are
            // not touched in the designer.
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            siTefProcControl1.Visibility = System.Windows.Visibility.Collapsed;
            siTefChequeControl1.Visibility = System.Windows.Visibility.Collapsed;
            sitefMenuControl1.Visibility = System.Windows.Visibility.Collapsed;
            siTefQuery1.Visibility = System.Windows.Visibility.Collapsed;
            gridBotoes.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// If the start fails, only "erro" is raised. On success a fresh SITEF record replaces the
        /// previous one so no fields carry over, and "continua" asks the host for the first
        /// Continua step.
        /// </summary>
        public void ExecutaSiTef()
        {
            if (!ComandosSiTef.IniciaSiTefInterativo(tipoTransacao, valorTransacao, cupomFiscal, dataFiscal, operador, parametrosRestricaoTransacao))
            {
                OnPropertyChanged("erro");
            }
            else
            {
                sitefCurrent = new SITEF();
                OnPropertyChanged("continua");
            }
        }

        /// <summary>
        /// Command code returned by each ContinuaFuncaoSiTefInterativo call, which selects the
        /// branch in Continua.
        /// </summary>
        int proximoComando;
        public int ProximoComando
        {
            get { return proximoComando; }
            set { proximoComando = value; }
        }

        /// <summary>
        /// Operator's decision sent on the next step: AcaoAvancar and commands 20 and 23 set 0,
        /// AcaoVoltar sets 1, AcaoCancelar sets -1.
        /// </summary>
        int resultado;
        // CompositionTarget.Rendering relies on thread affinity to determine when to run it's event handler, thus
        // some weird call back things happen and you can cause a single SITEF Continue Function to call its self
        // twice. This causes the usual SITEF dll crash, this method clears out a structure stored in the current
        // Application's resource dictionary to hold off continuing this SITEF transaction if a transcation is already
        // in progress thus allowing the second Continue Function call to return immediately without any side effects.

        void RemoveContinue()
        {
            // Calling it when the key is absent does nothing, so any path may call it freely.
            if (Application.Current.Resources.Contains("Continue"))
            {
                Application.Current.Resources.Remove("Continue");
            }
        }

        public void Continua()
        {
            // A step is still marked as running, so this call returns without touching the DLL.
            if (Application.Current.Resources.Contains("Continue"))
                return;

            // Marks this step as running. The check just above keeps Add from meeting a duplicate
            // key.
            Application.Current.Resources.Add("Continue", 1);
            retorno = ComandosSiTef.ContinuaFuncaoSiTefInterativo(ref proximoComando, ref tipoCampo, ref tamanhoMinimo, ref tamanhoMaximo, ref buffer, resultado);

            // Command 23 is the pinpad wait. Skipping "limpaTela" for it keeps the current screen
            // in place while the pinpad is in use.
            if (proximoComando != 23)
                OnPropertyChanged("limpaTela");

            // Return code 0 means the transaction completed. The record gets the amount, coupon,
            // fiscal date and, when a printer is found, its idECF.
            if (retorno == 0)
            {
                sitefCurrent.japassou = true;
                sitefCurrent.valor = valorTransacao;
                sitefCurrent.coo = cupomFiscal;
                sitefCurrent.dataFiscal = dataFiscal;
                var ecf = DicionariosCurrent.GetImpressoraCurrent();

                if (ecf != null)
                    sitefCurrent.idECF = ecf.idECF;

                // The receipt copies are the ones saved under this coupon by fields 121 and 122. A
                // non-null empty list finalizes the transaction here with confirmation 1.
                // Otherwise, including a null list, the record is stored with SalvaSiTefTemp
                // instead.
                var vias = ManipulaCupom.ObterVias(cupomFiscal);
                if (vias != null && vias.Count == 0)
                {
                    // Finalizando a transação
                    ComandosSiTef.FinalizaTransacaoSiTefInterativo(1, cupomFiscal, this.DataFiscal);
                }
                else
                {
                    FentaNia.Dicionarios.Dicionarios.SalvaSiTefTemp(sitefCurrent);
                    System.Threading.Thread.Sleep(2000);    //Dah um tempo pra outras coisas rodarem em paralelo
                }
                // The flag is cleared before "sucesso" so a handler can start a new transaction
                // straight away.
                RemoveContinue();
                OnPropertyChanged("sucesso");
            }
            else if (retorno != 10000 && retorno != 0) // 10000 = Requere Continue
            {
                RemoveContinue();
                OnPropertyChanged("limpaTela");

                if (ComandosSiTef.RetornoIniciaSiTefInterativo(retorno) == "")
                {
                    OnPropertyChanged("erro");
                }
                else
                {
                    MessageBox.Show(string.Format("ERRO: {0} - {1}", retorno, ComandosSiTef.RetornoIniciaSiTefInterativo(retorno)), "SiTef", MessageBoxButton.OK);
                    OnPropertyChanged("erro");
                }
            }
            else
            {
                if (retorno == 10000) // 10000 = Requere Continue (tratamento: imprimir o conteúdo de Buffer caso != ""
                {
                    // Snapshot of what the DLL wrote. Cases 20, 30 and 34 overwrite this.buffer
                    // while the original text is still needed.
                    string buf = this.buffer;
                    switch (proximoComando)
                    {
                        // Command 0 delivers one transaction field, chosen by tipoCampo, and
                        // stores it in the record. Field codes not listed are ignored. The method
                        // then falls through to "continua".
                        case 0: /* Fim de processamento */

                            switch (tipoCampo)
                            {
                                case -1:
                                case 0:
                                    break;

                                case 100:
                                case 608:
                                    sitefCurrent.modalidadePagamento = buf;
                                    break;

                                case 102:
                                    sitefCurrent.pagECF = buf;
                                    break;

                                case 105:
                                    sitefCurrent.dataTransacaoStr = buf;
                                    break;

                                /* Tratamento Genérico */
                                case 120:
                                    sitefCurrent.autenticacaoCheque = buf;
                                    MessageBox.Show(buf, "Autenticação Cheque", MessageBoxButton.OK);
                                    break;

                                case 121:

                                    // Receipt copies are stored by coupon number. These are what
                                    // ManipulaCupom.ObterVias returns when the transaction
                                    // completes.
                                    ManipulaCupom.SalvaViaCliente(buf, cupomFiscal);
                                    break;

                                case 122:
                                    ManipulaCupom.SalvaViaAdm(buf, cupomFiscal);
                                    break;

                                case 130:
                                    try
                                    {
                                        decimal saqueTemp = 0;
                                        // If parsing fails, TryParse leaves 0, so 0 is stored.
                                        decimal.TryParse(buf, out saqueTemp);
                                        sitefCurrent.saqueCartao = saqueTemp;
                                    }
                                    catch { }
                                    break;

                                case 131:
                                    sitefCurrent.instituicao = buf;
                                    break;

                                case 132:
                                    sitefCurrent.tipoCartao = buf;
                                    break;

                                case 133:
                                    {
                                        long nsuTemp;
                                        // An unparseable NSU is stored as 0. The host NSU below
                                        // follows the same rule.
                                        long.TryParse(buf, out nsuTemp);
                                        sitefCurrent.NSU = nsuTemp;
                                        break;
                                    }
                                case 134:
                                    {
                                        long nsuHost;
                                        long.TryParse(buf, out nsuHost);
                                        sitefCurrent.NSUHost = nsuHost;
                                        break;
                                    }
                                case 135:
                                    sitefCurrent.autorizacao = buf;
                                    break;

                                case 136:
                                    sitefCurrent.cartao = buf;
                                    break;

                                case 140:
                                case 141:
                                case 142:
                                    break;

                                case 148:
                                    // Only the digits are kept, and the last two become cents:
                                    // extracted "1234" becomes "12,34". Because of the comma, the
                                    // parse gives 12.34 only under a culture whose decimal
                                    // separator is a comma.
                                    string valorT = Util.ExtraiNumeros(buf);
                                    valorT = valorT.Substring(0, valorT.Length - 2) + "," + valorT.Substring(valorT.Length - 2, 2);
                                    decimal valorTransacaoTemp = 0;
                                    decimal.TryParse(valorT, out valorTransacaoTemp);
                                    sitefCurrent.valor = valorTransacaoTemp;
                                    break;

                                case 4029:
                                    // Operator discount, built with the same digits-and-cents rule
                                    // as field 148.
                                    string valorT2 = Util.ExtraiNumeros(buf);
                                    valorT2 = valorT2.Substring(0, valorT2.Length - 2) + "," + valorT2.Substring(valorT2.Length - 2, 2);
                                    decimal valorTransacaoTemp2 = 0;
                                    decimal.TryParse(valorT2, out valorTransacaoTemp2);
                                    sitefCurrent.descontoOperadora = valorTransacaoTemp2;
                                    break;

                            }
                            break;

                        // Commands 1 to 3 show the text in the visor, raise "msg" and end the step
                        // without asking the host to continue.
                        case 1: // Exibir mensagem passada em pDado no StatusBar de telas de "espera"
                        case 2:
                        case 3:
                            textBlockVisor.Text = buf;
                            OnPropertyChanged("msg");
                            RemoveContinue();
                            return;

                        case 4: // Exibir pop-up de caixa de diálogo
                            titulo = buf; // Salvar Título para o popup
                            break;
                        case 11: // Deve retornar quando um campo de menu foi exibido
                        case 12: // Deve retornar quando uma tela de espera de uma mensagem do pDado foi exibida
                        case 13: // Deve retornar quando a mensagem do pDado for exibida e cair na tela de menu (normalmente em campo de confirmação)
                            // Commands 11 to 13 clear the visor text and end the step without
                            // asking to continue.
                            textBlockVisor.Text = string.Empty; // Limpar buffer de mensagem de tela.
                            OnPropertyChanged("msg");
                            RemoveContinue();
                            return;
                        case 14: // Alguns campos podem retornar o valor que foi digitado
                            break;

                        case 20:
                            // Command 20 asks a yes/no question through a COM automation object. A
                            // false reply sends "1", any other reply sends "0", with resultado 0.
                            dynamic bematech = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");

                            if (bematech.ExibirMensagem(buf, "SiTef") == false)
                            {
                                buffer = "1";
                            }
                            else
                            {
                                buffer = "0";
                            }
                            resultado = 0;
                            break;

                        case 21: // Este comando retorna uma matriz de opções a serem exibidas
                            // The menu gets the option list and the title saved by command 4. The
                            // "Continue" flag stays set until an operator action calls
                            // RemoveContinue.
                            sitefMenuControl1.Buffer = buf;
                            sitefMenuControl1.Titulo = titulo;
                            OnPropertyChanged("menu");
                            return;

                        case 22:
                            // Text longer than 150 characters after trimming opens a window, and
                            // the flow resumes only in consulta_Closed. Shorter text is shown in a
                            // MessageBox and then continues.
                            if (buf.Trim().Length > 150)
                            {
                                ConsutaSiTefWindow consulta = new ConsutaSiTefWindow
                                {
                                    ResultadoConsulta = buf,
                                };
                                consulta.Closed += (consulta_Closed);
                                consulta.Show();

                                return;
                            }
                            MessageBox.Show(buf, "SiTef", MessageBoxButton.OK);
                            break;

                        case 23:
                            // When the pinpad control's Cancelar is set, "pinpadCancela" is
                            // raised, otherwise "pinpad". Both clear the flag and end the step.
                            resultado = 0;
                            siTefProcControl1.Titulo = textBlockVisor.Text;
                            if (siTefProcControl1.Cancelar)
                            {
                                OnPropertyChanged("pinpadCancela");
                                RemoveContinue();
                                return;

                            }
                            OnPropertyChanged("pinpad");
                            RemoveContinue();
                            return;

                        case 30:
                            // These field types are installment counts, which
                            // siTefQuery1_PropertyChanged also copies into the record. For
                            // example, parcelas 3 gives "03", and 0 or less gives an empty
                            // default.
                            if (tipoCampo == 505
                                || tipoCampo == 508
                                || tipoCampo == 511
                               )
                            {
                                siTefQuery1.ValorDefault = (parcelas > 0) ? parcelas.ToString("00") : "";
                            }

                            siTefQuery1.Titulo = buf;
                            siTefQuery1.Co = 30;
                            siTefQuery1.TipoCampo = tipoCampo;
                            siTefQuery1.TamanhoMinimo = tamanhoMinimo;
                            siTefQuery1.TamanhoMaximo = tamanhoMaximo;
                            // Cleared so the next step sends only what the query returns through
                            // "resposta".
                            buffer = "";
                            OnPropertyChanged("query");
                            return;

                        case 31:
                            // Cheque data entry. Unlike commands 30 and 34, buffer is not cleared
                            // here and no maximum length is passed.
                            siTefChequeControl1.Titulo = buf;
                            siTefChequeControl1.Co = 31;
                            siTefChequeControl1.TipoCampo = tipoCampo;
                            siTefChequeControl1.TamanhoMinimo = tamanhoMinimo;
                            OnPropertyChanged("chequeQuery");
                            return;

                        case 34:
                            // Command 34 uses the same query control. Its answer is reformatted to
                            // two decimals in siTefQuery1_PropertyChanged.
                            siTefQuery1.Titulo = buf;
                            siTefQuery1.Co = 34;
                            siTefQuery1.TipoCampo = tipoCampo;
                            siTefQuery1.TamanhoMinimo = tamanhoMinimo;
                            siTefQuery1.TamanhoMaximo = tamanhoMaximo;
                            buffer = "";
                            OnPropertyChanged("query");
                            return;

                        default:
                            break;
                    }

                    // Reached by command 0, by 4, 14, 20 and short 22, and by any unlisted
                    // command.
                    OnPropertyChanged("continua");
                    RemoveContinue();
                }
            }
        }

        /// <summary>
        /// Resumes the flow once the long-text window opened by command 22 is closed.
        /// </summary>
        private void consulta_Closed(object sender, EventArgs e)
        {
            RemoveContinue();
            OnPropertyChanged("continua");
        }

        private void AvancarButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoAvancar();
        }

        /// <summary>
        /// The flag is always cleared, but the action runs only while gridBotoes is visible. A
        /// pending validation error is shown and stops it. A null buffer becomes empty so the ref
        /// call gets a string.
        /// </summary>
        private void AcaoAvancar()
        {
            RemoveContinue();

            if (gridBotoes.Visibility == Visibility.Visible)
            {
                if (temErroValidacao)
                {
                    MessageBox.Show(erroValidacao);
                    return;
                }
                OnPropertyChanged("limpaTela"); // limpa tela

                if (this.buffer == null)
                    this.buffer = "";
                resultado = 0;
                OnPropertyChanged("continua");
            }
        }

        private void VoltarButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoVoltar();
        }

        /// <summary>
        /// Sends resultado 1 with an empty answer and discards any pending validation error.
        /// </summary>
        private void AcaoVoltar()
        {
            RemoveContinue();
            if (gridBotoes.Visibility == Visibility.Visible)
            {
                OnPropertyChanged("limpaTela"); // limpa tela

                temErroValidacao = false;
                erroValidacao = "";
                this.buffer = "";
                resultado = 1;
                OnPropertyChanged("continua");
            }
        }

        private void CancelarButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoCancelar();
        }

        /// <summary>
        /// Public so the host can cancel. It sends resultado -1 with an empty answer and leaves the
        /// validation state as it is.
        /// </summary>
        public void AcaoCancelar()
        {
            RemoveContinue();
            if (gridBotoes.Visibility == Visibility.Visible)
            {
                OnPropertyChanged("limpaTela"); // limpa tela
                this.buffer = "";
                resultado = -1;
                OnPropertyChanged("continua");
            }
        }

        /// <summary>
        /// Takes the menu's 1-based choice as the answer. Enter and Escape in the menu arrive here
        /// as "avancar" and "voltar".
        /// </summary>
        private void sitefMenuControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "resposta":
                    this.buffer = sitefMenuControl1.Resposta;
                    break;
                case "avancar":
                    AcaoAvancar();
                    break;
                case "voltar":
                    AcaoVoltar();
                    break;
            }
        }

        private void siTefQuery1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            decimal temp;
            switch (e.PropertyName)
            {
                case "resposta":
                    // For command 34 the answer is sent with two decimals, so "5" becomes "5.00"
                    // in the current culture's format. Text that cannot be parsed is sent as
                    // empty.
                    if (siTefQuery1.Co == 34)
                    {
                        temp = -1;
                        this.buffer = decimal.TryParse(siTefQuery1.Resposta, out temp) ? temp.ToString("f2") : "";
                    }
                    else
                    {
                        this.buffer = siTefQuery1.Resposta;
                    }
                    temErroValidacao = false;
                    erroValidacao = "";

                    try
                    {
                        // Installment answers are also stored in the record. A non-numeric answer
                        // throws in int.Parse, the catch swallows it, and the earlier value stays.
                        if (siTefQuery1.TipoCampo == 505
                                || siTefQuery1.TipoCampo == 508
                                || siTefQuery1.TipoCampo == 511
                           )
                        {
                            sitefCurrent.parcelas = int.Parse(buffer);
                        }
                    }
                    catch { }
                    break;
                // Blocks AcaoAvancar until a later "resposta" clears the error.
                case "erro":
                    temErroValidacao = true;
                    erroValidacao = siTefQuery1.MensagemErro;
                    break;
                case "avancar":
                    AcaoAvancar();
                    break;
                case "voltar":
                    AcaoVoltar();
                    break;
            }
        }

        /// <summary>
        /// Only stores the cheque answer or its validation error. Navigation comes from the buttons
        /// and keys.
        /// </summary>
        private void siTefChequeControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "resposta":
                    this.buffer = siTefChequeControl1.Resposta;
                    temErroValidacao = false;
                    erroValidacao = "";
                    break;
                case "erro":
                    temErroValidacao = true;
                    erroValidacao = siTefChequeControl1.MensagemErro;
                    break;
            }
        }

        /// <summary>
        /// F1 cancels, F2 goes back and F3 advances. Escape is caught but does nothing.
        /// </summary>
        private void UserControl_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    break;

                case Key.F1:
                    AcaoCancelar();
                    break;

                case Key.F2:
                    AcaoVoltar();
                    break;

                case Key.F3:
                    AcaoAvancar();
                    break;
            }
        }
    }
}
