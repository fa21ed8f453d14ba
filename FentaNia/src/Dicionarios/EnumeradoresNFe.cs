namespace FentaNia.Dicionarios
{
    /// <summary>Destino da operação (idDestinoNFE): 1 = interna, 2 = interestadual, 3 = exterior.</summary>
    public enum EnumDestinoNFE
    {
        Intranaceual = 1,
        Interestadual = 2,
        Exterior = 3
    }

    /// <summary>Tipo do documento (idTipoDocumentoNFE): 0 = entrada, 1 = saída.</summary>
    public enum EnumTipoDocumentoNFE
    {
        Entrada = 0,
        Saida = 1
    }
}
