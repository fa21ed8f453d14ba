namespace SiLib
{
    /// <summary>
    /// Situações do produto (idSituacoesProduto) que as regras de produtos tratam pelo nome.
    /// </summary>
    public enum SituacoesProduto
    {
        BaseDeProdutoNormal = 1,
        BaseDeProdutoGrade = 200,
        Excluido = 500
    }

    /// <summary>
    /// Tipo da devolução (idTipoDevolucoes), como a lista do cliente: 1 credita a conta cliente, 2 devolve em
    /// dinheiro (sangria no caixa), 3 vira crédito para a venda atual.
    /// </summary>
    public enum TipoDevolucao
    {
        AltoCredito = 1,
        Dinheiro = 2,
        Credito = 3
    }

    /// <summary>
    /// O que um tipo de movimento de malote faz na conta cliente (idTipoContaCliente).
    /// </summary>
    public enum EnumTipoMovimentoContaCliente
    {
        NaoAlterar = 0,
        CreditaCliente = 1,
        DebitaCliente = 2
    }

    /// <summary>
    /// Tipo de conta do pagamento (idTipoContaPessoa): o vale de funcionário debita a conta da pessoa.
    /// </summary>
    public enum TiposContaPessoa
    {
        Funcionario = 2
    }

    /// <summary>
    /// Ação gravada no item de balanço (acao) ao acertar o estoque.
    /// </summary>
    public enum EnumAcoesEstoqueBalanco
    {
        Abater = 1,
        Incrementar = 2
    }

    /// <summary>
    /// Situação de itens, vendas e transferências (idSituacoesItens): 1 = aprovado.
    /// </summary>
    public enum EnumSituacoesItens
    {
        Aprovado = 1
    }

    /// <summary>
    /// Situação da venda nos relatórios (idSituacoesItens): 1 = válida.
    /// </summary>
    public enum enumSituacoesCupom
    {
        Valido = 1
    }

    /// <summary>
    /// Situação da venda ou da entrada/saída vinda de uma pré-venda (idSituacoesItens): 0 = nova, 1 = finalizada.
    /// </summary>
    public enum SituacoesPreVenda
    {
        novaPreVenda = 0,
        finalizada = 1
    }

    /// <summary>
    /// Situação da pessoa (idSituacao): 1 = ativa.
    /// </summary>
    public enum eSituacaoPessoa
    {
        ativo = 1
    }

    /// <summary>
    /// Tipo da inscrição estadual (idTipoIE), como o indIEDest da NF-e: 1 = contribuinte com IE.
    /// </summary>
    public enum eTipoInscrEstadual
    {
        ienormal = 1
    }

    /// <summary>
    /// Regime tributário do produto (codigoRegimeTributarioProd): 1 = Simples Nacional, 2 = Regime Normal.
    /// </summary>
    public static class ConstantsBSL
    {
        public const int REGIME_SIMPLES_NP = 1;

        public const int REGIME_NORMAL = 2;
    }

    public static class SI
    {
        /// <summary>
        /// Situação do movimento de malote (idSituacoesItens): 0 = em preenchimento, ainda não lançado; 1 = ativo.
        /// </summary>
        public enum SituacoesItens
        {
            emPreenchimento_prNaoLan = 0,
            ativo = 1
        }
    }
}
