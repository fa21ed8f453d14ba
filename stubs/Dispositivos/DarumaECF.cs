// Substituto do componente COM "SellaLor.IxbeZa.DarumaECF" (impressora fiscal Daruma): só os métodos que o programa
// chama, sobre a impressora fiscal substituta (ImpressoraFiscal). rRetornarInformacao devolve o dado do índice pedido
// no buffer; o código de retorno é o do componente (10 = executado).
using System.Runtime.InteropServices;

namespace SellaLor.IxbeZa
{
    [ProgId("SellaLor.IxbeZa.DarumaECF")]
    public class DarumaECF
    {
        /// <summary>
        /// Always answers Ok without asking anything, while the real call reports whether the
        /// printer is switched on.
        /// </summary>
        public int rVerificarImpressoraLigada_ECF_Daruma() { return ImpressoraFiscal.Ok; }

        public int iCFAbrirPadrao_ECF_Daruma() { return ImpressoraFiscal.AbreCupom("", "", ""); }

        public int iCFAbrir_ECF_Daruma(string cpfCnpj, string nome, string endereco) { return ImpressoraFiscal.AbreCupom(cpfCnpj, nome, endereco); }

        /// <summary>
        /// A alíquota vem com o prefixo de tributação (I/S); tipoDescontoAcrescimo é D$ ou A$ com o valor em
        /// valorDescontoAcrescimo.
        /// </summary>
        public int iCFVender_ECF_Daruma(string aliquota, string quantidade, string valorUnitario, string tipoDescontoAcrescimo, string valorDescontoAcrescimo, string codigo, string unidade, string descricao)
        {
            decimal valor = ImpressoraFiscal.Valor(valorDescontoAcrescimo);
            bool desconto = (tipoDescontoAcrescimo ?? "").StartsWith("D");
            return ImpressoraFiscal.VendeItem(codigo, descricao, aliquota, ImpressoraFiscal.Valor(valorUnitario), ImpressoraFiscal.Valor(quantidade), desconto ? 0 : valor, desconto ? valor : 0, unidade);
        }

        public int iCFCancelarItem_ECF_Daruma(string numeroItem) { return ImpressoraFiscal.CancelaItem(numeroItem); }

        public int iCFTotalizarCupom_ECF_Daruma(string tipoDescontoAcrescimo, string valor)
        {
            decimal v = ImpressoraFiscal.Valor(valor);
            bool desconto = (tipoDescontoAcrescimo ?? "").StartsWith("D");
            return ImpressoraFiscal.IniciaFechamento(desconto ? 0 : v, desconto ? v : 0);
        }

        public int iCFEfetuarPagamentoFormatado_ECF_Daruma(string forma, string valor) { return ImpressoraFiscal.EfetuaPagamento(forma, ImpressoraFiscal.Valor(valor), ""); }

        public int iCFEfetuarPagamento_ECF_Daruma(string forma, string valor, string mensagem) { return ImpressoraFiscal.EfetuaPagamento(forma, ImpressoraFiscal.Valor(valor), ""); }

        public int iCFEncerrarConfigMsg_ECF_Daruma(string mensagem) { return ImpressoraFiscal.TerminaFechamento(mensagem); }

        public int iCFCancelar_ECF_Daruma() { return ImpressoraFiscal.CancelaCupom(); }

        public int FechaComprovantes() { return ImpressoraFiscal.FechaComprovantes(); }

        public int FechaComprovantesTEF() { return ImpressoraFiscal.FechaComprovantes(); }

        /// <summary>
        /// Fills in the computer's current date and time, not a clock kept by the printer as the
        /// real call reads.
        /// </summary>
        public int rDataHoraImpressora_ECF_Daruma(ref string data, ref string hora) { ImpressoraFiscal.DataHora(out data, out hora); return ImpressoraFiscal.Ok; }

