namespace DraleRio
{
    /// <summary>
    /// Situação da venda e do item (idSituacoesItens) nos relatórios: 1 = fechada; 200 = fechada em convênio.
    /// </summary>
    public enum Situacoes
    {
        Fechado = 1,
        FechadoConvenio = 200
    }
}

namespace DraleRio.Lib
{
    /// <summary>
    /// Situação da venda e do item (idSituacoesItens): 1 = emitida; 200 = em expedição.
    /// </summary>
    public enum SituacaoCupomFiscalVenda
    {
        Emitido = 1,
        EmExpedicao = 200
    }
}

namespace DraleRio.Models
{
    public static class SituacoesProduto
    {
        /// <summary>
        /// Situação do produto (idSituacoesProduto): 1 = ativo.
        /// </summary>
        public enum FlagSituacoesProduto
        {
            ativado = 1
        }
    }
}

namespace DraleRio.Enum
{
    /// <summary>
    /// Situação da nota (idStatusNFE): 1 = nova, em digitação, como as notas geradas de entradas/saídas.
    /// </summary>
    public enum StatusNFE
    {
        DigitacaoEntradaSaida = 1
    }

    /// <summary>
    /// Formato do DANFE (idTipoDANFE, tpImp): 3 = DANFE simplificado.
    /// </summary>
    public enum TipoDANFE
    {
        DANFE_SIMPLIFICADO = 3
    }

    /// <summary>
    /// Destino da operação (idDestinoNFE, idDest): 1 = operação interna.
    /// </summary>
    public enum DestinoNFE
    {
        OperacaoInterna = 1
    }

    /// <summary>
    /// Presença do comprador (idIdentificaPresencialNFE, indPres): 1 = operação presencial.
    /// </summary>
    public enum IdentificaPresencialNFE
    {
        OperacaoPresencial = 1
    }

    /// <summary>
    /// Finalidade da nota (idFinalidadeNotaNFE, finNFe): 1 = NF-e normal, 4 = devolução de mercadoria.
    /// </summary>
    public enum FinalidadeNotaNFE
    {
        normal = 1,
        devolucao = 4
    }

    /// <summary>
    /// Tipo do documento da nota (idTipoDocumentoNFE, tpNF): 0 = entrada, 1 = saída. Na nota de devolução as
    /// informações ao fisco seguem a venda (CupomFiscal, a saída) ou a NFC-e de entrada (NFCe).
    /// </summary>
    public enum TipoDocumentoNFE
    {
        ENTRADA = 0,
        SAIDA = 1,
        NFCe = 0,
        CupomFiscal = 1
    }

    /// <summary>
    /// Forma de emissão (idFormaEmissaoNFE, tpEmis): 1 = normal.
    /// </summary>
    public enum FormaEmissaoNFE
    {
        EmissaoNormal = 1
    }
}
