namespace DraleRio.Models.Base
{
    /// <summary>
    /// Origem da nota (NFE.tipo): 1 = gerada de uma venda.
    /// </summary>
    public enum tipoArquivoNFE
    {
        Normal = 1
    }

    /// <summary>
    /// Documento referenciado na nota (ArquivosNFE.tipo): 2 = chave de NF-e/NFC-e, 3 = cupom do ECF (COO).
    /// </summary>
    public enum tipoArquivoNFEChave
    {
        Outras = 2,
        COO = 3
    }

    /// <summary>
    /// Cálculo de PIS/COFINS do item (tipoCalculoPIS/tipoCalculoCOFINS): 0 = por alíquota sobre a base.
    /// </summary>
    public enum eCalculoCOFINSPIS
    {
        ALIQUOTA = 0
    }

    /// <summary>
    /// Situação da nota (idStatusNFE): 1 = nova, pendente de envio.
    /// </summary>
    public enum eStatusNFE
    {
        naoTransmitida = 1
    }

    /// <summary>
    /// Situação do item do cupom (idSituacoesItens): 1 = item vendido.
    /// </summary>
    public enum eSituacoesItensCupomFiscal
    {
        VendaConfirmada = 1
    }

    /// <summary>
    /// Situação da duplicata (idStatusDuplicata): 0 = em aberto.
    /// </summary>
    public enum eStatusDuplicata
    {
        EmAberto = 0
    }
}
