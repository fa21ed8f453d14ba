/*
 * Finds the current fiscal printer with DicionariosCurrent.GetImpressoraCurrent, branches on its
 * idMarcaECF, and for Bematech, Daruma or Elgin creates that brand's COM automation object and
 * calls the matching device method. Every method runs the same dispatch: no printer means an early
 * return, Sale is answered without any device call, and an unmatched brand does nothing or fails.
 * The query methods count return codes 1 and 10 as success before they hand back the text the
 * device returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using DraleRio.Models;
using System.Runtime.InteropServices.Automation;
using FentaNia.Dicionarios;
using System.Windows.Browser;
using System.Xml.Serialization;

namespace JalveDor.ECF
{
    //Classe que envia comandos padrões de Impressora Fiscal
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// Closes open receipts on the current printer. If the device call returns anything other
        /// than 10, it stores the value 1 under "cancelaErroTEF" in Application.Current.Resources.
        /// With no printer, or with the Sale brand, nothing happens.
        /// </summary>
        public static void FechaCupomERelatorios()
        {
            DraleRio.Models.ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                return;
            }

            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {

            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                // A new automation object is created on every call and is never kept between
                // methods. AutomationFactory works only when the Silverlight app runs out of
                // browser with elevated trust.
                dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");

                if (oImpr.FechaComprovantes() != 10)
                {
                    // The existing key is removed first because adding a key that is already in a
                    // ResourceDictionary throws, so a repeated failure just sets the flag again.
                    if (Application.Current.Resources.Contains("cancelaErroTEF"))
                    {
                        Application.Current.Resources.Remove("cancelaErroTEF");
                    }
                    Application.Current.Resources.Add("cancelaErroTEF", 1);
                }
            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");

                if (oImpr.FechaComprovantes() != 10)
                {
                    if (Application.Current.Resources.Contains("cancelaErroTEF"))
                    {
                        Application.Current.Resources.Remove("cancelaErroTEF");
                    }
                    Application.Current.Resources.Add("cancelaErroTEF", 1);
                }
            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");

                if (oImpr.FechaComprovantes() != 10)
                {
                    if (Application.Current.Resources.Contains("cancelaErroTEF"))
                    {
                        Application.Current.Resources.Remove("cancelaErroTEF");
                    }
                    Application.Current.Resources.Add("cancelaErroTEF", 1);
                }
            }
        }

        /// <summary>
        /// Calls FechaComprovantesTEF on the brand object and ignores its return value, so unlike
        /// FechaCupomERelatorios it never sets the "cancelaErroTEF" flag.
        /// </summary>
        public static void FechaRelatorios()
        {
            DraleRio.Models.ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                return;
            }

            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {

            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");

                oImpr.FechaComprovantesTEF();
            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");

                oImpr.FechaComprovantesTEF();
            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");

                oImpr.FechaComprovantesTEF();
            }
        }
        
        /// <summary>
        /// Sets gt to "0" and returns true without calling any printer.
        /// </summary>
        public static bool ObtemGrandeTotal(ref string gt)
        {
            gt = "0";
            return true;
        }

        /// <summary>
        /// Unlike the other methods, this one shows msgSemECF in a message box when no printer is
        /// configured.
        /// </summary>
        public static bool ObtemNumeroSerie(ref string NumeroSerie)
        {
            string retorno = "                    ";
            // The -1000 sentinel is left in place when the brand matches none of the three
            // branches, so the method returns false and NumeroSerie is left unchanged.
            int ret= -1000;

            DraleRio.Models.ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                // For Sale the 20-space buffer holds no NUL characters, so NumeroSerie comes back
                // as 20 spaces.
                NumeroSerie = retorno.Replace("\0", "");
                return true;
            }
            else
            {
                if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
                {
                    dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");

                    ret = oImpr.Bematech_FI_NumeroSerieMFD(out retorno);
                }
                else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                {
                    dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");

                    // For Daruma the value is read through a general information call that takes
                    // an index string, and retorno is passed by ref so the call fills it in.
                    ret = oImpr.rRetornarInformacao_ECF_Daruma("77", ref retorno);
                }
                else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
                {
                    dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");

                    ret = oImpr.Elgin_NumeroSerieMFD(out retorno);
                }
                // Both 1 and 10 count as success. For example, ret 10 with retorno "ABC\0\0"
                // yields NumeroSerie "ABC" once the NUL characters are stripped.
                if (ret == 1 || ret == 10)
                {
                    NumeroSerie = retorno.Replace("\0", "");
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Reads the printer's counter of managerial reports into NumeroCFG. For Sale it always
        /// reports 0 and returns true.
        /// </summary>
        public static bool ObtemGRG(ref int NumeroCFG)
        {
            string retorno = "      ";   // 6 espacos em branco
            int ret = -1000;

            DraleRio.Models.ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                return false;
            }

            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                NumeroCFG = 0;
                return true;
            }
            else
            {
                if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
                {
                    dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");

                    ret = oImpr.Bematech_FI_ContadorRelatoriosGerenciaisMFD(out retorno);
                }
                else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                {
                    dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");

                    ret = oImpr.rRetornarInformacao_ECF_Daruma("33", ref retorno);
                }
                else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
                {
                    dynamic oImpr = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");

                    ret = oImpr.Elgin_ContadorRelatoriosGerenciaisMFD(out retorno);
                }
                // The same success codes are used as for the serial number. An unmatched brand
                // leaves ret at -1000 and NumeroCFG unchanged.
                if (ret == 1 || ret == 10)
                {
                    // Convert.ToInt32 parses the text, so "000123" becomes 123. Text that is not
                    // numeric, such as the untouched six-space buffer, throws FormatException
                    // instead of returning false.
                    NumeroCFG = Convert.ToInt32(retorno);
                    return true;
                }
                return false;
            }
        }
    }
}
