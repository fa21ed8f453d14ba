namespace CaldeVex
{
    /// <summary>
    /// Uso do bônus da pessoa na venda (CupomFiscalVenda.bonusPessoa): 0 sem escolha, 1 pedir o bônus no
    /// fechamento, 2 usar o bônus como desconto (o servidor debita o bônus usado quando o valor é 2).
    /// </summary>
    public enum BonusPessoa
    {
        PEDIR_BONUS = 1,
        USAR_BONUS = 2
    }
}
