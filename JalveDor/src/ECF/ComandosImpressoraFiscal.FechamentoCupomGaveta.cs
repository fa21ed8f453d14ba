/*
 * Sends end-of-sale commands to the current fiscal printer: starting the receipt close with a
 * discount or surcharge, cancelling the receipt, and opening the cash drawer. Each method fetches
 * the current printer record, shows msgSemECF and returns false when there is none, then picks a
 * COM automation object by printer brand. The driver's integer result is mapped to a bool, with 1
 * or 10 counting as success. The Sale brand is handled without any COM call. Nothing is kept
 * between calls; each call reads the printer record again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices.Automation;
using System.Runtime.InteropServices.ComTypes;

namespace JalveDor.ECF
{
    /// <summary>
    ///  Classe para tratar os comandos digitados para a impressora fiscal.
    /// </summary>
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// Não fecha cupom. Só destrava para permitir fechar.
        /// ELGIN, BEMATECH, DARUMA.
        /// </summary>
        /// <param name="ADX">A|D (A=Acréscimo, D=Desconto)</param>
        /// <param name="tipoAD">P=Percentual, V=Valor em Reais</param>
        /// <param name="valAcr"></param>
        /// <param name="valDesc"></param>
        /// <returns>true|false</returns>
        public static bool IniciaFechamentoCupomMFD(string ADX, string tipoAD, string valAcr, string valDesc)
        {
            // Sentinel result: if the brand matches none of the branches below, retorno stays
            // -1000 and the method returns false.
            int retorno = -1000;

            DraleRio.Models.ECF ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            // Sale returns true before any COM object is created, so nothing is sent to a device.
            if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Sale) //WebService
            {
                return true;
            }

            if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Bematech) //BEMATECH
            {
                dynamic ecfCmd = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                // Bematech receives all four strings unchanged, so both the surcharge and the
                // discount value reach the driver.
                retorno = ecfCmd.Bematech_FI_IniciaFechamentoCupomMFD(ADX, tipoAD, valAcr, valDesc);
            }
            else if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Daruma) //DARUMA
            {
                dynamic ecfCmd = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // Convert.ToDecimal parses with the current culture and is not guarded here: a
                // null string gives 0, and a non-numeric string throws out of this method.
                decimal valorDesc = Convert.ToDecimal(valDesc);
                decimal valorAcre = Convert.ToDecimal(valAcr);
                // Only one adjustment can be sent in this branch, so a sale with both a positive
                // discount and a positive surcharge is refused before the driver is called.
                if (valorDesc > 0 && valorAcre > 0)
                {
                    MessageBox.Show("DESCULPE: Impressora DARUMA não permite dar DESCONTO e ACRÉSCIMO ao mesmo tempo no total da venda.");
                    return false;
                }

                if (valorDesc > 0) //Se tiver Desconto
                {
                    // Daruma takes the adjustment as one combined code, so a discount with tipoAD
                    // "P" is sent as "DP", and with "V" as "DV".
                    string desconto = "D" + tipoAD;
                    retorno = ecfCmd.iCFTotalizarCupom_ECF_Daruma(desconto, valDesc);
                }
                else
                {
                    // Reached whenever the discount is not positive, even when the surcharge is
                    // also zero; for example, valAcr "0" and tipoAD "V" sends "AV" with "0".
                    string acrescimo = "A" + tipoAD;
                    retorno = ecfCmd.iCFTotalizarCupom_ECF_Daruma(acrescimo, valAcr);
                }

            }
            else if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Elgin) //ELGIN
            {
                dynamic ecfCmd = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                decimal valorDesc = Convert.ToDecimal(valDesc);
                decimal valorAcre = Convert.ToDecimal(valAcr);

                if (valorDesc > 0 && valorAcre > 0)
                {
                    MessageBox.Show("DESCULPE: Impressora ELGIN não permite dar DESCONTO e ACRÉSCIMO ao mesmo tempo no total da venda.");
                    return false;
                }
                else if (valorDesc > 0) //Se tiver Desconto
                {
                    // Unlike Daruma, Elgin takes the A/D letter and tipoAD as separate arguments.
                    string descAcre = "D";
                    retorno = ecfCmd.Elgin_IniciaFechamentoCupom(descAcre, tipoAD, valDesc);
                }
                else
                {
                    string descAcre = "A";
                    retorno = ecfCmd.Elgin_IniciaFechamentoCupom(descAcre, tipoAD, valAcr);
                }
            }

            // Driver codes 1 and 10 both count as success; any other code, including the -1000
            // sentinel, gives false.
            if (retorno == 1 || retorno == 10)
            {
                return true;
            }
            else
            {
                return false;
            }

        }



        /// <summary>
        /// Cancela o cupom.
        /// ELGIN, BEMATECH, DARUMA.
        /// </summary>
        /// <returns>true|false</returns>
        public static bool CancelaCupom()
        {
            // Stays -1000 for an unmatched brand, which produces false below.
            int retorno = -1000;

            DraleRio.Models.ECF ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Sale) //WebService
            {
                return true;
            }

            if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Bematech) //BEMATECH
            {
                dynamic ecfCmd = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                // Cancellation takes no arguments for any of the three brands.
                retorno = ecfCmd.Bematech_FI_CancelaCupom();
            }
            else if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Daruma) //DARUMA
            {
                dynamic ecfCmd = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                retorno = ecfCmd.iCFCancelar_ECF_Daruma();
            }
            else if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Elgin) //ELGIN
            {
                dynamic ecfCmd = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                retorno = ecfCmd.Elgin_CancelaCupom();
            }

            // Uses the same success rule as the closing method, where 1 or 10 means true.
            if (retorno == 1 || retorno == 10)
            {
                return true;
            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// Aciona Gaveta.
        /// BEMATECH, DARUMA e ELGIN.
        /// </summary>
        /// <param name="local">0=ConsultaPiso, 1=ConcluirCaixa, 2=SangriaOuSuprimento</param>
        /// <param name="avisarErro">Avisa de erro em mensagem apenas se o acionar gaveta nessas impressorass lança exceção</param>
        /// <returns></returns>
        public static bool AcionaGaveta(int local, bool avisarErro = false)
        {
            // The try covers COM creation and the driver calls, so any exception from them ends in
            // the catch below.
            try
            {
                int retorno = -1000;

                DraleRio.Models.ECF ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
                if (ecf == null)
                {
                    MessageBox.Show(msgSemECF);
                    return false;
                }

                // A local value of 0 or 1 reads acionaGavetaConcluirCaixa. Any other value, not
                // only 2, reads acionaGavetaSangriaSuprimento. When the chosen flag is false, the
                // method returns true without opening the drawer.
                if (local == 0) // ConsultaPiso
                {
                    if (!ecf.acionaGavetaConcluirCaixa)
                    {
                        return true;
                    }
                }
                else if (local == 1) // ConcluirCaixa
                {
                    if (!ecf.acionaGavetaConcluirCaixa)
                    {
                        return true;
                    }
                }
                else // SangriaOuSuprimento
                {
                    if (!ecf.acionaGavetaSangriaSuprimento)
                    {
                        return true;
                    }
                }

                // The brand here is read from idMarcaECFPadrao, not idMarcaECF as in the other two
                // methods. Sale is therefore tested last instead of first.
                if (ecf.idMarcaECFPadrao == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Bematech) //BEMATECH
                {
                    dynamic ecfCmd = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                    retorno = ecfCmd.Bematech_FI_AcionaGaveta();
                }
                else if (ecf.idMarcaECFPadrao == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Daruma) //DARUMA
                {
                    dynamic ecfCmd = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                    retorno = ecfCmd.eAbrirGaveta_ECF_Daruma();
                }
                else if (ecf.idMarcaECFPadrao == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Elgin) //ELGIN
                {
                    dynamic ecfCmd = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                    retorno = ecfCmd.Elgin_AcionaGaveta();
                }
                else if (ecf.idMarcaECFPadrao == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Sale) //WEBSERVICE
                {
                    // For Sale, opening is delegated to Util.AbrirGaveta with avisarErro passed
                    // on, and true is returned without checking any result.
                    FentaNia.Helpers.Util.AbrirGaveta(avisarErro);
                    return true;
                }

                // A driver code of 1 or 10 means the drawer command succeeded; any other code,
                // including an unmatched brand, gives false.
                if (retorno == 1 || retorno == 10)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is shown only when avisarErro is set. Either way the method returns
                // true, so callers carry on as though the drawer had opened.
                if (avisarErro)
                {
                    MessageBox.Show("DIFICULDADE AO ACIONAR GAVETA!\n\nERRO:" + ex.Message);
                }
                return true;
            }
        }
    }
}
