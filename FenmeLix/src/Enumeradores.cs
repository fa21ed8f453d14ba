// Códigos das tabelas da nota (NFE, ItensNFE, ArquivosNFE) com os nomes que as telas e a geração de notas usam.
// Os valores são os das listas de DicionariosMem (GetStatusNFE, GetTipoDANFE, GetDestinoNFE,
// GetIdentificaPresencialNFE, GetFinalidadeNotaNFE, GetFormaEmissaoNFE, GetModalidadeFrete, GetTipoProduto,
// GetTipoDocumentoNFE) e os que NFeUtil grava no XML (tipos de cálculo, documentos referenciados).
namespace FenmeLix
{
    /// <summary>Origem da nota (NFE.tipo): 1 = emitida pela loja (venda, devolução), 3 = de entrada/saída.</summary>
    public enum NFeTipo
    {
        SAIDA = 1
    }

    public enum TipoNFE
    {
        NFE_OperacaoNaoFiscal = 1
    }

    /// <summary>Situação da nota (idStatusNFE): 1 = em digitação, 100 = autorizada.</summary>
    public enum eStatusNFE
    {
        NaoAutorizada = 1
    }

    public enum StatusNFE
    {
        SEMSTATUS = 1
    }

    public enum NFeStatus
    {
        Digitada = 1
    }

    public enum StatusSistema
    {
        Finalizado = 100
    }

    /// <summary>Formato do DANFE (idTipoDANFE, tpImp): 1 = retrato, 4 = DANFE NFC-e.</summary>
    public enum eTipoDANFE
    {
        NFIRetratoConsumidor = 1
    }

    public enum TipoDANFE
    {
        FORMATO_RETRATO = 1,
        NFCeDiretaDetalhada = 4
    }

    /// <summary>Forma de pagamento da nota (idTipoPagamentoNFE): 0 = à vista, 1 = a prazo, 2 = outros.</summary>
    public enum eTipoPagamentoNFE
    {
        AVista = 0,
        APrazo = 1
    }

    public enum TipoPagamentoNFE
    {
        SEM_PAGAMENTO = 2
    }

    public enum TipoPagamentoFormaPagamentoNota
    {
        Vista = 0
    }

    /// <summary>Meio de pagamento da NFC-e (idFormaPagamentoNFCe, tPag): 99 = outros.</summary>
    public enum TipoPagamentoNFCe
    {
        OUTRO = 99
    }

    /// <summary>Destino da operação (idDestinoNFE, idDest): 1 = interna.</summary>
    public enum eDestinoNFE
    {
        Interna = 1
    }

    public enum DestinoOperacaoNFE
    {
        INTERNA_1 = 1
    }

    /// <summary>Presença do comprador (idIdentificaPresencialNFE, indPres): 1 = operação presencial.</summary>
    public enum eIdentificaPresencialNFE
    {
        PresencialNaTransacaoComCartao = 1
    }

    public enum IdentificaPresencialNFE
    {
        OPERACAO_PRESENCIAL_1 = 1
    }

    public enum IndicadorPresenca
    {
        Presencial = 1
    }

    /// <summary>
    /// Tipo do documento (idTipoDocumentoNFE, tpNF): 0 = entrada, 1 = saída. As informações ao fisco do produto
    /// usam a especificação e a descrição longa na saída (NFe) e a descrição curta na entrada (NFCe).
    /// </summary>
    public enum TipoDocumentoNFE
    {
        TIPO_ENTRADA = 0,
        NFCe = 0,
        TIPO_SAIDA = 1,
        NFe = 1
    }

    public enum TipoDocumento
    {
        Saida = 1
    }

    /// <summary>Finalidade da nota (idFinalidadeNotaNFE, finNFe): 1 = NF-e normal.</summary>
    public enum FinalidadeNotaNFE
    {
        NFRegular = 1,
        TIPO_NOTA_SAIDA = 1
    }

    public enum TipoFinalidadeDocumentoFiscalEletronico
    {
        Normal = 1
    }