        public int rRetornarInformacao_ECF_Daruma(string indice, ref string valor)
        {
            switch (indice)
            {
                case "1": valor = ImpressoraFiscal.GrandeTotal; break;
                case "26": valor = ImpressoraFiscal.Numero(ImpressoraFiscal.COO, 6); break;
                case "28": valor = ImpressoraFiscal.Numero(ImpressoraFiscal.GNF, 6); break;
                case "30": valor = ImpressoraFiscal.Numero(ImpressoraFiscal.CCF, 6); break;
                case "33": valor = ImpressoraFiscal.Numero(ImpressoraFiscal.GRG, 6); break;
                case "45": valor = ImpressoraFiscal.Numero(ImpressoraFiscal.CDC, 4); break;
                // MFD esgotada (não) e cupom fiscal aberto.
                case "46": valor = "0"; break;
                case "57": valor = ImpressoraFiscal.CupomAberto ? "1" : "0"; break;
                case "77": valor = "DR" + ImpressoraFiscal.NumeroSerie.Substring(2); break;
                case "78": valor = " "; break;
                case "79": valor = "ECF-IF"; break;
                case "80": valor = "DARUMA AUTOMACAO"; break;
                case "81": valor = "FS700 MACH 2"; break;
                case "83": valor = "010300"; break;
                case "85":
                case "94": valor = "01012014080000"; break;
                case "107": valor = "001"; break;
                default: return ImpressoraFiscal.Recusado;
            }
            return ImpressoraFiscal.Ok;
        }

        public int iRGAbrirIndice_ECF_Daruma(int indice) { return ImpressoraFiscal.AbreRelatorio(indice.ToString("00")); }

        public int iRGImprimirTexto_ECF_Daruma(string texto) { return ImpressoraFiscal.LinhaRelatorio(texto); }

        public int iRGFechar_ECF_Daruma() { return ImpressoraFiscal.FechaRelatorio(); }

        public int iRGFechar_ECF_DarumaNotCheck() { return ImpressoraFiscal.FechaRelatorio(); }

        public int confCadastrarPadrao_ECF_Daruma(string chave, string valor) { return ImpressoraFiscal.Programa(chave + valor, valor); }

        public int iCCDAbrirSimplificado_ECF_Daruma(string forma, string parcela, string numeroCupom, string valor) { return ImpressoraFiscal.AbreVinculado(forma, ImpressoraFiscal.Valor(valor), numeroCupom); }

        public int iCCDImprimirTexto_ECF_Daruma(string texto) { return ImpressoraFiscal.LinhaVinculado(texto); }

        public int iCCDFechar_ECF_Daruma() { return ImpressoraFiscal.FechaVinculado(); }

        public int iSangria_ECF_Daruma(string valor, string mensagem) { return ImpressoraFiscal.Sangria(ImpressoraFiscal.Valor(valor)); }

        public int iSuprimento_ECF_Daruma(string valor, string forma) { return ImpressoraFiscal.Suprimento(ImpressoraFiscal.Valor(valor), forma); }

        /// <summary>
        /// Opens no drawer and always answers Ok, while the real call triggers the cash drawer.
        /// </summary>
        public int eAbrirGaveta_ECF_Daruma() { return ImpressoraFiscal.Ok; }

        public int iLeituraX_ECF_Daruma() { return ImpressoraFiscal.LeituraX(); }

        /// <summary>Leitura X gravada em arquivo (a que o menu fiscal assina depois).</summary>
        public int rLeituraX_ECF_Daruma() { return ImpressoraFiscal.LeituraXSerial(); }

        public int iReducaoZ_ECF_Daruma(string data, string hora) { return ImpressoraFiscal.ReducaoZ(); }

        public int iMFLer_ECF_Daruma(string inicio, string fim, string tipo) { return ImpressoraFiscal.LeituraMemoriaFiscal(inicio, fim, tipo, false); }

        public int iMFLerSerial_ECF_Daruma(string inicio, string fim, string tipo) { return ImpressoraFiscal.LeituraMemoriaFiscal(inicio, fim, tipo, true); }

        public int rGerarEspelhoMFD_ECF_Daruma(string tipo, string inicio, string fim) { return ImpressoraFiscal.GravaArquivoMFD("", "ESPELHO MFD", inicio, fim); }

        public int rGerarRelatorio_ECF_Daruma(string relatorio, string tipo, string inicio, string fim) { return ImpressoraFiscal.GravaArquivoMFD("", "RELATORIO " + relatorio, inicio, fim); }
    }
}
