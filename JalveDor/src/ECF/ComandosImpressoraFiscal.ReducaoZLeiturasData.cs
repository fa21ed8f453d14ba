/*
 * Sends fiscal printer commands (Z reduction and two fiscal memory reads by date range) to the
 * printer currently selected in DicionariosCurrent, through a COM automation driver chosen by the
 * printer's brand. All three methods follow the same path. If no printer is selected, they show
 * msgSemECF and return false. If the brand is Sale, they return true with no device call.
 * Otherwise they create the brand's driver, forward the arguments and map its integer result to a
 * bool.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Runtime.InteropServices.Automation;
using FentaNia;
using FentaNia.Dicionarios;
using DraleRio.Models;


namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// Passes data and hora unchanged to whichever brand driver matches, and reports success
        /// only through the driver's result code.
        /// </summary>
        public static bool ReducaoZ(string data, string hora)
        {
            // Sentinel value. If the brand matches none of the branches below, no driver is
            // called, so this value reaches the final check and yields false.
            int resp = -1000;
            DraleRio.Models.ECF lECF = DicionariosCurrent.GetImpressoraCurrent();

            if (lECF == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            // Sale is handled before any automation object is created, so this brand never touches
            // a device and always succeeds.
            if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }
            if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)  //Bematech
            {
                // A fresh automation object is created on every call; no driver instance is kept
                // between commands.
                dynamic ecfDriver = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                // The call is dynamic, so the method name is resolved at run time and its return
                // value must convert to int.
                resp = ecfDriver.Bematech_FI_ReducaoZ(data, hora);
            }
            else if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)   //Daruma
            {
                dynamic ecfDriver = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                resp = ecfDriver.iReducaoZ_ECF_Daruma(data, hora);
            }
            else if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)   //Elgin
            {
                dynamic ecfDriver = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                resp = ecfDriver.Elgin_ReducaoZ(data, hora);
            }

            // Both 1 and 10 are treated as success; any other code, including the -1000 sentinel,
            // gives false.
            if (resp == 1 || resp == 10)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads fiscal memory between dIni and dFim, forwarding cs unchanged to the driver.
        /// </summary>
        public static bool LeituraMemoriaFiscalDataMFD(string dIni, string dFim, string cs)
        {
            int resp = -1000;
            DraleRio.Models.ECF lECF = DicionariosCurrent.GetImpressoraCurrent();

            if (lECF == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }
            if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)  //Bematech
            {
                dynamic ecfDriver = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                resp = ecfDriver.Bematech_FI_LeituraMemoriaFiscalDataMFD(dIni, dFim, cs);
            }
            else if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)   //Daruma
            {
                dynamic ecfDriver = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // Only the Daruma driver receives the dates with every "/" removed, so
                // "dd/mm/aaaa" becomes "ddmmaaaa"; Bematech and Elgin get them as given.
                resp = ecfDriver.iMFLer_ECF_Daruma(dIni.Replace("/", ""), dFim.Replace("/", ""), cs);
            }
            else if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)   //Elgin
            {
                dynamic ecfDriver = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                resp = ecfDriver.Elgin_LeituraMemoriaFiscalDataMFD(dIni, dFim, cs);
            }

            if (resp == 1 || resp == 10)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same flow as LeituraMemoriaFiscalDataMFD, but it calls each driver's serial variant of
        /// the read.
        /// </summary>
        public static bool LeituraMemoriaFiscalSerialDataMFD(string dIni, string dFim, string cs)
        {
            int resp = -1000;
            DraleRio.Models.ECF lECF = DicionariosCurrent.GetImpressoraCurrent();

            if (lECF == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }
            if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)  //Bematech
            {
                dynamic ecfDriver = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                resp = ecfDriver.Bematech_FI_LeituraMemoriaFiscalSerialDataMFD(dIni, dFim, cs);
            }
            else if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)   //Daruma
            {
                dynamic ecfDriver = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // Uses the same slash stripping as the non-serial Daruma read, so both entry
                // points must receive dates in the same format.
                resp = ecfDriver.iMFLerSerial_ECF_Daruma(dIni.Replace("/", ""), dFim.Replace("/", ""), cs);
            }
            else if (lECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)   //Elgin
            {
                dynamic ecfDriver = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                resp = ecfDriver.Elgin_LeituraMemoriaFiscalSerialDataMFD(dIni, dFim, cs);
            }

            // Uses the same result mapping as the other two commands: 1 or 10 means true.
            if (resp == 1 || resp == 10)
            {
                return true;
            }

            return false;
        }
    }
}
