/*
 * Runs card (TEF) transactions through the SiTef automation object and keeps them in step with the
 * fiscal printer. ComandoSitef calls AtivarECF, checks the printer, opens a SiTefWindow and
 * returns at once. The rest runs when that window closes: TClosed calls RespostaTransacaoGerencial
 * either directly or through a MensagemControl's property changes, and that method prints the
 * receipt copies, confirms the pending records and saves them. The static precisaDesativar flag
 * links AtivarECF to DesativarECF, so every exit path must call DesativarECF. The remaining
 * methods wrap single automation calls and turn their return codes into text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.InteropServices.Automation;
using System.IO.IsolatedStorage;
using Microsoft.CSharp;
using DraleRio.Models;
using FentaNia.Dicionarios;
using JalveDor.ECF;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace JalveDor.SiTef
{
    public static class ComandosSiTef
    {
        /// <summary>
        /// Set only by AtivarECF when it moved the printer off the Sale brand. DesativarECF reverts
        /// the brand only while this is true, so a DesativarECF call without an earlier switch
        /// changes nothing.
        /// </summary>
        private static Boolean precisaDesativar = false;
        /// <summary>
        /// Cancela as transações atendidas por SiTef
        /// </summary>
        public static Boolean CancelaTransacoesAutorizadas()
        {
            // Every temporary record shares one coupon, so the first record's coo and dataFiscal
            // are used for the whole batch. When dataFiscal is null, the current clock time is
            // sent instead.
            List<SITEF> lstSitef = Dicionarios.GetTodosSiTefTemp();
            if (lstSitef.Count() > 0)
            {
                // Confirmation 0 is what makes this a cancel. ConfirmaTransacoesAutorizadas sends
                // 1 with the same arguments.
                FinalizaTransacaoSiTefInterativo(0, lstSitef[0].coo, (lstSitef[0].dataFiscal == null) ? DateTime.Now : lstSitef[0].dataFiscal.GetValueOrDefault());
                ManipulaCupom.RemoverVias(lstSitef[0].coo);
                Dicionarios.RemoveTodosSiTefTemp();
                // The warning appears only if at least one record is marked japassou and carries a
                // non-zero NSU. Records with a null or zero NSU never trigger it.
                if (lstSitef.Where(it => it.japassou && it.NSU != null && it.NSU != 0).Count() > 0)
                    MessageBox.Show("Transação não foi efetuada.  Favor reter o Cupom", "SiTef", MessageBoxButton.OK);
                ComandosImpressoraFiscal.FechaCupomERelatorios();
                return true;
            }

            // Returning false means no temporary records existed, so nothing was finalized,
            // removed or closed.
            return false;
        }
        /// <summary>
        /// Confirma as transações atendidas por SiTef
        /// </summary>
        public static Boolean ConfirmaTransacoesAutorizadas()
        {
            List<SITEF> lstSitef = Dicionarios.GetTodosSiTefTemp();
            if (lstSitef.Count() > 0)
            {
                FinalizaTransacaoSiTefInterativo(1, lstSitef[0].coo, (lstSitef[0].dataFiscal == null) ? DateTime.Now : lstSitef[0].dataFiscal.GetValueOrDefault());
                ManipulaCupom.RemoverVias(lstSitef[0].coo);
                Dicionarios.RemoveTodosSiTefTemp();
                return true;
            }
            // Returns true both when records were confirmed and when there were none.
            return true;
        }

        public static void DesativarECF()
        {
            // If the company has no ECF, or there is no company, the brand is left as it is even
            // when precisaDesativar is set. In that case the flag stays true.
            var emp = DicionariosCurrent.GetEmpresaCurrent();
            var imp = DicionariosCurrent.GetImpressoraCurrent();
            if (emp != null && emp.usaECF)
            {
                if (precisaDesativar)
                {
                    precisaDesativar = false;
                    imp.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale;
                    DicionariosCurrent.SetImpressoraCurrent(imp);
                }
            }
        }
        public static void AtivarECF()
        {
            var emp = DicionariosCurrent.GetEmpresaCurrent();
            var imp = DicionariosCurrent.GetImpressoraCurrent();
            // The switch happens only when the current brand is Sale. If the printer already has
            // another brand, precisaDesativar is left untouched.
            if (emp != null && emp.usaECF && imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                precisaDesativar = true;
                imp.idMarcaECF = imp.idMarcaECFPadrao;
                DicionariosCurrent.SetImpressoraCurrent(imp);
            }
        }
        /// <summary>
        /// AtivarECF runs first so that the printer checks below see the default brand. Each early
        /// return calls DesativarECF to undo it. On the normal path the method returns right after
        /// the window opens, and TClosed or RespostaTransacaoGerencial undoes it later.
        /// </summary>
        public static void ComandoSitef(int tipoTrans, MensagemControl mensagemControl)
        {
            AtivarECF();
            if (!ComandosImpressoraFiscal.ImpressoraLigada())
            {
                DesativarECF();
                return;
            }
            // A leftover cancelaErroTEF resource causes open coupons and reports to be closed
            // before a new transaction starts. The marker is consumed so this happens once.
            if (Application.Current.Resources.Contains("cancelaErroTEF"))
            {
                Application.Current.Resources.Remove("cancelaErroTEF");
                ComandosImpressoraFiscal.FechaCupomERelatorios();
            }

            var flags = ComandosImpressoraFiscal.ObtemFlagsFiscais();
            // A flag value of 1 leads to the open-coupon warning. Choosing OK continues anyway;
            // only Cancel aborts.
            if (flags.Contains(1))
            {
                if (MessageBox.Show("Existe um cupom fiscal aberto na Impressora, não sendo possível emitir relatórios gerênciais neste momento\n\nContinuar mesmo assim ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    DesativarECF();
                    return;
                }
                    
            }
            if (Application.Current.Resources.Contains("cancelaErroTEF"))
            {
                Application.Current.Resources.Remove("cancelaErroTEF");
            }

            int cupomFiscal = 0;
            // The current coupon number is read through the ref argument. If the read fails, no
            // window is opened.
            if (!ComandosImpressoraFiscal.ObtemNumeroCupomFiscal(ref cupomFiscal))
            {
                DesativarECF();
                return;
            }
            var telaSitef = SiTefWindow.ChamarSiTef(tipoTrans, 0, ComandosImpressoraFiscal.DataHoraImpressora(), cupomFiscal, "", 0, "");
            // Closing the window is the only thing that continues the flow. Printing and
            // confirmation depend on this subscription.
            telaSitef.Closed += new System.EventHandler(TClosed);
            if (mensagemControl != null)
            {
                telaSitef.MensagemCrt = mensagemControl;
                // This connects the control's property changes to MensagemCrt_PropertyChanged,
                // which prints once the message has been shown.
                telaSitef.MensagemCrt.PropertyChanged += new PropertyChangedEventHandler(MensagemCrt_PropertyChanged);
            }
        }
        private static void MensagemCrt_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // mens.Sender holds the SiTefWindow that TClosed passed to Iniciar, so step 1 can hand
            // it on to RespostaTransacaoGerencial.
            var mens = sender as MensagemControl;
            if (e.PropertyName == "mensagemExibida")
            {
                if (mens.Tipo == TipoMensagem.MensagemImprimeGerencial)
                {
                    switch (mens.Atual)
                    {
                        // Step 0 only updates the text. Printing and confirmation happen when
                        // Atual reaches 1, and other values do nothing.
                        case 0:
                            mens.Mensagem = "Imprimindo comprovante(s)...";
                            break;
                        case 1:
                            RespostaTransacaoGerencial(mens.Sender);
                            mens.Mensagem = "";
                            break;
                    }
                }
            }
        }
        private static void TClosed(object sender, EventArgs e)
        {
            var telaSitef = (SiTefWindow)sender;
            // A null or false DialogResult means the transaction was not completed, so nothing is
            // printed or confirmed. DesativarECF is still called on this path.
            if (telaSitef.DialogResult.HasValue && telaSitef.DialogResult.Value)
            {
                if (telaSitef.MensagemCrt != null)
                {
                    // The SiTefWindow is passed as the sender. MensagemCrt_PropertyChanged later
                    // reads it back to print.
                    telaSitef.MensagemCrt.Iniciar(TipoMensagem.MensagemImprimeGerencial, sender);
                }
                else
                {
                    RespostaTransacaoGerencial(sender);
                }
            }
            else
            {
                DesativarECF();
            }
        }
        private static void RespostaTransacaoGerencial(object sender)
        {
            var telaSitef = (SiTefWindow)sender;
            // If there are no receipt copies for the coupon, nothing is stored, printed, confirmed
            // or saved. Only DesativarECF runs.
            var vias = ManipulaCupom.ObterVias(telaSitef.CupomFiscal);
            if (vias != null && vias.Count > 0)
            {
                // The setting is saved before printing starts, so the value is already stored
                // while ImprimirGerencialSiTef runs.
                IsolatedStorageSettings.ApplicationSettings["gerencial"] = 1;
                IsolatedStorageSettings.ApplicationSettings.Save();
                if (ImpressaoRelatorios.ImprimirGerencialSiTef(vias))
                {
                    ConfirmaTransacoesAutorizadas();
                }
                else
                {
                    // A print failure still confirms the transaction. The open coupon and reports
                    // are then closed, and the operator is asked to reprint.
                    ConfirmaTransacoesAutorizadas();
                    ComandosImpressoraFiscal.FechaCupomERelatorios();
                    MessageBox.Show("Transação TEF efetuada. Favor re-imprimir último cupom");
                }
                Dicionarios.SalvaSiTef(telaSitef.SitefCurrent);
            }
            DesativarECF();
        }

        /// <summary>
        /// Configura os parametros de comunicacao do SiTef
        /// </summary>
        public static Boolean ConfiguraSiTef(ConfigTef config)
        {
            // One automation object is created per call and reused for every retry in the loop
            // below.
            dynamic SiTef = AutomationFactory.CreateObject("SellaLor.IxbeZa.SiTefTEF");
            long sitefRetorno;
            do
            {
                // The Ex variant is used only when paramIniciaSiTef holds text. It passes those
                // parameters as a fifth argument.
                if (string.IsNullOrEmpty(config.paramIniciaSiTef))
                    sitefRetorno = SiTef.ConfiguraIntSiTefInterativo(config.sitefIP1, config.sitefLoja, config.sitefTerminal, 0);
                else
                    sitefRetorno = SiTef.ConfiguraIntSiTefInterativoEx(config.sitefIP1, config.sitefLoja, config.sitefTerminal, 0, config.paramIniciaSiTef);
                // Any non-zero code offers a retry. The loop ends only on 0 or when the user
                // presses Cancel.
                if (sitefRetorno != 0)
                {
                    if (MessageBox.Show("O SiTef não pode ser carregado.\n\nERRO: " + sitefRetorno + " - " + RetornoConfiguraSiTef(sitefRetorno) + "\n\nTentar novamente ?", "SiTef", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        return false;
                    }
                }
            }
            while (sitefRetorno != 0);
            return true;
        }

        public static Boolean IniciaSiTefInterativo(long funcao, decimal valor, int cupomFiscal, DateTime data, String operador, string parametrosAdicionais)
        {
            long i;
            //Cupom fiscal, data fiscal e hora da venda
            String data1 = data.ToString("yyyyMMdd");
            // The sale time is sent as six digits, for example 14:05:09 becomes "140509". The date
            // uses yyyyMMdd, giving eight digits.
            String data2 = data.ToString("HHmmss");
            //Inicializa a SiTef a partir do objeto criado
            dynamic SiTef = AutomationFactory.CreateObject("SellaLor.IxbeZa.SiTefTEF");

            do
            {
                // The amount is formatted with "F2", which is culture-dependent. For example, 12.5
                // becomes "12,50" under pt-BR and "12.50" under en-US.
                i = SiTef.IniciaFuncaoSiTefInterativo(funcao, valor.ToString("F2"), cupomFiscal.ToString(), data1, data2, operador, parametrosAdicionais);
                // Only 10000 counts as success here. Any other value, including 0, shows its text
                // from RetornoIniciaSiTefInterativo and offers a retry with the same arguments.
                if (i != 10000)
                {
                    if (MessageBox.Show("O SiTef não pode ser iniciado.\n\nERRO: " + i + " - " + RetornoIniciaSiTefInterativo(i) + "\n\nTentar novamente ?", "SiTef", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        return false;
                    }
                }
            }
            while (i != 10000);
            return true;
        }

        /// <summary>
        /// The confirmacao value is passed straight through. Callers here use 1 to confirm and 0 to
        /// cancel. The result of the call is not read.
        /// </summary>
        public static void FinalizaTransacaoSiTefInterativo(int confirmacao, int cupomFiscal, DateTime data)
        {
            String data1 = data.ToString("yyyyMMdd");
            String data2 = data.ToString("HHmmss");
            dynamic SiTef = AutomationFactory.CreateObject("SellaLor.IxbeZa.SiTefTEF");
            SiTef.FinalizaTransacaoSiTefInterativo(confirmacao, cupomFiscal.ToString(), data1, data2);
        }

        /// <summary>
        /// A thin pass-through that creates a fresh automation object on each call. The ref values
        /// are written back from the automation call to the caller.
        /// </summary>
        public static Int64 ContinuaFuncaoSiTefInterativo(ref int continuaFuncaoSiTefInterativo, ref int pTipoCampo, ref Int16 pTamanhoMinimo, ref Int16 pTamanhoMaximo, ref string pBuffer, int continuaNavegacao)
        {
            dynamic SiTef = AutomationFactory.CreateObject("SellaLor.IxbeZa.SiTefTEF");
            return SiTef.ContinuaFuncaoSiTefInterativo(ref continuaFuncaoSiTefInterativo, ref pTipoCampo, ref pTamanhoMinimo, ref pTamanhoMaximo, ref pBuffer, continuaNavegacao);
        }

        public static Int64 VerificaPinPad()
        {
            try
            {
                dynamic SiTef = AutomationFactory.CreateObject("SellaLor.IxbeZa.SiTefTEF");
                return SiTef.VerificaPinPad();
            }
            catch (Exception ex)
            {
                // Any failure, including failure to create the automation object, is shown to the
                // user and reported as -10.
                MessageBox.Show("ERRO: " + ex.Message);
                return -10;
            }
        }

        public static Int64 EscreveMensagemPinPad(string mensagem)
        {
            try
            {
                dynamic SiTef = AutomationFactory.CreateObject("SellaLor.IxbeZa.SiTefTEF");
                return SiTef.EscreveMensagemPinPad(mensagem);
            }
            catch
            {
            }
            // Failures are swallowed without a message and reported as -1.
            return -1;
        }


        public static string RetornoConfiguraSiTef(long i)
        {
            /*CONDIÇÕES DE RETORNO DA CONFIGURAÇÃO DO SITEF*/
            switch(i)
            {
                /*Retorna Zero se Nao ocorreu erro*/
                case 0: return "Não ocorreu erro";

                /*Retorna 1 se Endereco IP invalido ou nao resolvido*/
                case 1: return "Endereço IP inválido ou não resolvido";

                /*Retorna 2 se Codigo da loja invalido*/
                case 2: return "Código da loja inválido";

                /*Retorna 3 se Codigo de terminal invalido*/
                case 3: return "Código de terminal invalido";

                /*Retorna 6 se Um erro na inicializacao do Tcp/Ip*/
                case 6: return "Erro na inicialização do Tcp/Ip";

                /*Retorna 7 se Nao foi possivel alocar memoria para as variaveis globas*/
                case 7: return "Falta de memória";

                /*Retorna 8 se Nao encontrou a CliSiTef ou ela esta com problemas*/
                case 8: return "Não encontrou a CliSiTef ou ela está com problemas";

                // Any code without its own case, such as 4 or 5, gets this generic text.
                default: return "Erro genérico não tratado";
            }
        }
        /// <summary>
        /// Retorna codigo dos erros do metodo IniciaSiTefInterativo
        /// </summary>
        public static string RetornoIniciaSiTefInterativo(long i)
        {            
            switch (i)
            {
                /*Retorna -5 se SiTef.CliSiTef.ConfiguraIntSiTefInterativo não foi executado com exito*/
                case -5: return "módulo não inicializado";

                /*Retorna -4 se Operacao cancelada pelo operador*/
                case -4: return "operação cancelada pelo operador";

                /*Retorna -2 se Modalidade invalida*/
                case -2: return "fornecida uma modalidade inválida";

                /*Retorna -1 se Falta de memoria*/
                case -1: return "falta de memória para rodar a função";

                /*Retorna 0 se nao inicializou com SiTef*/
                case 0: return "sem conexão com SiTef";
            }
            // Codes without a case, including the success value 10000 and -3, give an empty
            // string, so the retry prompt shows nothing after the dash.
            return "";
        }
    }
}
