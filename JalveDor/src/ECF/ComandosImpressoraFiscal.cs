/*
 * Drives the current fiscal printer to read the subtotal, register Sangria and Suprimento amounts,
 * and check for a pending Z reduction. Each public method gets the current printer record from
 * DicionariosCurrent, shows msgSemECF and stops when there is none, then creates a COM automation
 * object chosen by idMarcaECF and calls that vendor's routine through dynamic. Because the calls
 * are late-bound, a wrong method name or argument list fails only at run time. The bool methods
 * treat codes 1 and 10 as success, and a brand Sale printer skips the device and reports success.
 */
using System;
using FentaNia.Dicionarios;
using System.Windows;

namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// Text shown in a message box by each public method when DicionariosCurrent returns no
        /// current printer.
        /// </summary>
        private const string msgSemECF = "ECF NÃO AUTORIZADA.";
        /// <summary>
        /// Recupera o subtotal da venda atual
        /// </summary>
        public static bool GetSubTotal(ref string gt)
        {
            string valor = "";
            // -1000 is the starting code: if no brand branch below matches, it stays -1000, the
            // method returns false and gt is left untouched.
            int retorno = -1000;
            DraleRio.Models.ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            // For brand Sale, gt is set from the still-empty valor, so the caller gets an empty
            // subtotal together with true.
            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                gt = valor.Replace("\0", "");
                return true;
            }

            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                // Fourteen spaces preallocate the string that is passed by ref for the vendor
                // routine to fill. Each vendor branch sets up the same buffer.
                valor = "              ";
                dynamic ecfBematech = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                retorno = ecfBematech.Bematech_FI_SubTotal(ref valor);

            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                valor = "              ";
                dynamic ecfDaruma = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                retorno = ecfDaruma.rRetornarInformacao_ECF_Daruma("1", ref valor);

            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                valor = "              ";
                dynamic ecfElgin = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                retorno = ecfElgin.Elgin_GrandeTotal(ref valor);

            }

            // NUL characters are stripped from the filled buffer before it is handed back. On any
            // other code gt keeps the value the caller passed in.
            if (retorno == 1 || retorno == 10)
            {
                gt = valor.Replace("\0", "");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Builds a text date from fixed positions and parses it. An eight-character date is split
        /// 2/2/4, and a six-character one has "20" put before its last two characters to form the
        /// year. The time must have at least six characters, split 2/2/2, and shorter inputs make
        /// Substring throw.
        /// </summary>
        private static DateTime GetDataFiscal(string strData, string strHora)
        {
            string data = "";
            if (strData.Length == 8)
            {
                data = strData.Substring(0, 2) + "/" + strData.Substring(2, 2) + "/" + strData.Substring(4, 4) + " " + strHora.Substring(0, 2) + ":" + strHora.Substring(2, 2) + ":" + strHora.Substring(4, 2);
            }
            else
            {
                data = strData.Substring(0, 2) + "/" + strData.Substring(2, 2) + "/20" + strData.Substring(4, 2) + " " + strHora.Substring(0, 2) + ":" + strHora.Substring(2, 2) + ":" + strHora.Substring(4, 2);
            }
            // Convert.ToDateTime uses the current culture, so the day/month/year order built above
            // only parses as intended where that culture reads the day first.
            return Convert.ToDateTime(data);
        }

        public static bool Sangria(decimal valor)
        {
            // "f2" always gives two decimals, e.g. 12.5 becomes "12.50", using the current
            // culture's decimal separator. In a comma culture the vendor therefore receives
            // "12,50".
            string strValor = valor.ToString("f2");
            int retorno = -1000;
            DraleRio.Models.ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            // Brand Sale reports success without creating any COM object.
            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                return true;

            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic ecfBematech = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                retorno = ecfBematech.Bematech_FI_Sangria(strValor);

            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic ecfDaruma = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                retorno = ecfDaruma.iSangria_ECF_Daruma(strValor, "");

            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic ecfElgin = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                retorno = ecfElgin.Elgin_Sangria(strValor);

            }
            // An unmatched brand leaves -1000 here, so the result is false.
            if (retorno == 1 || retorno == 10)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// formaPagamento is passed unchanged to the vendor call, alongside the amount formatted
        /// the same way as in Sangria.
        /// </summary>
        public static bool Suprimento(decimal valor, string formaPagamento)
        {
            string strValor = valor.ToString("f2");
            int retorno = -1000;
            DraleRio.Models.ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                return true;

            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic ecfBematech = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                retorno = ecfBematech.Bematech_FI_Suprimento(strValor, formaPagamento);

            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic ecfDaruma = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                retorno = ecfDaruma.iSuprimento_ECF_Daruma(strValor, formaPagamento);

            }
            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic ecfElgin = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                retorno = ecfElgin.Elgin_Suprimento(strValor, formaPagamento);

            }
            if (retorno == 1 || retorno == 10)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns the vendor's raw code instead of a bool. It returns -1000 when no printer is set
        /// or the brand is neither Bematech nor Elgin, and 0 when both verifica and the printer's
        /// verificaSituacaoZ are false. It returns 10 when any exception escapes.
        /// </summary>
        public static int ReducaoZPendente(bool verifica)
        {
            int retorno = -1000;
            try
            {
                DraleRio.Models.ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
                if (ecf == null)
                {
                    MessageBox.Show(msgSemECF);
                    return retorno;
                }
                if (!verifica && !ecf.verificaSituacaoZ)
                    return 0;
                bool atualizarMarcaECFPadrao = false;
                DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
                // When the company uses ECF and the printer is brand Sale, the record is switched
                // to idMarcaECFPadrao and stored back in DicionariosCurrent. The check below then
                // runs against that default brand.
                if (empresa != null && empresa.usaECF && ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                {
                    atualizarMarcaECFPadrao = true;
                    ecf.idMarcaECF = ecf.idMarcaECFPadrao;
                    DicionariosCurrent.SetImpressoraCurrent(ecf);
                }
                try
                {
                    if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
                    {
                        dynamic ecfBematech = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                        retorno = ecfBematech.Bematech_ReducaoZPendente();

                    }
                    else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
                    {
                        dynamic ecfElgin = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                        retorno = ecfElgin.Elgin_ReducaoZPendente();
                    }
                }
                finally
                {
                    // The finally block puts brand Sale back and stores the record again even if
                    // the vendor call throws. This keeps the shared current-printer record from
                    // staying on the default brand.
                    if (empresa != null && empresa.usaECF && atualizarMarcaECFPadrao)
                    {
                        atualizarMarcaECFPadrao = false;
                        ecf.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale;
                        DicionariosCurrent.SetImpressoraCurrent(ecf);
                    }
                }
            }
            catch
            {
                // Any exception, including a failed CreateObject or a failure in the restore step,
                // becomes code 10.
                retorno = 10;
            }
            return retorno;
        }

    }
}
