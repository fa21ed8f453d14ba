namespace SiLib.Helpers
{
    /// <summary>
    /// Origem da nota (NFE.tipo): 1 = nota emitida pela loja (de venda ou de devolução), como
    /// DraleRio.Models.Base.tipoArquivoNFE.Normal.
    /// </summary>
    public enum TipoNota
    {
        Emissao = 1,
        Saída = 1
    }

    /// <summary>
    /// Situação da nota (idStatusNFE): 1 = em digitação, gerada e ainda não enviada (lista de GetStatusNFE).
    /// </summary>
    public static class IdStausNFe
    {
        public const int Gerada = 1;
    }

    /// <summary>
    /// Situação da nota (idStatusNFE): 1 = em digitação, ainda não enviada.
    /// </summary>
    public enum StatusNota
    {
        NaoEnviada = 1
    }

    /// <summary>
    /// Tipo do documento da nota (idTipoDocumentoNFE, tpNF): 0 = entrada, 1 = saída. As informações ao fisco do
    /// produto usam a descrição longa na saída e a curta na entrada.
    /// </summary>
    public enum TipoDocumentoNotaFiscal
    {
        NotaDeServico = 0,
        NotaFiscal = 1
    }

    /// <summary>
    /// Finalidade da nota (idFinalidadeNotaNFE, finNFe): 1 = NF-e normal.
    /// </summary>
    public enum FinalidadeNotaFiscal
    {
        NFeNormal = 1
    }

    /// <summary>
    /// Formato do DANFE (idTipoDANFE, tpImp): 1 = retrato.
    /// </summary>
    public enum TipoDanfe
    {
        DANFEModelo1Retrato = 1
    }

    /// <summary>
    /// Forma de emissão (idFormaEmissaoNFE, tpEmis): 1 = normal.
    /// </summary>
    public enum TipoImpressao
    {
        Normal = 1
    }

    /// <summary>
    /// Modalidade do frete (codigoModalidadeFrete, modFrete): 9 = sem frete.
    /// </summary>
    public enum ModalidadeFrete
    {
        SemFrete = 9
    }

    /// <summary>
    /// Modalidade do frete (codigoModalidadeFrete, modFrete): 9 = sem ocorrência de transporte.
    /// </summary>
    public enum CodigoModalidadeFrete
    {
        SemCobrancaFrete = 9
    }

    /// <summary>
    /// Forma de pagamento da nota (idTipoPagamentoNFE, indPag): 0 = à vista (1 = a prazo).
    /// </summary>
    public enum TipoPagamento
    {
        Dinheiro = 0
    }

    /// <summary>
    /// Situação de venda/item (idSituacoesItens): 1 = ativa.
    /// </summary>
    public enum SituacaoVenda
    {
        Ativo = 1
    }

    /// <summary>
    /// Situação de item (idSituacoesItens): 1 = válido.
    /// </summary>
    public enum SituacoesItensEnum
    {
        Valido = 1
    }

    /// <summary>
    /// Situação da duplicata (idStatusDuplicata): 0 = gerada, em aberto.
    /// </summary>
    public enum StatusDuplicata
    {
        DuplicataGerada = 0
    }

    /// <summary>
    /// Cálculo do COFINS do item (tipoCalculoCOFINS): 0 = alíquota sobre a base (ad valorem), 1 = por quantidade,
    /// -1 = não calcular (o sistema não calcula), -2 = inválido.
    /// </summary>
    public enum TipoCalculoCOFINS
    {
        Normal = 0,
        ADvalorem = 0,
        Base = 0,
        Quantidade = 1,
        NaoCalcular = -1,
        Invalido = -2
    }

    /// <summary>
    /// Cálculo do COFINS ST do item (tipoCalculoCOFINSST), como TipoCalculoCOFINS.
    /// </summary>
    public enum TipoCalculoCOFINSST
    {
        Normal = 0,
        ADvalorem = 0
    }

    /// <summary>
    /// Cálculo do PIS do item (tipoCalculoPIS), como TipoCalculoCOFINS.
    /// </summary>
    public enum TipoCalculoPIS
    {
        Normal = 0,
        ADvalorem = 0,
        Base = 0,
        Quantidade = 1,
        NaoCalcular = -1,
        Invalido = -2
    }

    /// <summary>
    /// Cálculo do PIS ST do item (tipoCalculoPISST), como TipoCalculoCOFINS.
    /// </summary>
    public enum TipoCalculoPISST
    {
        Normal = 0,
        ADvalorem = 0
    }

    /// <summary>
    /// Documento referenciado na nota (ArquivosNFE.tipo): 2 = chave de NF-e, 3 = cupom do ECF (COO), como
    /// DraleRio.Models.Base.tipoArquivoNFEChave.
    /// </summary>
    public enum TipoReferenciaCupomFiscal
    {
        NFE = 2,
        CupomECF = 3
    }

    /// <summary>
    /// Origem do item da nota (origemCadastro): 0 = do cadastro de produtos (1 = do fornecedor, pelo XML).
    /// </summary>
    public enum OrigemCadastro
    {
        Produto = 0
    }

    /// <summary>
    /// Origem do item da nota (origemCadastro): 0 = do cadastro de produtos.
    /// </summary>
    public enum OrigemCadastroProduto
    {
        Cadastro = 0
    }

    public static class Constantes
    {
        /// <summary>
        /// Tipo do documento da nota (idTipoDocumentoNFE, tpNF): 0 = entrada, 1 = saída.
        /// </summary>
        public enum TIPO_DOCUMENTO_NFE
        {
            ENTRADA = 0,
            SAIDA = 1
        }

        /// <summary>
        /// Forma de pagamento da nota (idTipoPagamentoNFE, indPag): 0 = à vista.
        /// </summary>
        public enum TIPO_PAGAMENTO_NFE
        {
            AVISTA = 0
        }
    }

    public static class EPrisalin_Enums
    {
        /// <summary>
        /// Situação de venda/movimento (idSituacoesItens): 500 = cancelado.
        /// </summary>
        public enum SituacaoItens
        {
            Cancelado = 500
        }

        /// <summary>
        /// Tipo do alerta (idTipoErroAlerta): 1 a 7 são os erros de operação do cliente, 8 = erro de nota,
        /// 9 = registro de atividade, 10 = movimento de malote gravado em dobro.
        /// </summary>
        public enum TipoErroAlerta
        {
            MaloteMovimentos = 10
        }

        /// <summary>
        /// O que o tipo de movimento faz na conta cliente (idTipoContaCliente): 1 = creditar.
        /// </summary>
        public enum TipoContaCliente
        {
            Credito = 1
        }
    }
}