    /// <summary>Forma de emissão (idFormaEmissaoNFE, tpEmis): 1 = normal.</summary>
    public enum FormaEmissaoNFE
    {
        Normal = 1,
        NORMAL = 1
    }

    public enum FormaEmissao
    {
        NormalEmissaoPropriaContribuinte = 1
    }

    /// <summary>Modalidade do frete (codigoModalidadeFrete, modFrete): 9 = sem frete.</summary>
    public enum CodigoModalidadeFrete
    {
        SemFrete = 9
    }

    public enum ModalidadeFrete
    {
        SEMFRETE = 9
    }

    /// <summary>Documento referenciado (ArquivosNFE.tipo): 2 = chave de NF-e, 3 = cupom do ECF.</summary>
    public enum TipoArquivosNFE
    {
        NfeXMLProtocolo = 2,
        EcfXML = 3
    }

    public enum TipoArquivoNFE
    {
        ChaveAcessoNFe = 2,
        CupomFiscal = 3
    }

    /// <summary>Origem do item (origemCadastro): 0 = do cadastro de produtos (o PDV), 1 = do fornecedor (XML).</summary>
    public enum eOrigemCadastro
    {
        produto = 0
    }

    public static class LocalDadosVenda
    {
        public const int PDV = 0;
    }

    /// <summary>Item digitado na própria tela da nota (origemCadastro 2), sem vir do cadastro nem do XML.</summary>
    public enum TelaOrigemCadastro
    {
        CadastrarNFe = 2
    }

    /// <summary>
    /// Cálculo do PIS/COFINS (tipoCalculoPIS/COFINS): 0 = alíquota sobre a base, 1 = por quantidade. No PIS/COFINS
    /// ST e no IPI (tipoCalculo*ST, tipoCalculoIPI): 0 = nenhum, 1 = alíquota, 2 = valor por unidade.
    /// </summary>
    public enum eTipoCalculoCOFINS
    {
        Normal = 0,
        Quantidade = 1
    }

    public enum eTipoCalculoPIS
    {
        Normal = 0,
        Quantidade = 1
    }

    public enum TipoCalculoCOFINS
    {
        PorValor = 0,
        PorQuantidade = 1
    }

    public enum TipoCalculoPIS
    {
        PorValor = 0,
        PorQuantidade = 1
    }

    public enum CSTCalculoCOFINS
    {
        PORALIQUOTA = 1
    }

    public enum CSTCalculoPIS
    {
        PORALIQUOTA = 1
    }

    public enum EnumTipoCalculoPISCOFINS
    {
        Aliquota = 1,
        ValorMonetario = 2
    }

    public enum TipoCalculoIPI
    {
        Aliquota = 1,
        Valor = 2
    }

    public enum EnumTipoCalculoIPI
    {
        Aliquota = 1,
        ValorMonetario = 2
    }

    /// <summary>Tipo do produto (idTipoProduto): 0 = não informado, 1 = produto, 2 = serviço.</summary>
    public enum EnumTipoProduto
    {
        Padrao = 0,
        Servico = 2
    }

    public enum TipoProduto
    {
        Servicos = 2
    }

    /// <summary>Regime tributário do produto (codigoRegimeTributarioProd): 1 = Simples Nacional.</summary>
    public enum TipoRegimeTributario
    {
        SimplesNacionalPlano = 1
    }

    /// <summary>Código de regime tributário do emitente (NFE.codigoRegimeTributario, CRT): 1 Simples Nacional,
    /// 2 Simples Nacional com excesso de sublimite, 3 regime normal.</summary>
    public enum CodigoRegimeTrib
    {
        REGIME_NORMAL = 3
    }

    /// <summary>Ambiente da nota (tipoAmbiente, tpAmb): 1 = produção, 2 = homologação.</summary>
    public enum TipoAmbiente
    {
        Homologacao = 2
    }

    public static class contantesGeralGarbeVex
    {
        /// <summary>Forma de pagamento da venda (idFormaPagamento): 2 = a prazo (fiado).</summary>
        public enum FormaPagamento
        {
            Fiado = 2
        }
    }
}
