/*
 * Sends the payment and cupom-closing commands of a sale to whichever ECF brand is current. Each
 * method first looks up the current ECF. If there is none, it shows msgSemECF and returns false.
 * For the Sale brand it returns true at once. For Bematech, Daruma and Elgin it creates that
 * brand's COM automation object by ProgID and calls the matching command with the string arguments
 * unchanged. The integer the driver returns becomes a bool, with 1 or 10 counting as success.
 * TerminaFechamentoCupom also runs AtualizaGTECFCurrent after a successful close.
 */
using System.Windows;
using System.Runtime.InteropServices.Automation;
using FentaNia.Dicionarios;
using FentaNia;

namespace JalveDor.ECF{
    public partial class ComandosImpressoraFiscal
    {
        public static bool EfetuaFormaPagamento(string FormaPagamento, string ValorPagamento)
        {
            // Starting at -1000 means an idMarcaECF that matches none of the brand branches leaves
            // the value unchanged, so an unknown brand id reaches the final check with -1000 and
            // the method returns false.
            int iRetorno = -1000;
            DraleRio.Models.ECF objECF = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (objECF == null) { MessageBox.Show(ComandosImpressoraFiscal.msgSemECF); return false; }

            // The Sale brand is reported as successful without any automation call, so no COM
            // object is created for it.
            if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }

            //BEMATECH ECF
            if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                // A new automation object is created on each call rather than reused.
                dynamic autoECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                iRetorno = autoECF.Bematech_FI_EfetuaFormaPagamento(FormaPagamento, ValorPagamento);
            }

            //DARUMA
            else if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic autoECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF"); 
                iRetorno = autoECF.iCFEfetuarPagamentoFormatado_ECF_Daruma(FormaPagamento, ValorPagamento);
            }

            //ELGIN 
            else if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic autoECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                iRetorno = autoECF.Elgin_EfetuaFormaPagamento(FormaPagamento, ValorPagamento);
            }

            // Only the return codes 1 and 10 count as success; any other value, including the
            // -1000 default, gives false.
            if (iRetorno == 1 || iRetorno == 10) { return true; }
            return false;
        }

        //MFD - MEIO DE PAGAMENTO COM PARCELAS E MENSAGEM
        public static bool EfetuaFormaPagamentoMFD(string FormaPagamento, string ValorPagamento, string numParcelas, string mensagem)
        {
            // This is the same dispatch as EfetuaFormaPagamento, with numParcelas and mensagem
            // forwarded to each brand's multi-argument payment command.
            int iRetorno = -1000;
            DraleRio.Models.ECF objECF = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (objECF == null) { MessageBox.Show(ComandosImpressoraFiscal.msgSemECF); return false; }
            
            if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }

            //BEMATECH ECF
            if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic autoECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                iRetorno = autoECF.Bematech_FI_EfetuaFormaPagamentoMFD(FormaPagamento, ValorPagamento, numParcelas, mensagem);
            }

            //DARUMA
            else if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic autoECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // The Daruma call receives the form, value and message but not numParcelas.
                iRetorno = autoECF.iCFEfetuarPagamento_ECF_Daruma(FormaPagamento, ValorPagamento, mensagem);
            }

            //ELGIN 
            else if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic autoECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                iRetorno = autoECF.Elgin_EfetuaFormaPagamentoMFD(FormaPagamento, ValorPagamento, numParcelas, mensagem);
            }

            if (iRetorno == 1 || iRetorno == 10) { return true; }
            return false;
        }

        public static bool TerminaFechamentoCupom(string Mensagem, string md5)
        {
            string mensagemShell = string.Empty;
            mensagemShell = Mensagem;

            int iRetorno = -1000;
            DraleRio.Models.ECF objECF = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (objECF == null) { MessageBox.Show(ComandosImpressoraFiscal.msgSemECF); return false; }
            
            if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                return true;
            }
            
            //BEMATECH
            if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic autoECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                iRetorno = autoECF.Bematech_FI_TerminaFechamentoCupom(mensagemShell);
            }

            //DARUMA
            else if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic autoECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // Daruma closes through iCFEncerrarConfigMsg_ECF_Daruma and receives the same
                // message text as the other brands.
                iRetorno = autoECF.iCFEncerrarConfigMsg_ECF_Daruma(mensagemShell);
            }

            //ELGIN 
            else if (objECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic autoECF = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                iRetorno = autoECF.Elgin_TerminaFechamentoCupom(mensagemShell);
            }

            if (iRetorno == 1 || iRetorno == 10)
            {
                // The GT refresh runs only after a successful close. A failed close or an
                // unmatched brand skips it, and so does the Sale early return above.
                AtualizaGTECFCurrent();
                return true;
            }

            return false;
        }
    }
}
