/*
 * Reads fiscal-printer details (the user and basic-software recording timestamps, an additional
 * fiscal memory indicator, and the register number) and closes open receipts and reports. Each
 * method works out the brand of the current printer and creates that brand's COM automation object
 * for the call. Every method first fetches the current printer, and if none is set it shows
 * msgSemECF and stops. The Sale brand returns at once without touching hardware. The reading
 * methods pass space-filled strings to the driver by ref, treat return codes 1 and 10 as success,
 * and strip NUL characters before copying the results out.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices.Automation;
using FentaNia.Dicionarios;
using DraleRio.Models;

namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// Data e hora de gravação do usuário
        /// Data e hora de gravação do software básico
        /// Indicação de Memória Fiscal adicional
        /// </summary>
        public static bool ObtemMFAdicional(ref string dtUsuario, ref string dtSwBase, ref string MFAdicionalVar)
        {
            // These space-filled strings are passed by ref to the driver, which replaces them with
            // its output. On the Sale path they are returned as they are, so callers get blanks
            // rather than empty strings.
            string dtUsuarioPtr = "                    ";
            string dtSwBasePtr = "                    ";
            string MFAdicionalVarPtr = "  ";

            // A brand other than those tested below leaves ret at -1000, so the method falls
            // through to return false.
            int ret = -1000;

            DraleRio.Models.ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                dtUsuario = dtUsuarioPtr.Replace("\0", "");
                dtSwBase = dtSwBasePtr.Replace("\0", "");
                MFAdicionalVar = MFAdicionalVarPtr.Replace("\0", "");
                return true;// se não tem ECF, não faz nada...
            }


            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic objBemaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                ret = objBemaECF.Bematech_FI_DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref dtUsuarioPtr, ref dtSwBasePtr, ref MFAdicionalVarPtr);
            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                // The Daruma path resizes these two buffers, while the user timestamp keeps its 20
                // spaces.
                dtSwBasePtr = "                ";
                MFAdicionalVarPtr = "                     ";
                dynamic objDarumaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // Each of the three queries overwrites ret, so only the result of the last query
                // decides whether the method reports success.
                ret = objDarumaECF.rRetornarInformacao_ECF_Daruma("85", ref dtUsuarioPtr);

                ret = objDarumaECF.rRetornarInformacao_ECF_Daruma("94", ref dtSwBasePtr);

                ret = objDarumaECF.rRetornarInformacao_ECF_Daruma("78", ref MFAdicionalVarPtr);
            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                // Elgin is turned away with a message and false, and the ref arguments are left
                // unchanged.
                MessageBox.Show("FUNÇÃO NÃO IMPLEMENTADA PARA IMPRESSORA ELGIN. ALERTAR SUPORTE");
                return false;
            }

            // Return codes 1 and 10 are both accepted as success. Any other code leaves the ref
            // arguments untouched and returns false.
            if (ret == 1 || ret == 10)
            {
                dtUsuario = dtUsuarioPtr.Replace("\0", "");
                dtSwBase = dtSwBasePtr.Replace("\0", "");
                MFAdicionalVar = MFAdicionalVarPtr.Replace("\0", "");
                return true;
            }

            return false;
        }


        public static bool ObtemSequencialECF(ref string numeroCaixa)
        {
            // Starts empty, so the Sale path yields an empty register number. Each printer branch
            // then resizes it: 4 characters for Bematech and Elgin, 3 for Daruma.
            string numeroCaixaPtr = "";
            int ret = -1000;

            DraleRio.Models.ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                numeroCaixa = numeroCaixaPtr.Replace("\0", "");
                return true;// se não tem ECF, não faz nada...
            }

            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                numeroCaixaPtr = "    ";
                dynamic objBemaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                ret = objBemaECF.Bematech_FI_NumeroCaixa(ref numeroCaixaPtr);
            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                numeroCaixaPtr = "   ";
                dynamic objDarumaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                ret = objDarumaECF.rRetornarInformacao_ECF_Daruma("107", ref numeroCaixaPtr);

            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                numeroCaixaPtr = "    ";
                dynamic objElginECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                ret = objElginECF.Elgin_NumeroCaixa(ref numeroCaixaPtr);
            }


            // Uses the same success rule as ObtemMFAdicional. An unmatched brand keeps ret at
            // -1000 and returns false.
            if (ret == 1 || ret == 10)
            {
                numeroCaixa = numeroCaixaPtr.Replace("\0", "");
                return true;
            }

            return false;
        }

        public static void FechaCupomERelatorios(bool semPendencia)
        {
            DraleRio.Models.ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return;
            }
            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return;// se não tem ECF, não faz nada...
            }

            // Starts at 10, the code treated below as a clean close, so an unmatched brand sets no
            // flag.
            int ret = 10;
            if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic objBemaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                ret = objBemaECF.FechaComprovantes();
                // With semPendencia set, the close result is ignored and no flag is recorded.
                if (semPendencia) return;
                if (ret != 10)
                {
                    // The existing key is removed before Add because adding a duplicate key to the
                    // resource dictionary throws. The net effect is that cancelaErroTEF is 1
                    // whenever the close returned anything but 10. The Daruma and Elgin branches
                    // repeat this step.
                    if (Application.Current.Resources.Contains("cancelaErroTEF")) Application.Current.Resources.Remove("cancelaErroTEF");
                    Application.Current.Resources.Add("cancelaErroTEF", 1);
                }
            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic objDarumaECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                ret = objDarumaECF.FechaComprovantes();
                if (semPendencia) return;
                if (ret != 10)
                {
                    if (Application.Current.Resources.Contains("cancelaErroTEF")) Application.Current.Resources.Remove("cancelaErroTEF");
                    Application.Current.Resources.Add("cancelaErroTEF", 1);
                }
            }
            else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic objElginECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                ret = objElginECF.FechaComprovantes();
                if (semPendencia) return;
                if (ret != 10)
                {
                    if (Application.Current.Resources.Contains("cancelaErroTEF")) Application.Current.Resources.Remove("cancelaErroTEF");
                    Application.Current.Resources.Add("cancelaErroTEF", 1);
                }
            }
        }
    }
}
