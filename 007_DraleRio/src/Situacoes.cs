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
}
