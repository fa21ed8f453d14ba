/*
 * Opens, prints into and closes a non-fiscal linked receipt on the currently selected fiscal
 * printer. Each method looks the printer up again and picks a branch by its brand. Each branch
 * creates a fresh automation object for that brand and calls its driver method. The driver's code
 * is then folded into one shared result scale. The methods share no state of their own, so the
 * order in which they are called is left to the caller.
 */
using System;
using System.Runtime.InteropServices.Automation;
using FentaNia.Dicionarios;
using System.Windows.Controls;
using FentaNia;
using System.Windows;
using System.Windows.Browser;

namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// Returns 3 after showing a message when no printer is selected, and 1 for the Sale brand
        /// without calling any driver. Otherwise it returns the translated driver code.
        /// </summary>
        public static Int32 AbreComprovanteNaoFiscalVinculado(String FormaPagamento, String Valor, String NumeroCupom)
        {
            // -1000 survives when the brand matches none of the three branches, and the final
            // mapping returns it unchanged.
            Int32 iRetorno = -1000;
            DraleRio.Models.ECF Impressora = DicionariosCurrent.GetImpressoraCurrent();

            if (Impressora == null)
            {
                MessageBox.Show(msgSemECF);
                return 3;
            }

            if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return 1;
            }


            if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic oBemaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                iRetorno = oBemaECF.Bematech_FI_AbreComprovanteNaoFiscalVinculado(FormaPagamento, Valor, NumeroCupom);
            }
            else if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic oDarumaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // The Daruma call takes its arguments in a different order: the receipt number
                // comes third and the value last, with a literal "00" in second place.
                iRetorno = oDarumaECF.iCCDAbrirSimplificado_ECF_Daruma(FormaPagamento, "00", NumeroCupom, Valor);
            }
            else if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic oElginECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                iRetorno = oElginECF.Elgin_AbreComprovanteNaoFiscalVinculado(FormaPagamento, Valor, NumeroCupom);
            }

            // Translates driver codes: 10 becomes 1, 1 becomes 0, and 0 or 2 become 2. Any other
            // code passes through, so a Bematech return of 1 reaches the caller as 0. A driver 10
            // and the Sale shortcut both come back as 1 and can't be told apart.
            return
                iRetorno == 10 ? 1 :
                iRetorno == 1 ? 0 :
                iRetorno == 0 || iRetorno == 2 ? 2 :
                iRetorno;
            
        }

        public static Int32 UsaComprovanteNaoFiscalVinculado(String Texto)
        {
            // Text longer than 618 characters is cut to its first 618. A null Texto throws here,
            // before the printer check.
            if (Texto.Length > 618)
                Texto = Texto.Substring(0, 618);
 
            Int32 iRetorno = -1000;
            DraleRio.Models.ECF Impressora = DicionariosCurrent.GetImpressoraCurrent();

            if (Impressora == null)
            {
                MessageBox.Show(msgSemECF);
                return 3;
            }

            if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return 1;
            }


            if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic oBemaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                iRetorno = oBemaECF.Bematech_FI_UsaComprovanteNaoFiscalVinculado(Texto);
            }
            else if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic oDarumaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                iRetorno = oDarumaECF.iCCDImprimirTexto_ECF_Daruma(Texto);
            }
            else if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic oElginECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                iRetorno = oElginECF.Elgin_UsaComprovanteNaoFiscalVinculado(Texto);
            }

            // Same code translation as when opening, so callers can test all three calls the same
            // way.
            return
                iRetorno == 10 ? 1 :
                iRetorno == 1 ? 0 :
                iRetorno == 0 || iRetorno == 2 ? 2 :
                iRetorno;

        }

        /// <summary>
        /// Takes no arguments and follows the same rules: 3 for no printer, 1 for Sale, and -1000
        /// for an unknown brand.
        /// </summary>
        public static Int32 FechaComprovanteNaoFiscalVinculado()
        {
            Int32 iRetorno = -1000;
            DraleRio.Models.ECF Impressora = DicionariosCurrent.GetImpressoraCurrent();

            if (Impressora == null)
            {
                MessageBox.Show(msgSemECF);
                return 3;
            }

            if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return 1;
            }


            if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic oBemaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                iRetorno = oBemaECF.Bematech_FI_FechaComprovanteNaoFiscalVinculado();
            }
            else if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic oDarumaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                iRetorno = oDarumaECF.iCCDFechar_ECF_Daruma();
            }
            else if (Impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic oElginECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                iRetorno = oElginECF.Elgin_FechaComprovanteNaoFiscalVinculado();
            }

            // The no-printer result of 3 can't clash with a translated driver code, since drivers'
            // 3 passes through unchanged, but a raw driver 3 would look the same.
            return
                iRetorno == 10 ? 1 :
                iRetorno == 1 ? 0 :
                iRetorno == 0 || iRetorno == 2 ? 2 :
                iRetorno;

        }
    }
}
