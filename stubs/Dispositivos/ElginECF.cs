// Substituto do componente COM "SellaLor.IxbeZa.ElginECF" (impressora fiscal Elgin): só os métodos que o programa
// chama, sobre a impressora fiscal substituta (ImpressoraFiscal). Os buffers passados por referência voltam
// preenchidos; o código de retorno é o do componente (10 = executado).
using System.Runtime.InteropServices;

namespace SellaLor.IxbeZa
{
    [ProgId("SellaLor.IxbeZa.ElginECF")]
    public class ElginECF
    {
        /// <summary>
        /// Always answers Ok without asking anything, while the real call reports whether the
        /// printer is switched on.
        /// </summary>
        public int Elgin_VerificaImpressoraLigada() { return ImpressoraFiscal.Ok; }

        public int Elgin_AbreCupom(string cpfCnpj) { return ImpressoraFiscal.AbreCupom(cpfCnpj, "", ""); }

        public int Elgin_AbreCupomMFD(string cpfCnpj, string nome, string endereco) { return ImpressoraFiscal.AbreCupom(cpfCnpj, nome, endereco); }

        public int Elgin_VendeItemDepartamento(string codigo, string descricao, string aliquota, string valorUnitario, string quantidade, string acrescimo, string desconto, string indiceDepartamento, string unidadeMedida)
        {
            return ImpressoraFiscal.VendeItem(codigo, descricao, aliquota, ImpressoraFiscal.Valor(valorUnitario), ImpressoraFiscal.Valor(quantidade), ImpressoraFiscal.Valor(acrescimo), ImpressoraFiscal.Valor(desconto), unidadeMedida);
        }

        public int Elgin_CancelaItemGenerico(string numeroItem) { return ImpressoraFiscal.CancelaItem(numeroItem); }

        /// <summary>descontoAcrescimo é "D" ou "A", com o valor correspondente.</summary>
        public int Elgin_IniciaFechamentoCupom(string descontoAcrescimo, string tipo, string valor)
        {
            decimal v = ImpressoraFiscal.Valor(valor);
            bool desconto = descontoAcrescimo == "D";
            return ImpressoraFiscal.IniciaFechamento(desconto ? 0 : v, desconto ? v : 0);
        }

        public int Elgin_EfetuaFormaPagamento(string forma, string valor) { return ImpressoraFiscal.EfetuaPagamento(forma, ImpressoraFiscal.Valor(valor), ""); }

        public int Elgin_EfetuaFormaPagamentoMFD(string forma, string valor, string parcelas, string mensagem) { return ImpressoraFiscal.EfetuaPagamento(forma, ImpressoraFiscal.Valor(valor), parcelas); }

        public int Elgin_TerminaFechamentoCupom(string mensagem) { return ImpressoraFiscal.TerminaFechamento(mensagem); }

        public int Elgin_CancelaCupom() { return ImpressoraFiscal.CancelaCupom(); }

        public int FechaComprovantes() { return ImpressoraFiscal.FechaComprovantes(); }

        public int FechaComprovantesTEF() { return ImpressoraFiscal.FechaComprovantes(); }

        public int Elgin_GrandeTotal(ref string grandeTotal) { grandeTotal = ImpressoraFiscal.GrandeTotal; return ImpressoraFiscal.Ok; }

        public int Elgin_FlagsFiscais(ref int flags) { flags = ImpressoraFiscal.Flags(); return ImpressoraFiscal.Ok; }

        public int Elgin_NumeroCupom(ref string numero) { numero = ImpressoraFiscal.Numero(ImpressoraFiscal.COO, 6); return ImpressoraFiscal.Ok; }

        public int Elgin_ContadorCupomFiscalMFD(ref string numero) { numero = ImpressoraFiscal.Numero(ImpressoraFiscal.CCF, 6); return ImpressoraFiscal.Ok; }

        public int Elgin_NumeroOperacoesNaoFiscais(ref string numero) { numero = ImpressoraFiscal.Numero(ImpressoraFiscal.GNF, 6); return ImpressoraFiscal.Ok; }

        public int Elgin_ContadorComprovantesCreditoMFD(ref string numero) { numero = ImpressoraFiscal.Numero(ImpressoraFiscal.CDC, 4); return ImpressoraFiscal.Ok; }

