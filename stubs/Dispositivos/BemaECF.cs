// Substituto do componente COM "SellaLor.IxbeZa.BemaECF" (impressora fiscal Bematech): só os métodos que o programa
// chama, sobre a impressora fiscal substituta (ImpressoraFiscal). Os buffers passados por referência voltam
// preenchidos no tamanho que o programa reserva; o código de retorno é o do componente (10 = executado).
using System;
using System.Runtime.InteropServices;

namespace SellaLor.IxbeZa
{
    [ProgId("SellaLor.IxbeZa.BemaECF")]
    public partial class BemaECF
    {
        /// <summary>
        /// This always reports success without checking for a device. The Bematech library returns
        /// an error code when the printer is off or unreachable.
        /// </summary>
        public int Bematech_FI_VerificaImpressoraLigada() { return ImpressoraFiscal.Ok; }

        public int Bematech_FI_AbreCupom(string cpfCnpj) { return ImpressoraFiscal.AbreCupom(cpfCnpj, "", ""); }

        public int Bematech_FI_AbreCupomMFD(string cpfCnpj, string nome, string endereco) { return ImpressoraFiscal.AbreCupom(cpfCnpj, nome, endereco); }

        public int Bematech_FI_VendeItemDepartamento(string codigo, string descricao, string aliquota, string valorUnitario, string quantidade, string acrescimo, string desconto, string indiceDepartamento, string unidadeMedida)
        {
            return ImpressoraFiscal.VendeItem(codigo, descricao, aliquota, ImpressoraFiscal.Valor(valorUnitario), ImpressoraFiscal.Valor(quantidade), ImpressoraFiscal.Valor(acrescimo), ImpressoraFiscal.Valor(desconto), unidadeMedida);
        }

        public int Bematech_FI_CancelaItemGenerico(string numeroItem) { return ImpressoraFiscal.CancelaItem(numeroItem); }

        public int Bematech_FI_IniciaFechamentoCupomMFD(string acrescimoDesconto, string tipo, string valorAcrescimo, string valorDesconto)
        {
            return ImpressoraFiscal.IniciaFechamento(ImpressoraFiscal.Valor(valorAcrescimo), ImpressoraFiscal.Valor(valorDesconto));
        }

        public int Bematech_FI_EfetuaFormaPagamento(string forma, string valor) { return ImpressoraFiscal.EfetuaPagamento(forma, ImpressoraFiscal.Valor(valor), ""); }

        public int Bematech_FI_EfetuaFormaPagamentoMFD(string forma, string valor, string parcelas, string mensagem) { return ImpressoraFiscal.EfetuaPagamento(forma, ImpressoraFiscal.Valor(valor), parcelas); }

        public int Bematech_FI_TerminaFechamentoCupom(string mensagem) { return ImpressoraFiscal.TerminaFechamento(mensagem); }

        public int Bematech_FI_CancelaCupom() { return ImpressoraFiscal.CancelaCupom(); }

        public int FechaComprovantes() { return ImpressoraFiscal.FechaComprovantes(); }

        public int FechaComprovantesTEF() { return ImpressoraFiscal.FechaComprovantes(); }

        public int Bematech_FI_SubTotal(ref string subTotal) { subTotal = ImpressoraFiscal.SubTotal; return ImpressoraFiscal.Ok; }

        public int Bematech_FI_FlagsFiscais(ref int flags) { flags = ImpressoraFiscal.Flags(); return ImpressoraFiscal.Ok; }

        public int Bematech_FI_NumeroCupom(ref string numero) { numero = ImpressoraFiscal.Numero(ImpressoraFiscal.COO, 6); return ImpressoraFiscal.Ok; }

        public int Bematech_FI_ContadorCupomFiscalMFD(ref string numero) { numero = ImpressoraFiscal.Numero(ImpressoraFiscal.CCF, 6); return ImpressoraFiscal.Ok; }

