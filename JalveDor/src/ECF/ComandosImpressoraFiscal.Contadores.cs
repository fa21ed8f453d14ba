/*
 * Reads four counters from the current fiscal printer (ECF). Every method follows the same path.
 * It fetches the current printer and stops with a message and false when none is set. For the Sale
 * brand it answers zero. Otherwise it creates that brand's COM automation object, calls its
 * counter routine with a text buffer passed by ref, and converts the buffer to an int when the
 * return code is 1 or 10. The methods share no state, and each call creates its own automation
 * object.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Runtime.InteropServices.Automation;
using FentaNia.Dicionarios;

namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// Obtem o número da GNF
        /// </summary>
        /// <param name="NumeroGNF">Numero da GNF retornado</param>
        /// <returns>True se comando executado com sucesso</returns>
        public static bool ObtemGNF(ref int NumeroGNF)
        {
            // A six-space buffer that the driver overwrites through ref; if a driver leaves it
            // unchanged, Convert.ToInt32 cannot parse the blanks.
            string STR = "      ";
            // A sentinel outside the accepted codes 1 and 10, so a brand that matches no branch
            // below makes the method return false.
            int result = -1000;
            DraleRio.Models.ECF ecfAtual = DicionariosCurrent.GetImpressoraCurrent();
            // With no current printer the user is shown msgSemECF and the caller's NumeroGNF keeps
            // whatever value it had.
            if (ecfAtual == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            // Sale printers are not queried; the counter is reported as 0 and the call counts as a
            // success.
            if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                NumeroGNF = 0;
                return true;
            }
            if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                // A new automation object is created on every call, and CreateObject only succeeds
                // when this ProgID is registered on the machine.
                dynamic bematch = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                result = bematch.Bematech_FI_NumeroOperacoesNaoFiscais(ref STR);
            }
            else if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic daruma = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // Daruma exposes one generic read routine; its first argument selects which value
                // is written into STR, and each method here passes its own index.
                result = daruma.rRetornarInformacao_ECF_Daruma("28", ref STR);
            }
            else if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic boaFe = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                result = boaFe.Elgin_NumeroOperacoesNaoFiscais(ref STR);
            }
            // Both 1 and 10 count as success, and any other code, including the -1000 sentinel,
            // returns false. For example, if Elgin returns 1 with STR "000123", NumeroGNF becomes
            // 123.
            if (result == 1 || result == 10)
            {
                // This conversion is not wrapped in try/catch, so a non-numeric buffer raises a
                // FormatException to the caller instead of returning false.
                NumeroGNF = Convert.ToInt32(STR);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Obtem o número da CDC
        /// </summary>
        /// <param name="NumeroCDC">Numero da CDC retornado</param>
        /// <returns>True se comando executado com sucesso</returns>
        public static bool ObtemCDC(ref int NumeroCDC)
        {
            string STR = "      ";
            int result = -1000;
            // Same flow as ObtemGNF; only the vendor routines and the Daruma index differ.
            DraleRio.Models.ECF ecfAtual = DicionariosCurrent.GetImpressoraCurrent();
            if (ecfAtual == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                NumeroCDC = 0;
                return true;
            }
            if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic bematch = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                result = bematch.Bematech_FI_ContadorComprovantesCreditoMFD(ref STR);
            }
            else if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic daruma = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                result = daruma.rRetornarInformacao_ECF_Daruma("45", ref STR);
            }
            else if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic boaFe = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                result = boaFe.Elgin_ContadorComprovantesCreditoMFD(ref STR);
            }
            if (result == 1 || result == 10)
            {
                // A buffer that is blank or not numeric, such as "      ", makes Convert.ToInt32
                // throw; the catch turns that into false and leaves NumeroCDC unchanged.
                try
                {
                    NumeroCDC = Convert.ToInt32(STR);
                }
                catch
                {
                    return false;
                }
                return true;
            }
            return false;           
        }

        /// <summary>
        /// Obtem o número do ultimo cupom fiscal
        /// </summary>
        /// <param name="numeroCupom">Numero do cupom retornado</param>
        /// <returns>True se comando executado com sucesso</returns>
        public static bool ObtemNumeroCupomFiscal (ref int numeroCupom)
        {
            string STR = "      ";
            int result = -1000;
            DraleRio.Models.ECF ecfAtual = DicionariosCurrent.GetImpressoraCurrent();
            if (ecfAtual == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                numeroCupom = 0;
                return true;
            }
            if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic bematch = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                result = bematch.Bematech_FI_NumeroCupom(ref STR);
            }
            else if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic daruma = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                result = daruma.rRetornarInformacao_ECF_Daruma("26", ref STR);
            }
            else if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic boaFe = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                result = boaFe.Elgin_NumeroCupom(ref STR);
            }
            // numeroCupom is written only here or in the Sale branch, so its value means something
            // only when the method returns true.
            if (result == 1 || result == 10)
            {
                try
                {
                    numeroCupom = Convert.ToInt32(STR);
                }
                catch 
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Obtem o contador de cupom fiscal
        /// </summary>
        /// <param name="numeroCCF">Numero do CCF retornado</param>
        /// <returns>True se comando executado com sucesso</returns>
        public static bool ObtemCCF(ref int numeroCCF)
        {
            string STR = "      ";
            int result = -1000;
            DraleRio.Models.ECF ecfAtual = DicionariosCurrent.GetImpressoraCurrent();
            if (ecfAtual == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            if (ecfAtual.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                numeroCCF = 0;
                return true;
            }
            // The switch has no default case; an idMarcaECF that matches none of the three brands
            // keeps result at -1000 and the method returns false.
            switch (ecfAtual.idMarcaECF)
            {
                case (int)DicionariosCurrent.MarcaECF.Bematech:
                    dynamic bematch = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                    result = bematch.Bematech_FI_ContadorCupomFiscalMFD(ref STR);
                    break;
                case (int)DicionariosCurrent.MarcaECF.Daruma:
                    dynamic daruma = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                    result = daruma.rRetornarInformacao_ECF_Daruma("30", ref STR);
                    break;
                case (int)DicionariosCurrent.MarcaECF.Elgin:
                    dynamic boaFe = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                    result = boaFe.Elgin_ContadorCupomFiscalMFD(ref STR);
                    break;
            }
            if (result == 1 || result == 10)
            {
                try
                {
                    // A numeric buffer above int.MaxValue throws an OverflowException, which is
                    // caught below like a format error and returns false.
                    numeroCCF = Convert.ToInt32(STR);
                }
                catch
                {
                    return false;
                }
                return true;
            }
            return false;
        }
    }
}
