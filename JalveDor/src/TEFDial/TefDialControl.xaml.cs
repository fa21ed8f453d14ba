/*
 * Drives TEF dial transactions as step machines run by a message control. Each time
 * mensagemControl1 reports "mensagemExibida", the handler picks TransacaoPilha,
 * TransacaoGerencialPilha or CancelamentoPilha according to the control's Tipo, and that method
 * acts on the current step number Atual, often setting Atual to jump forward or back. Callers
 * start a run through ExecutaTransacao, ExecutaTransacaoGerencial, CancelaTransacoesPendentes,
 * VerificaGP or VerificaCancelaGP. Each of these first clears all run state with LimpaVariaveis,
 * then sets its inputs and shows the control. The steps write requests and poll for replies
 * through ComandosTEFDial, keep receipts through ManipulaCupom and keep pending records through
 * Dicionarios. The outcome goes to listeners as a PropertyChanged event whose name is a result
 * code such as "sucesso" or "erro".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using JalveDor.ECF;
using FentaNia.Dicionarios;

namespace JalveDor.TEFDial
{
    public partial class TefDialControl : UserControl, INotifyPropertyChanged
    {
        #region Changed

        /// <summary>
        /// Besides UI binding, this event tells the host how a run ended, using names such as
        /// "erro", "sucesso", "erroGerencial", "sucessoGerencial", "nadaParaCancelar" and
        /// "sucessoCancelamento".
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate to a local before the null check, so a handler removed between the
        /// check and the call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        /// <summary>
        /// Config of the TEF module in use. The ConfigTef property reads and writes this field
        /// directly and raises no change notification. In a check or cancel run it is replaced by
        /// each entry of listaConfigTef in turn.
        /// </summary>
        private DraleRio.Models.ConfigTef configTef;
        public DraleRio.Models.ConfigTef ConfigTef
        {
            get { return configTef; }
            set { configTef = value; }
        }

        /// <summary>
        /// Record for the sale or administrative transaction being run. ExecutaTransacao sets its
        /// coo, valor and idECF, and the record is passed to ProcessaResposta001 and
        /// ConfirmaTransacao.
        /// </summary>
        private DraleRio.Models.TEFDial tefDial;
        public DraleRio.Models.TEFDial TefDial
        {
            get { return tefDial; }
            set { tefDial = value; }
        }

        /// <summary>
        /// Transaction type sent to GravaTransacao; ExecutaTransacaoGerencial sets it to "ADM".
        /// </summary>
        private string tipo;
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        private int coo;
        public int Coo
        {
            get { return coo; }
            set { coo = value; }
        }

        private decimal valor;
        public decimal Valor
        {
            get { return valor; }
            set { valor = value; }
        }

        /// <summary>
        /// Index into listaConfigTef of the module whose GP is being checked during a check or
        /// cancel run.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Filled through ref by ProcessaResposta001 and shown to the operator after a reply.
        /// </summary>
        string mensagemOperador = "";
        /// <summary>
        /// Also filled through ref by ProcessaResposta001. When it stays empty, the final steps
        /// show mensagemOperador in a MessageBox.
        /// </summary>
        string cupom = "";
        /// <summary>
        /// Index into listaTefsCNC of the pending transaction being cancelled.
        /// </summary>
        int iCancela = 0;
        private FentaNia.Dicionarios.ConfigTEFCadastrados configs;
        List<ConfigTef> listaConfigTef;
        /// <summary>
        /// naoVerificarGP makes CancelamentoPilha skip the GP checks. naoCancelarTransacoes stops a
        /// run after the checks, without cancelling anything.
        /// </summary>
        bool naoVerificarGP = false;
        bool naoCancelarTransacoes = false;

        /// <summary>
        /// Temporary records that are both authorised and confirmed and so need a CNC cancel.
        /// tefCNCAtual is the new cancellation record built from the current entry, and
        /// configTefCNCAtual is its matching config.
        /// </summary>
        List<DraleRio.Models.TEFDial> listaTefsCNC;
        DraleRio.Models.TEFDial tefCNCAtual;
        ConfigTef configTefCNCAtual;
        /// <summary>
        /// ConfigTEFCadastrados is created only at run time and not in the designer, so configs
        /// stays null in design mode.
        /// </summary>
        public TefDialControl()
        {
            InitializeComponent();
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                configs = new ConfigTEFCadastrados();
            }
        }

        /// <summary>
        /// Resets every field of a run, including the public inputs such as configTef, tipo, coo
        /// and valor. Callers must therefore set their inputs after this call, not before it.
        /// </summary>
        private void LimpaVariaveis()
        {
            this.cupom = string.Empty;
            this.mensagemOperador = string.Empty;
            this.i = 0;
            this.iCancela = 0;
            this.tefCNCAtual = null;
            this.configTefCNCAtual = null;
            this.listaTefsCNC = null;
            this.naoVerificarGP = false;
            this.naoCancelarTransacoes = false;
            this.listaConfigTef = null;
            this.configTef = null;
            this.tefDial = null;
            this.tipo = string.Empty;
            this.coo = 0;
            this.valor = default(decimal);

        }

        /// <summary>
        /// Removes the margins of the control and its message child and makes the control visible;
        /// EscondeControle later collapses it.
        /// </summary>
        private void ExibeTela()
        {
            Margin = new Thickness{Bottom = 0,Left = 0,Right = 0,Top = 0};
            mensagemControl1.Margin = new Thickness{Bottom = 0,Left = 0,Right = 0,Top = 0};
            Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Starts a check or cancel run over all configs with tipo 1, beginning at index 0. With no
        /// such config, ConfigTef stays null from LimpaVariaveis and the messages read "Modulo 1 de
        /// 0".
        /// </summary>
        private void ChamaVerificaCancela()
        {
            ExibeTela();
            ConfigTEFCadastrados configs = new ConfigTEFCadastrados();
            listaConfigTef = configs.ListaTodasConfigTef.Where(it => it.tipo == 1).ToList();
            i = 0;
            if (listaConfigTef.Count > 0)
            {
                ConfigTef = listaConfigTef[i];
            }
            mensagemControl1.Iniciar(TipoMensagem.CancelaTefDial);
        }

        /// <summary>
        /// Starts a sale transaction. A fresh TEFDial gets the COO, the value and the current
        /// printer's idECF, then the TransacaoTefDial sequence begins. With no current printer,
        /// idECF keeps its default.
        /// </summary>
        public void ExecutaTransacao(string tipo,int COO,decimal valor,ConfigTef configTef)
        {
            LimpaVariaveis();
            ExibeTela();
   
            this.Tipo = tipo;
            this.Coo = COO;
            this.Valor = valor;
            this.ConfigTef = configTef;

            this.tefDial = new DraleRio.Models.TEFDial();
            this.TefDial.coo = COO;
            this.TefDial.valor = valor;
            DraleRio.Models.ECF impressora = DicionariosCurrent.GetImpressoraCurrent();
            if (impressora != null)
            {
                this.TefDial.idECF = impressora.idECF;
            }
            mensagemControl1.Iniciar(TipoMensagem.TransacaoTefDial);
        }
        
        /// <summary>
        /// Starts an administrative transaction with Tipo "ADM". Coo and Valor keep the zero values
        /// set by LimpaVariaveis and are sent to GravaTransacao as zero.
        /// </summary>
        public void ExecutaTransacaoGerencial(ConfigTef configTef)
        {
            LimpaVariaveis();
            ExibeTela();
            this.Tipo = "ADM";
            this.ConfigTef = configTef;

            this.tefDial = new DraleRio.Models.TEFDial();
            mensagemControl1.Iniciar(TipoMensagem.TransacaoGerencialTefDial);
        }
        /// <summary>
        /// Cancels pending transactions without checking the GP first. Receipt files are deleted
        /// before the run starts.
        /// </summary>
        public void CancelaTransacoesPendentes()
        {
            LimpaVariaveis();
            naoCancelarTransacoes = false;
            naoVerificarGP = true;
            ManipulaCupom.RemoverCupons();
            ChamaVerificaCancela();
        }

        /// <summary>
        /// Checks every module's GP but cancels nothing, and leaves the receipt files in place.
        /// </summary>
        public void VerificaGP()
        {
            LimpaVariaveis();
            naoCancelarTransacoes = true;
            naoVerificarGP = false;
            ChamaVerificaCancela();
        }
        /// <summary>
        /// Checks every module's GP and then cancels pending transactions, deleting receipt files
        /// first.
        /// </summary>
        public void VerificaCancelaGP()
        {
            LimpaVariaveis();
            naoCancelarTransacoes = false;
            naoVerificarGP = false;
            ManipulaCupom.RemoverCupons();
            ChamaVerificaCancela();
        }
        
        /// <summary>
        /// Sale steps. Step 0 writes the ATV request, steps 1–7 poll once a second for the STS
        /// reply and jump to 9 when it arrives, and step 8 reports that no reply came. Step 10
        /// writes the transaction request and steps 11–17 poll again. On a reply,
        /// ProcessaResposta001 sets Atual to 19 on failure or 20 on success. Step 20 hides the
        /// control and raises "erro", and step 21 hides it and raises "sucesso".
        /// </summary>
        private void TransacaoPilha()
        {
            if (mensagemControl1.Atual == 0)
            {
                ComandosTEFDial.GravaATV(this.configTef);
                mensagemControl1.Mensagem = "Verificando GP Tef Discado...";
            }
            else if (mensagemControl1.Atual >= 1 && mensagemControl1.Atual <= 7)
            {
                if (!ComandosTEFDial.VerificaRespostaSTS(ConfigTef))
                {
                    // The step number is the elapsed-seconds counter, so Atual 3 shows "3
                    // segundo(s)".
                    mensagemControl1.Mensagem = "Verificando GP Tef Discado...\n" + mensagemControl1.Atual.ToString() +" segundo(s)";
                }
                else
                {
                    mensagemControl1.Atual = 9;
                    mensagemControl1.Mensagem = " ";
                }
                // Sleeping after each poll makes each of steps 1–7 last about one second, which
                // the seconds counter depends on.
                System.Threading.Thread.Sleep(1000);
            }
            else if (mensagemControl1.Atual == 8)
            {
                // Reached when the GP gave no STS reply during steps 1–7; the run ends with
                // "erro".
                MessageBox.Show("Gerenciador Padrão Tef Dial não está Ativo","Aviso",MessageBoxButton.OK);
                mensagemControl1.Mensagem = "";
                OnPropertyChanged("erro");
            }
            else if (mensagemControl1.Atual == 10)
            {
                // Earlier transactions are handled with ConfirmaTodas(false) before the new
                // request is written.
                ComandosTEFDial.ConfirmaTodas(false);
                ComandosTEFDial.GravaTransacao(tipo, coo, valor, this.configTef);
                mensagemControl1.Mensagem = "Iniciando Transação Tef Discado...";
            }
            else if (mensagemControl1.Atual >= 11 && mensagemControl1.Atual <= 17)
            {
                if (!ComandosTEFDial.VerificaRespostaSTS(ConfigTef))
                {
                    // Seconds are counted from step 10, so Atual 13 shows "3 segundo(s)".
                    mensagemControl1.Mensagem = "Iniciando Transação Tef Discado...\n" + (mensagemControl1.Atual - 10).ToString() +" segundo(s)";
                    System.Threading.Thread.Sleep(1000);
                }
                else
                {
                    // ProcessaResposta001 fills mensagemOperador and cupom through ref, and its
                    // result chooses the branch.
                    if (!ComandosTEFDial.ProcessaResposta001(tefDial, configTef, ref mensagemOperador, ref cupom))
                    {
                        mensagemControl1.Atual = 19;
                        if (string.IsNullOrEmpty(mensagemOperador))
                        {
                            mensagemControl1.Mensagem = " ";
                        }
                        else
                        {
                            mensagemControl1.Mensagem = mensagemOperador;
                        }
                    }
                    else
                    {
                        mensagemControl1.Atual = 20;
                        if (string.IsNullOrEmpty(mensagemOperador))
                        {
                            mensagemControl1.Mensagem = " ";
                        }
                        else
                        {
                            // The success text is shown through Mensagem5Segundos rather than
                            // Mensagem.
                            mensagemControl1.Mensagem5Segundos = mensagemOperador;
                        }
                    }
                }
            }
            else if (mensagemControl1.Atual == 18)
            {
                MessageBox.Show("Gerenciador Padrão Tef Dial não está Ativo","Aviso",MessageBoxButton.OK);
                mensagemControl1.Mensagem = "";
                EscondeControle();
                OnPropertyChanged("erro");
            }
            else if (mensagemControl1.Atual == 20)
            {
                if (!string.IsNullOrEmpty(mensagemOperador))
                {
                    MessageBox.Show(mensagemOperador,"Aviso",MessageBoxButton.OK);
                }
                mensagemControl1.Mensagem = "";
                EscondeControle();
                OnPropertyChanged("erro");
            }
            else if (mensagemControl1.Atual == 21)
            {
                // The operator message box appears only when no receipt text came back.
                if (string.IsNullOrEmpty(cupom))
                {
                    if (!string.IsNullOrEmpty(mensagemOperador))
                    {
                        MessageBox.Show(mensagemOperador, "Aviso", MessageBoxButton.OK);
                    }
                }
                mensagemControl1.Mensagem = "";
                EscondeControle();
                OnPropertyChanged("sucesso");
            }
        }

        /// <summary>
        /// Administrative steps. Steps up to 17 follow the same pattern as the sale flow, except
        /// that the wait comes before each poll and a reply sets Atual to 23 on failure or 25 on
        /// success. Step 26 and step 27 print the saved receipts, step 28 confirms, and step 40
        /// undoes the transaction after a failure set Atual to 39. Outcomes use the "Gerencial"
        /// event names.
        /// </summary>
        private void TransacaoGerencialPilha()
        {
            if (mensagemControl1.Atual == 0)
            {
                ComandosTEFDial.GravaATV(this.configTef);
                mensagemControl1.Mensagem = "Verificando GP Tef Discado...";
            }
            else if (mensagemControl1.Atual >= 1 && mensagemControl1.Atual <= 7)
            {
                System.Threading.Thread.Sleep(1000);
                if (!ComandosTEFDial.VerificaRespostaSTS(ConfigTef))
                {
                    mensagemControl1.Mensagem = "Verificando GP Tef Discado...\n" + mensagemControl1.Atual.ToString() +" segundo(s)";
                }
                else
                {
                    mensagemControl1.Atual = 9;
                    mensagemControl1.Mensagem = " ";
                }
            }
            else if (mensagemControl1.Atual == 8)
            {
                MessageBox.Show("Gerenciador Padrão Tef Dial não está Ativo","Aviso",MessageBoxButton.OK);
                EscondeControle();
                mensagemControl1.Mensagem = " ";
                OnPropertyChanged("erro");
            }
            else if (mensagemControl1.Atual == 10)
            {
                // Old receipt files and all temporary TEF records are cleared before the request
                // is written, so step 27 prints only files written after this point.
                ManipulaCupom.RemoverCupons();
                Dicionarios.RemoveTodosTefDialTemp();
                ComandosTEFDial.GravaTransacao(tipo, coo, valor, this.configTef);
                mensagemControl1.Mensagem = "Iniciando Transação Tef Discado...";
            }
            else if (mensagemControl1.Atual >= 11 && mensagemControl1.Atual <= 17)
            {
                // Here the one-second wait comes before the poll rather than after it.
                System.Threading.Thread.Sleep(1000);

                if (!ComandosTEFDial.VerificaRespostaSTS(ConfigTef))
                {
                    mensagemControl1.Mensagem = "Iniciando Transação Tef Discado...\n" + (mensagemControl1.Atual - 10).ToString() +" segundo(s)";
                }
                else
                {
                    if (!ComandosTEFDial.ProcessaResposta001(tefDial, configTef, ref mensagemOperador, ref cupom))
                    {
                        mensagemControl1.Atual = 23;
                        if (string.IsNullOrEmpty(mensagemOperador))
                        {
                            mensagemControl1.Mensagem = " ";
                        }
                        else
                        {
                            mensagemControl1.Mensagem = mensagemOperador;
                        }
                    }
                    else
                    {
                        mensagemControl1.Atual = 25;
                        if (!string.IsNullOrEmpty(mensagemOperador))
                        {
                            mensagemControl1.Mensagem5Segundos = mensagemOperador;
                        }
                        else
                        {
                            mensagemControl1.Mensagem = " ";
                        }
                    }
                }
            }
            else if (mensagemControl1.Atual == 18)
            {
                MessageBox.Show("Gerenciador Padrão Tef Dial não está Ativo","Aviso",MessageBoxButton.OK);
                mensagemControl1.Mensagem = "";
                EscondeControle();
                OnPropertyChanged("erroGerencial");
            }
            else if (mensagemControl1.Atual == 24)
            {
                if (!string.IsNullOrEmpty(mensagemOperador))
                {
                    MessageBox.Show(mensagemOperador,"Aviso",MessageBoxButton.OK);
                }
                mensagemControl1.Mensagem = "";
                EscondeControle();
                OnPropertyChanged("erroGerencial");
            }
            else if (mensagemControl1.Atual == 26)
            {
                if (string.IsNullOrEmpty(cupom))
                {
                    if (!string.IsNullOrEmpty(mensagemOperador))
                    {
                        MessageBox.Show(mensagemOperador, "Aviso", MessageBoxButton.OK);
                    }
                }
                mensagemControl1.Mensagem = "Imprimindo comprovantes...";
            }
            else if (mensagemControl1.Atual == 27)
            {
                // Prints every saved receipt in file-number order. A print failure sets Atual to
                // 39 so the transaction is undone instead of confirmed.
                List<string> cupons = ManipulaCupom.ObterCupons();
                if (ImpressaoRelatorios.ImprimirGerencialTefDial(cupons))
                {
                    mensagemControl1.Mensagem = "Confirmando Transação...";
                }
                else
                {
                    mensagemControl1.Atual = 39;
                    mensagemControl1.Mensagem = "Desfazendo Transação...";
                }
            }
            else if (mensagemControl1.Atual == 28)
            {
                // The GP is checked again before confirming. On confirmation the receipts are
                // deleted, the record is saved and its temporary copy is removed.
                ComandosTEFDial.VerificaGP(        configTef);
                if (ComandosTEFDial.ConfirmaTransacao(tefDial, configTef))
                {
                    ManipulaCupom.RemoverCupons();
                    Dicionarios.SalvaTefDial(tefDial);
                    Dicionarios.RemoveTefDialTemp(tefDial);
                    mensagemControl1.Mensagem = "";
                    OnPropertyChanged("sucessoGerencial");
                }
                else
                {
                    mensagemControl1.Atual = 39;
                    mensagemControl1.Mensagem = "Desfazendo Transação...";
                }
            }
            else if (mensagemControl1.Atual == 40)
            {
                // Undo step, used after a print or confirmation failure set Atual to 39.
                ComandosTEFDial.VerificaGP(configTef);
                // Cleanup happens only when CancelaTodasNCN succeeds; a failure is reported as erroGerencial.
                if (ComandosTEFDial.CancelaTodasNCN())
                {
                    ManipulaCupom.RemoverCupons();
                    Dicionarios.RemoveTefDialTemp(tefDial);
                    EscondeControle();
                    mensagemControl1.Mensagem = "";
                    OnPropertyChanged("sucessoCancelamentoGerencial");
                }
                else
                {
                    MessageBox.Show("Não foi possível desfazer a transação Tef Discado", "Aviso", MessageBoxButton.OK);
                    mensagemControl1.Mensagem = "";
                    EscondeControle();
                    OnPropertyChanged("erroGerencial");
                }
            }
        }

        

        /// <summary>
        /// Cancel steps. Steps 0–8 check the GP of each config in listaConfigTef in turn, and steps
        /// 18–19 look for authorised temporary records and cancel them with CancelaTodasNCN. Step
        /// 20 builds a CNC cancellation for the first authorised and confirmed record, and steps
        /// 21–27 read its reply. Steps 29–31 print the cancellation receipt and confirm it.
        /// </summary>
        private void CancelamentoPilha()
        {
            if (mensagemControl1.Atual == 0)
            {
                // When naoVerificarGP is set, Atual jumps to 17, which leads toward the
                // pending-transaction steps.
                if (naoVerificarGP)
                {
                    mensagemControl1.Atual = 17;
                    mensagemControl1.Mensagem = " ";
                }
                ComandosTEFDial.GravaATV(ConfigTef);
                mensagemControl1.Mensagem = "Verificando GP Tef Discado Modulo " + (i+1).ToString() + " de " + listaConfigTef.Count.ToString() + "\n";
            }
            else if (mensagemControl1.Atual >= 1 && mensagemControl1.Atual <= 7)
            {
                System.Threading.Thread.Sleep(1000);
                if (!ComandosTEFDial.VerificaRespostaSTS(ConfigTef))
                {
                    mensagemControl1.Mensagem = "Verificando GP Tef Discado Modulo " + (i+1).ToString() + " de " + listaConfigTef.Count.ToString() + "\n" + mensagemControl1.Atual.ToString() + " segundo(s)";
                }
                else
                {
                    // A reply moves on to the next module. With 2 configs, i goes from 0 to 1,
                    // listaConfigTef[1] is loaded and Atual is reset to -1 to rerun the checks;
                    // the next reply makes i 2, past the last index, so the check phase ends.
                    i++;
                    if (i <= listaConfigTef.Count - 1)
                    {
                        ConfigTef = listaConfigTef[i];
                        mensagemControl1.Atual = -1;
                        mensagemControl1.Mensagem = " ";
                    }
                    else
                    {
                        // With naoCancelarTransacoes the run stops here without raising any result
                        // event; otherwise Atual jumps to 17.
                        if (naoCancelarTransacoes)
                        {
                            mensagemControl1.Mensagem = "";
                        }
                        else
                        {
                            mensagemControl1.Atual = 17;
                            mensagemControl1.Mensagem = " ";
                        }
                    }
                }
            }
            else if (mensagemControl1.Atual == 8)
            {
                MessageBox.Show("Gerenciador Padrão Tef Dial não está Ativo", "Aviso", MessageBoxButton.OK);
                // A module whose GP does not answer is reported and then checked again from the
                // start with the same i.
                mensagemControl1.Atual = -1;
                mensagemControl1.Mensagem = "Verificando GP Tef Discado Modulo " + (i+1).ToString() + " de " + listaConfigTef.Count.ToString() + "\n";
            }
            else if (mensagemControl1.Atual == 18)
            {
                mensagemControl1.Mensagem = "Verificando Transações Pendentes Tef Discado";
            }
            else if (mensagemControl1.Atual == 19)
            {
                // Only authorised temporary records count here; with none, the run ends with
                // "nadaParaCancelar".
                int temTefPendente = Dicionarios.GetTodosTefDialTemp().Where(it => it.autorizada).Count();
                if (temTefPendente == 0)
                {
                    mensagemControl1.Mensagem = "";
                    OnPropertyChanged("nadaParaCancelar");
                }
                else
                {
                    ManipulaCupom.RemoverCupons();
                    // If CancelaTodasNCN fails, Atual is set back to 18, the pending-check step.
                    if (ComandosTEFDial.CancelaTodasNCN())
                    {
                        mensagemControl1.Mensagem = "Cancelando Transações pendentes Tef Discado";
                    }
                    else
                    {
                        mensagemControl1.Atual = 18;
                        mensagemControl1.Mensagem = "Cancelando Transações pendentes Tef Discado";
                    }
                }
            }
            else if (mensagemControl1.Atual == 20)
            {
                ObservableCollection<ConfigTef> listaCfgTef = configs.ListaTodasConfigTef;
                // Selects records that are both authorised and confirmed; with none, the run ends
                // with "sucessoCancelamento".
                listaTefsCNC = Dicionarios.GetTodosTefDialTemp().Where(it => it.autorizada && it.confirmada).ToList();
                if (listaTefsCNC.Count() == 0)
                {
                    mensagemControl1.Mensagem = "";
                    OnPropertyChanged("sucessoCancelamento");
                }
                else
                {
                    // Any open fiscal receipt and any open reports are closed before the first
                    // cancellation is requested.
                    ComandosImpressoraFiscal.FechaCupomERelatorios();
                    iCancela = 0;
                    // Builds a new record instead of reusing the stored one, copying the
                    // identifying fields and taking idECF from the current printer. Step 31 can
                    // then remove the stored record separately.
                    tefCNCAtual = new DraleRio.Models.TEFDial();
                    tefCNCAtual.idConfigTef = listaTefsCNC[iCancela].idConfigTef;
                    tefCNCAtual.autorizacao = listaTefsCNC[iCancela].autorizacao;
                    tefCNCAtual.coo = listaTefsCNC[iCancela].coo;
                    tefCNCAtual.dataTransacao = listaTefsCNC[iCancela].dataTransacao;
                    tefCNCAtual.dataTransacaoServidor = listaTefsCNC[iCancela].dataTransacaoServidor;
                    tefCNCAtual.dataTransacaoStr = listaTefsCNC[iCancela].dataTransacaoStr;
                    tefCNCAtual.finalizacao = listaTefsCNC[iCancela].finalizacao;
                    tefCNCAtual.horaTransacaoStr = listaTefsCNC[iCancela].horaTransacaoStr;
                    tefCNCAtual.instituicao = listaTefsCNC[iCancela].instituicao;
                    tefCNCAtual.lote = listaTefsCNC[iCancela].lote;
                    tefCNCAtual.NSU = listaTefsCNC[iCancela].NSU;
                    tefCNCAtual.tipoTransacao = listaTefsCNC[iCancela].tipoTransacao;
                    tefCNCAtual.valor = listaTefsCNC[iCancela].valor;
                    DraleRio.Models.ECF impressora = DicionariosCurrent.GetImpressoraCurrent();
                    if (impressora != null)
                    {
                        tefCNCAtual.idECF = impressora.idECF;
                    }
                    // FirstOrDefault gives null when no registered config has the record's
                    // idConfigTef.
                    configTefCNCAtual = listaCfgTef.FirstOrDefault(it => it.idConfigTef == tefCNCAtual.idConfigTef);
                    ComandosTEFDial.VerificaGP(configTefCNCAtual);
                    ComandosTEFDial.GravaCancelamentoCNC(tefCNCAtual, configTefCNCAtual);
                    mensagemControl1.Mensagem = "Cancelando Transações pendentes Tef Discado...\n" + (iCancela+1).ToString() + " de " + listaTefsCNC.Count.ToString();
                }
            }

            else if (mensagemControl1.Atual >= 21 && mensagemControl1.Atual <= 27)
            {
                // Reads the cancellation reply; failure sets Atual to 27 and success sets it to
                // 28.
                if (!ComandosTEFDial.ProcessaResposta001(tefCNCAtual, configTefCNCAtual, ref mensagemOperador, ref cupom))
                {
                    mensagemControl1.Atual = 27;
                    if (string.IsNullOrEmpty(mensagemOperador))
                    {
                        mensagemControl1.Mensagem = " ";
                    }
                    else
                    {
                        mensagemControl1.Mensagem = mensagemOperador;
                    }
                }
                else
                {
                    mensagemControl1.Atual = 28;
                    if (string.IsNullOrEmpty(mensagemOperador))
                    {
                        mensagemControl1.Mensagem = " ";
                    }
                    else
                    {
                        mensagemControl1.Mensagem5Segundos = mensagemOperador;
                    }
                }
                System.Threading.Thread.Sleep(1000);
            }
            else if (mensagemControl1.Atual == 28)
            {
                if (string.IsNullOrEmpty(cupom))
                {
                    if (!string.IsNullOrEmpty(mensagemOperador))
                    {
                        MessageBox.Show(mensagemOperador,"Aviso",MessageBoxButton.OK);
                    }
                }
                // After the reply, Atual goes back to 19, which checks the temporary records
                // again.
                mensagemControl1.Atual = 19;
                mensagemControl1.Mensagem = "Cancelando Transações pendentes Tef Discado...\n" + (iCancela+1).ToString() + " de " + listaTefsCNC.Count.ToString();
            }
            else if (mensagemControl1.Atual == 29)
            {
                if (string.IsNullOrEmpty(cupom))
                {
                    if (!string.IsNullOrEmpty(mensagemOperador))
                    {
                        MessageBox.Show(mensagemOperador,"Aviso",MessageBoxButton.OK);
                    }
                }
                mensagemControl1.Mensagem = "Imprimindo comprovante de cancelamento";
            }
            else if (mensagemControl1.Atual == 30)
            {
                // A print failure sets Atual to 18, sending the run back to the
                // pending-transaction check.
                List<string> cupons = ManipulaCupom.ObterCupons();
                if (ImpressaoRelatorios.ImprimirGerencialTefDial(cupons))
                {
                    mensagemControl1.Mensagem = "Confirmando Cancelamento...";
                }
                else
                {
                    mensagemControl1.Atual = 18;
                    mensagemControl1.Mensagem = "Desfazendo cancelamento...";
                }
            }
            else if (mensagemControl1.Atual == 31)
            {
                ComandosTEFDial.VerificaGP(configTefCNCAtual);
                if (ComandosTEFDial.ConfirmaTransacao(tefCNCAtual, configTefCNCAtual))
                {
                    // On confirmation the cancellation record is saved, both it and the original
                    // record are removed from the temporary records, and the receipts are deleted.
                    Dicionarios.SalvaTefDial(tefCNCAtual);
                    Dicionarios.RemoveTefDialTemp(tefCNCAtual);
                    Dicionarios.RemoveTefDialTemp(listaTefsCNC[iCancela]);
                    ManipulaCupom.RemoverCupons();
                    if (iCancela <= listaTefsCNC.Count-1)
                    {
                        mensagemControl1.Atual = 19;
                        mensagemControl1.Mensagem = " ";
                    }
                    else
                    {
                        mensagemControl1.Mensagem = "";
                        OnPropertyChanged("sucessoCancelamento");
                    }
                }
                else
                {
                    mensagemControl1.Atual = 18;
                    mensagemControl1.Mensagem = "Desfazendo cancelamento...";
                }
            }
        }

        /// <summary>
        /// Only "mensagemExibida" is handled; any other property name, or a Tipo other than the
        /// three listed, runs no step.
        /// </summary>
        private void mensagemControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "mensagemExibida")
            {
                if (mensagemControl1.Tipo == TipoMensagem.TransacaoTefDial)
                {
                    TransacaoPilha();
                }
                else if (mensagemControl1.Tipo == TipoMensagem.CancelaTefDial)
                {
                    CancelamentoPilha();
                }
                else if (mensagemControl1.Tipo == TipoMensagem.TransacaoGerencialTefDial)
                {
                    TransacaoGerencialPilha();
                }
            }
        }

        /// <summary>
        /// Collapses the control only when it is currently visible.
        /// </summary>
        void EscondeControle()
        {
            if (this.Visibility == Visibility.Visible)
            {
                this.Visibility = Visibility.Collapsed;
            }
        }
    }
}
