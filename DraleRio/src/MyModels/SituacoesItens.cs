namespace DraleRio.MyModels
{
    /// <summary>
    /// Situação de venda/item (idSituacoesItens): 1 = ativa; 200 = a outra situação que conta como venda.
    /// </summary>
    public enum SituacoesItens
    {
        Ativo = 1,
        OrcamentoVenda = 200
    }
}
