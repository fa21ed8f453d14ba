/*
 * Reads the fiscal printer's brand, model and type, reads its firmware version, and runs its X
 * reading, each through the printer type configured as current. Every method follows the same
 * path. It gets the current printer and shows msgSemECF and returns false when there is none. It
 * returns true at once for the first brand tested. Otherwise it creates that brand's COM
 * automation object, calls its driver function and treats a code of 1 or 10 as success.
 */
using System;
using System.Runtime.InteropServices.Automation;
using System.Windows;

namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// Fills the three ref strings with the printer's identification and returns whether the
        /// driver call for the configured brand succeeded.
        /// </summary>
        public static bool ObtemMarcaModeloTipoECF(ref string marca, ref string modelo, ref string tipo)
        {
            

            // The ref strings are pre-filled with 15, 20 and 7 spaces before any driver call
            // writes into them.
            marca = "               ";
            modelo = "                    ";
            tipo = "       ";
            // -1000 is neither 1 nor 10, so a brand that matches none of the branches below leaves
            // it unchanged and the method returns false.
            int resultado = -1000;
            DraleRio.Models.ECF ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            // For this brand no driver is called, and true is returned. The outputs remain the
            // space-filled strings from above, because they contain no null characters for Replace
            // to remove.
            if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Sale)
            {
                marca = marca.Replace("\0", "");
                modelo = modelo.Replace("\0", "");
                tipo = tipo.Replace("\0", "");

                return true;
            }

            if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic securityXML = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                resultado = securityXML.Bematech_FI_MarcaModeloTipoImpressoraMFD(ref marca, ref modelo, ref tipo);
            }
            else if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic comando = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // Each of these three calls fills one field by its own code. resultado is
                // overwritten each time, so only the last call's code reaches the success check.
                resultado = comando.rRetornarInformacao_ECF_Daruma("80", ref marca);
                resultado = comando.rRetornarInformacao_ECF_Daruma("81", ref modelo);
                resultado = comando.rRetornarInformacao_ECF_Daruma("79", ref tipo);
            }
            else if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic securityXML = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                resultado = securityXML.Elgin_MarcaModeloTipoImpressoraMFD(ref marca, ref modelo, ref tipo);
            }
            // Both 1 and 10 count as success, so a return of 10 still yields true and cleaned
            // strings.
            if (resultado == 1 || resultado == 10)
            {
                // The driver can leave null characters in the returned text. Removing them keeps
                // callers from seeing embedded "\0" in the brand, model or type.
                marca = marca.Replace("\0", "");
                modelo = modelo.Replace("\0", "");
                tipo = tipo.Replace("\0", "");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Same flow as the identification method, with one ref output holding the firmware
        /// version.
        /// </summary>
        public static bool ObtemVersaoFirmWare(ref string versao)
        {
            

            // Six spaces are written before the call. On the early-return branch those spaces are
            // what the caller gets back.
            versao = "      ";
            int resultado = -1000;
            DraleRio.Models.ECF ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            // True is returned without querying any driver, so versao stays six spaces.
            if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Sale)
            {
                versao = versao.Replace("\0", "");

                return true;
            }
            if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic securityXML = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                resultado = securityXML.Bematech_FI_VersaoFirmware(ref versao);
            }
            else if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic comando2 = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                resultado = comando2.rRetornarInformacao_ECF_Daruma("83", ref versao);
            }
            else if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic securityXML = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                resultado = securityXML.Elgin_VersaoFirmware(ref versao);
            }
            // As above, any code other than 1 or 10 returns false and leaves versao exactly as the
            // driver left it, nulls included.
            if (resultado == 1 || resultado == 10)
            {
                versao = versao.Replace("\0", "");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Runs the X reading on the current printer and returns true only when the driver reports
        /// 1 or 10.
        /// </summary>
        public static bool LeituraX()
        {
            int resultado = -1000;
            DraleRio.Models.ECF ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            // True is returned for this brand without sending any command to the printer.
            if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }
            if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic securityXML = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                resultado = securityXML.Bematech_FI_LeituraX();
            }
            else if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic comando2 = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                resultado = comando2.iLeituraX_ECF_Daruma();
            }
            else if (ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic securityXML = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                resultado = securityXML.Elgin_LeituraX();
            }
            // An unmatched brand keeps -1000 here and so returns false.
            if (resultado == 1 || resultado == 10)
            {
                return true;
            }
            else
                return false;
        }
    }
}
