/*
 * Reads the state of the active fiscal printer or changes its settings. Each method first resolves
 * the printer, either from DicionariosCurrent or from its argument. It then creates a new
 * automation object for that printer's brand (idMarcaECF) and calls that brand's own function. If
 * no printer is found, the method shows msgSemECF and returns false, or in DataHoraImpressora the
 * current time. The Sale brand skips the device and reports success. For the other brands, return
 * codes 1 and 10 count as success and any other code counts as failure.
 */
using System;
using System.Windows;
using FentaNia.Dicionarios;
using System.Runtime.InteropServices.Automation;
using DraleRio.Models;

namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// For Bematech and Elgin, valor and ICMS_ISS are passed through unchanged. Daruma receives
        /// only valor under the "ALIQUOTA" key, so ICMS_ISS has no effect for that brand.
        /// </summary>
        public static bool ProgramaAliquota(String valor, String ICMS_ISS)
        {
            // This sentinel stays in place when none of the brand branches runs, so an
            // unrecognised idMarcaECF ends in false rather than in an exception.
            int ret = -1000;

            DraleRio.Models.ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();

            if (ecfCurrent == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            // Sale returns before any automation object is created, so programming a rate always
            // succeeds for that brand.
            if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }

            if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                ret = objetoEcf.Bematech_FI_ProgramaAliquota(valor, ICMS_ISS);
            }
            else if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                ret = objetoEcf.confCadastrarPadrao_ECF_Daruma("ALIQUOTA", valor);
            }
            else if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                ret = objetoEcf.Elgin_ProgramaAliquota(valor, ICMS_ISS);
            }

            // Both 1 and 10 are accepted as success codes. Any other value, including the
            // untouched -1000, gives false.
            if (ret == 1 || ret == 10)
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Reads the printer from DicionariosCurrent. Apart from that, it matches the overload
        /// below, which takes the printer as an argument.
        /// </summary>
        public static bool ImpressoraLigada()
        {
            int ret = -1000;

            DraleRio.Models.ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();

            if (ecfCurrent == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }

            if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                ret = objetoEcf.Bematech_FI_VerificaImpressoraLigada();
            }
            else if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                ret = objetoEcf.rVerificarImpressoraLigada_ECF_Daruma();
            }
            else if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                ret = objetoEcf.Elgin_VerificaImpressoraLigada();
            }

            if (ret == 1 || ret == 10)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same checks as the parameterless version, but for a given printer model. Passing null
        /// shows the same message and returns false.
        /// </summary>
        public static bool ImpressoraLigada(DraleRio.Models.ECF ecfCurrent)
        {
            int ret = -1000;

            if (ecfCurrent == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }

            if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                ret = objetoEcf.Bematech_FI_VerificaImpressoraLigada();
            }
            else if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                ret = objetoEcf.rVerificarImpressoraLigada_ECF_Daruma();
            }
            else if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                ret = objetoEcf.Elgin_VerificaImpressoraLigada();
            }

            if (ret == 1 || ret == 10)
            {
                return true;
            }

            return false;
        }

        public static DateTime DataHoraImpressora()
        {
            // These six-space strings are passed by ref to the brand call, which can write the
            // printer's date and time into them. GetDataFiscal then combines them into a DateTime.
            String data = "      ";
            String hora = "      ";
            // Fallback result, captured on entry. It is returned when there is no printer, when
            // the brand is unrecognised, or when the call returns a failure code.
            DateTime dtRetorno = DateTime.Now;
            int ret = -1000;

            DraleRio.Models.ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();

            if (ecfCurrent == null)
            {
                MessageBox.Show(msgSemECF);
                return dtRetorno;
            }

            if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                // Sale returns a fresh DateTime.Now here instead of dtRetorno, so the value may
                // differ slightly from the time captured on entry.
                return DateTime.Now;
            }

            if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                ret = objetoEcf.Bematech_FI_DataHoraImpressora(ref data, ref hora);
            }
            else if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                ret = objetoEcf.rDataHoraImpressora_ECF_Daruma(ref data, ref hora);
            }
            else if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic objetoEcf = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                ret = objetoEcf.Elgin_DataHoraImpressora(ref data, ref hora);
            }

            // The strings are parsed only on a success code. For example, if ret is -1000 because
            // the brand did not match, the method returns the time captured on entry without
            // calling GetDataFiscal.
            if (ret == 1 || ret == 10)
            {
                dtRetorno = GetDataFiscal(data, hora);
            }

            return dtRetorno;
        }
    }
}
