/*
 * Programs a payment method on the current fiscal printer by calling a brand-specific COM
 * automation object, and reports whether it succeeded. It reads the current printer first; if
 * there is none, it shows a message and fails. Sale printers succeed with no device call. A return
 * code of 1 or 10 counts as success, and any other code fails.
 */
using JalveDor.PAF;
using System.Windows;
using DraleRio;
using FentaNia.Dicionarios;

namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        // III.8.2. Requisitos das funções de interface com o PAE-ECF
        // .	Bematech:
        //          Bematech_FI_ProgramaFormaPagamentoMFD

        public static bool ProgramaFormaPagamentoMFD(string FormaPagto, string OperacaoTef)
        {
            // Starts at -1000 so that a brand matched by none of the branches below is not called
            // and ends up returning false.
            int retorno = -1000;

            DraleRio.Models.ECF impressora = DicionariosCurrent.GetImpressoraCurrent();

            if (impressora == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            if (impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                // Returns early, so no automation object is created for this brand.
                return true;
            }

            if (impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic oItf = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");

                retorno = oItf.Bematech_FI_ProgramaFormaPagamentoMFD(FormaPagto, OperacaoTef);
            }
            else if (impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic oItf = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");

                // Daruma takes the method through a generic configuration call keyed "FPGTO", and
                // OperacaoTef is not passed.
                retorno = oItf.confCadastrarPadrao_ECF_Daruma("FPGTO",FormaPagto);
                          
            }
            else if (impressora.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic oItf = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");

                retorno = oItf.Elgin_ProgramaFormaPagamentoMFD(FormaPagto, OperacaoTef);
            }

            // Either code counts as success for every brand, including a Daruma call that returns
            // 10.
            if (retorno == 1 || retorno == 10)
            {
                return true;
            }

            return false;

        }
    }
}