        public int Elgin_ContadorRelatoriosGerenciaisMFD(out string numero) { numero = ImpressoraFiscal.Numero(ImpressoraFiscal.GRG, 6); return ImpressoraFiscal.Ok; }

        public int Elgin_NumeroSerieMFD(out string numeroSerie) { numeroSerie = "EL" + ImpressoraFiscal.NumeroSerie.Substring(2); return ImpressoraFiscal.Ok; }

        public int Elgin_NumeroCaixa(ref string numero) { numero = "0001"; return ImpressoraFiscal.Ok; }

        /// <summary>
        /// Fills in the computer's current date and time, not a clock kept by the printer as the
        /// real call reads.
        /// </summary>
        public int Elgin_DataHoraImpressora(ref string data, ref string hora) { ImpressoraFiscal.DataHora(out data, out hora); return ImpressoraFiscal.Ok; }

        public int Elgin_MarcaModeloTipoImpressoraMFD(ref string marca, ref string modelo, ref string tipo)
        {
            marca = "ELGIN".PadRight(15);
            modelo = "FIT".PadRight(20);
            tipo = "ECF-IF".PadRight(7);
            return ImpressoraFiscal.Ok;
        }

        public int Elgin_VersaoFirmware(ref string versao) { versao = "010300"; return ImpressoraFiscal.Ok; }

        public int Elgin_RelatorioGerencial(string linha) { return ImpressoraFiscal.LinhaRelatorio(linha); }

        public int Elgin_FechaRelatorioGerencial() { return ImpressoraFiscal.FechaRelatorio(); }

        public int Elgin_NomeiaRelatorioGerencialMFD(string indice, string descricao) { return ImpressoraFiscal.Programa("RG" + indice, descricao); }

        public int Elgin_AbreComprovanteNaoFiscalVinculado(string forma, string valor, string numeroCupom) { return ImpressoraFiscal.AbreVinculado(forma, ImpressoraFiscal.Valor(valor), numeroCupom); }

        public int Elgin_UsaComprovanteNaoFiscalVinculado(string texto) { return ImpressoraFiscal.LinhaVinculado(texto); }

        public int Elgin_FechaComprovanteNaoFiscalVinculado() { return ImpressoraFiscal.FechaVinculado(); }

        public int Elgin_Sangria(string valor) { return ImpressoraFiscal.Sangria(ImpressoraFiscal.Valor(valor)); }

        public int Elgin_Suprimento(string valor, string forma) { return ImpressoraFiscal.Suprimento(ImpressoraFiscal.Valor(valor), forma); }

        /// <summary>
        /// Opens no drawer and always answers Ok, while the real call triggers the cash drawer.
        /// </summary>
        public int Elgin_AcionaGaveta() { return ImpressoraFiscal.Ok; }

        public int Elgin_LeituraX() { return ImpressoraFiscal.LeituraX(); }

        public int Elgin_LeituraXSerial() { return ImpressoraFiscal.LeituraXSerial(); }

        public int Elgin_ReducaoZ(string data, string hora) { return ImpressoraFiscal.ReducaoZ(); }

        public int Elgin_ReducaoZPendente() { return ImpressoraFiscal.ReducaoZPendente(); }

        public int Elgin_LeituraMemoriaFiscalDataMFD(string inicio, string fim, string tipo) { return ImpressoraFiscal.LeituraMemoriaFiscal(inicio, fim, tipo, false); }

        public int Elgin_LeituraMemoriaFiscalReducaoMFD(string inicio, string fim, string tipo) { return ImpressoraFiscal.LeituraMemoriaFiscal(inicio, fim, tipo, false); }

        public int Elgin_LeituraMemoriaFiscalSerialDataMFD(string inicio, string fim, string tipo) { return ImpressoraFiscal.LeituraMemoriaFiscal(inicio, fim, tipo, true); }

        public int Elgin_LeituraMemoriaFiscalSerialReducaoMFD(string inicio, string fim, string tipo) { return ImpressoraFiscal.LeituraMemoriaFiscal(inicio, fim, tipo, true); }

        public int Elgin_ProgramaAliquota(string aliquota, string icmsIss) { return ImpressoraFiscal.Programa("ALIQUOTA" + aliquota, icmsIss); }

        public int Elgin_ProgramaFormaPagamentoMFD(string forma, string operacaoTef) { return ImpressoraFiscal.Programa("FPGTO" + forma, operacaoTef); }
    }
}
