/*
 * Runs fiscal printer readings on the currently selected ECF: an X reading, and fiscal memory
 * readings over a range given by reduction numbers. Each method gets the current printer from
 * DicionariosCurrent and shows msgSemECF and returns false when there is none. The Sale brand
 * returns true without any device call. For Bematech, Daruma or Elgin the method creates that
 * brand's COM automation object and calls its own function. The integer it returns becomes a bool,
 * and -1000 is kept for any other brand, which then yields false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices.Automation;
using FentaNia.Dicionarios;
using DraleRio.Models;

namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// Sends an X reading to the printer. The Daruma function has a different name from the
        /// Bematech and Elgin ones, but all three results go through the same 1-or-10 check.
        /// </summary>
        public static bool LeituraXSerial()
        {
            // Retorno
            int iRetorno = -1000;
            // The printer is looked up again on every call. If no printer is selected, the method
            // stops here, before any automation object is created.
            DraleRio.Models.ECF impressoraFiscal = DicionariosCurrent.GetImpressoraCurrent();
            if (impressoraFiscal == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            // Sale is treated as success without any call to a device library, so callers see true
            // even though nothing was sent.
            if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }

            if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic objDLLImpressoraFiscal;
                // Each command creates a new automation object from its ProgID. The object lives
                // only in a local variable and is not kept between calls.
                objDLLImpressoraFiscal = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                iRetorno = objDLLImpressoraFiscal.Bematech_FI_LeituraXSerial();
            }
            else if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic objDLLImpressoraFiscal;
                objDLLImpressoraFiscal = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                iRetorno = objDLLImpressoraFiscal.rLeituraX_ECF_Daruma();
            }
            else if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic objDLLImpressoraFiscal;
                objDLLImpressoraFiscal = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                iRetorno = objDLLImpressoraFiscal.Elgin_LeituraXSerial();
            }

            // Only 1 and 10 count as success, for every brand, as in the other commands.
            if (iRetorno == 1
            || iRetorno == 10)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the fiscal memory between two reduction numbers. indicadorSimplesCompleta is
        /// passed through unchanged to whichever brand function is called.
        /// </summary>
        public static bool LeituraMemoriaFiscalReducaoMFD(string vIni, string vFim, string indicadorSimplesCompleta)
        {
            // Each bound may have at most four characters. For example, "12345" shows the message
            // and returns false before any printer lookup, while "0042" passes.
            if (vIni.Length > 4 || vFim.Length > 4)
            {
                MessageBox.Show("Valor inicial/Final precisa ter no máximo 4 digitos");
                return false;
            }

            // Retorno
            int iRetorno = -1000;
            DraleRio.Models.ECF impressoraFiscal = DicionariosCurrent.GetImpressoraCurrent();
            if (impressoraFiscal == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            // As in the X reading, Sale returns true without contacting any device.
            if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }

            if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic objDLLImpressoraFiscal;
                objDLLImpressoraFiscal = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                iRetorno = objDLLImpressoraFiscal.Bematech_FI_LeituraMemoriaFiscalReducaoMFD(vIni, vFim, indicadorSimplesCompleta);
            }
            else if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic objDLLImpressoraFiscal;
                objDLLImpressoraFiscal = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // Only Daruma gets both bounds left-padded with zeros to six characters, so "42"
                // becomes "000042". Bematech and Elgin receive the strings exactly as given.
                iRetorno = objDLLImpressoraFiscal.iMFLer_ECF_Daruma(vIni.PadLeft(6, '0'), vFim.PadLeft(6, '0'), indicadorSimplesCompleta);
            }
            else if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic objDLLImpressoraFiscal;
                objDLLImpressoraFiscal = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                iRetorno = objDLLImpressoraFiscal.Elgin_LeituraMemoriaFiscalReducaoMFD(vIni, vFim, indicadorSimplesCompleta);
            }

            // If the brand matched none of the three branches, iRetorno is still -1000 here and
            // the method returns false.
            if (iRetorno == 1
            || iRetorno == 10)
            {
                return true;
            }

            return false;
           
        }

        /// <summary>
        /// Serial variant of the range reading. It uses the same four-character check, the same
        /// Sale shortcut and the same Daruma padding, and calls each brand's serial function with
        /// cs passed through unchanged.
        /// </summary>
        public static bool LeituraMemoriaFiscalSerialReducaoMFD(string vIni, string vFim, string cs)
        {
            if (vIni.Length > 4 || vFim.Length > 4)
            {
                MessageBox.Show("Valor inicial/Final precisa ter no máximo 4 digitos");
                return false;
            }

            // Retorno
            int iRetorno = -1000;
            DraleRio.Models.ECF impressoraFiscal = DicionariosCurrent.GetImpressoraCurrent();
            if (impressoraFiscal == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }

            if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic objDLLImpressoraFiscal;
                objDLLImpressoraFiscal = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                iRetorno = objDLLImpressoraFiscal.Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD(vIni, vFim, cs);
            }
            else if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic objDLLImpressoraFiscal;
                objDLLImpressoraFiscal = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // Same six-digit zero padding as the non-serial Daruma call; the other brands get
                // vIni and vFim unpadded.
                iRetorno = objDLLImpressoraFiscal.iMFLerSerial_ECF_Daruma(vIni.PadLeft(6, '0'), vFim.PadLeft(6, '0'), cs);
            }
            else if (impressoraFiscal.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic objDLLImpressoraFiscal;
                objDLLImpressoraFiscal = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                iRetorno = objDLLImpressoraFiscal.Elgin_LeituraMemoriaFiscalSerialReducaoMFD(vIni, vFim, cs);
            }

            // Only 1 or 10 give true; every other code, including the untouched -1000, gives
            // false.
            if (iRetorno == 1
            || iRetorno == 10)
            {
                return true;
            }

            return false;
        }
    }
}