        public int Bematech_FI_NumeroOperacoesNaoFiscais(ref string numero) { numero = ImpressoraFiscal.Numero(ImpressoraFiscal.GNF, 6); return ImpressoraFiscal.Ok; }

        public int Bematech_FI_ContadorComprovantesCreditoMFD(ref string numero) { numero = ImpressoraFiscal.Numero(ImpressoraFiscal.CDC, 4); return ImpressoraFiscal.Ok; }

        public int Bematech_FI_ContadorRelatoriosGerenciaisMFD(out string numero) { numero = ImpressoraFiscal.Numero(ImpressoraFiscal.GRG, 6); return ImpressoraFiscal.Ok; }

        public int Bematech_FI_NumeroSerieMFD(out string numeroSerie) { numeroSerie = ImpressoraFiscal.NumeroSerie; return ImpressoraFiscal.Ok; }

        public int Bematech_FI_NumeroCaixa(ref string numero) { numero = "0001"; return ImpressoraFiscal.Ok; }

        public int Bematech_FI_DataHoraImpressora(ref string data, ref string hora) { ImpressoraFiscal.DataHora(out data, out hora); return ImpressoraFiscal.Ok; }

        public int Bematech_FI_MarcaModeloTipoImpressoraMFD(ref string marca, ref string modelo, ref string tipo)
        {
            marca = "BEMATECH".PadRight(15);
            modelo = "MP-4000 TH FI".PadRight(20);
            tipo = "ECF-IF".PadRight(7);
            return ImpressoraFiscal.Ok;
        }

        public int Bematech_FI_VersaoFirmware(ref string versao) { versao = "010300"; return ImpressoraFiscal.Ok; }

        public int Bematech_FI_DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref string dataUsuario, ref string dataSoftwareBasico, ref string mfAdicional)
        {
            dataUsuario = "01/01/2014 08:00:00".PadRight(20);
            dataSoftwareBasico = "01/01/2014 08:00:00".PadRight(20);
            mfAdicional = "  ";
            return ImpressoraFiscal.Ok;
        }

        public int Bematech_FI_RelatorioGerencial(string linha) { return ImpressoraFiscal.LinhaRelatorio(linha); }

        public int Bematech_FI_FechaRelatorioGerencial() { return ImpressoraFiscal.FechaRelatorio(); }

        public int Bematech_FI_NomeiaRelatorioGerencialMFD(string indice, string descricao) { return ImpressoraFiscal.Programa("RG" + indice, descricao); }

        public int Bematech_FI_AbreComprovanteNaoFiscalVinculado(string forma, string valor, string numeroCupom) { return ImpressoraFiscal.AbreVinculado(forma, ImpressoraFiscal.Valor(valor), numeroCupom); }

        public int Bematech_FI_UsaComprovanteNaoFiscalVinculado(string texto) { return ImpressoraFiscal.LinhaVinculado(texto); }

        public int Bematech_FI_FechaComprovanteNaoFiscalVinculado() { return ImpressoraFiscal.FechaVinculado(); }

        public int Bematech_FI_AbreDocumentoAuxiliarVenda(string indice, string titulo, string numeroDAV, string emitente, string documentoEmitente, string destinatario, string documentoDestinatario)
        {
            return ImpressoraFiscal.AbreDAV(titulo, numeroDAV, emitente + " " + documentoEmitente, destinatario + " " + documentoDestinatario);
        }

        public int Bematech_FI_UsaDocumentoAuxiliarVenda(string produto, string valorUnitario, string total) { return ImpressoraFiscal.LinhaDAV(produto.PadRight(20) + valorUnitario.PadLeft(12) + total.PadLeft(16)); }

        public int Bematech_FI_FechaDocumentoAuxiliarVenda(string total) { return ImpressoraFiscal.FechaDAV(total); }

