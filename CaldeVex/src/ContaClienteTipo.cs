namespace CaldeVex
{
    /// <summary>
    /// O que o tipo de movimento do caixa faz na conta da pessoa (TipoMovimento.idTipoContaCliente e
    /// MaloteMovimentos.idTipoContaPessoa): a conta consumidor é creditada (o saldo sobe), a conta cliente é debitada
    /// (o saldo desce); 0 não mexe na conta. Os mesmos valores do servidor (SiLib EnumTipoMovimentoContaCliente).
    /// </summary>
    public enum ContaClienteTipo
    {
        NaoAlterar = 0,
        ContaConsumidor = 1,
        ContaCliente = 2
    }
}