        public int Bematech_FI_Sangria(string valor) { return ImpressoraFiscal.Sangria(ImpressoraFiscal.Valor(valor)); }

        public int Bematech_FI_Suprimento(string valor, string forma) { return ImpressoraFiscal.Suprimento(ImpressoraFiscal.Valor(valor), forma); }

        /// <summary>
        /// This opens no drawer and only reports success, unlike the Bematech call, which fires the
        /// cash drawer.
        /// </summary>
        public int Bematech_FI_AcionaGaveta() { return ImpressoraFiscal.Ok; }

        public int Bematech_FI_LeituraX() { return ImpressoraFiscal.LeituraX(); }

        public int Bematech_FI_LeituraXSerial() { return ImpressoraFiscal.LeituraXSerial(); }

        /// <summary>
        /// The date and time are ignored here. The Bematech call uses them to set the printer clock
        /// after the reduction.
        /// </summary>
        public int Bematech_FI_ReducaoZ(string data, string hora) { return ImpressoraFiscal.ReducaoZ(); }

        public int Bematech_ReducaoZPendente() { return ImpressoraFiscal.ReducaoZPendente(); }

        public int Bematech_FI_LeituraMemoriaFiscalDataMFD(string inicio, string fim, string tipo) { return ImpressoraFiscal.LeituraMemoriaFiscal(inicio, fim, tipo, false); }

        public int Bematech_FI_LeituraMemoriaFiscalReducaoMFD(string inicio, string fim, string tipo) { return ImpressoraFiscal.LeituraMemoriaFiscal(inicio, fim, tipo, false); }

        public int Bematech_FI_LeituraMemoriaFiscalSerialDataMFD(string inicio, string fim, string tipo) { return ImpressoraFiscal.LeituraMemoriaFiscal(inicio, fim, tipo, true); }

        public int Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD(string inicio, string fim, string tipo) { return ImpressoraFiscal.LeituraMemoriaFiscal(inicio, fim, tipo, true); }

        public int Bematech_FI_EspelhoMFD(string arquivo, string inicio, string fim, string tipoDownload, string usuario, string chavePublica, string chavePrivada)
        {
            return ImpressoraFiscal.GravaArquivoMFD(arquivo, "ESPELHO MFD", inicio, fim);
        }

        public int Bematech_FI_ArquivoMFD(string arquivo, string inicio, string fim, string tipoDownload, string usuario, int tipoGeracao, string chavePublica, string chavePrivada, int unicoArquivo)
        {
            return ImpressoraFiscal.GravaArquivoMFD(arquivo, "ARQUIVO MFD", inicio, fim);
        }

        public int Bematech_FI_ProgramaAliquota(string aliquota, string icmsIss) { return ImpressoraFiscal.Programa("ALIQUOTA" + aliquota, icmsIss); }

        public int Bematech_FI_ProgramaFormaPagamentoMFD(string forma, string operacaoTef) { return ImpressoraFiscal.Programa("FPGTO" + forma, operacaoTef); }

        public int Bematech_FI_IdentificacaoPAFECF(string indiceGerencial, string numeroLaudo, string cnpj, string razaoSocial, string endereco, string telefone, string contato, string nomeComercial, string versao, string executavel, string md5, string demaisArquivos, string md5DemaisArquivos, string numerosSerie)
        {
            return ImpressoraFiscal.Imprime("IDENTIFICAÇÃO DO PAF-ECF", "Laudo: " + numeroLaudo + "\nCNPJ: " + cnpj + "\n" + razaoSocial + "\n" + nomeComercial + " " + versao + "\n" + executavel + " MD5: " + md5);
        }

        /// <summary>
        /// Caixa de mensagem do componente (usada pelo SiTef para as perguntas ao operador): o operador confirma.
        /// </summary>
        public bool ExibirMensagem(string mensagem, string titulo)
        {
            Console.WriteLine("[" + titulo + "] " + mensagem);
            return true;
        }
    }
}
