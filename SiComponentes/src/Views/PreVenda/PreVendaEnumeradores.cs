namespace SiComponentes.Views.PreVenda
{
    /// <summary>
    /// Família da balança (DicionariosCurrent.GetModeloBalanca): 0 usa as chamadas Filizola do componente e 1 a
    /// porta serial (Urano), como em BalancaUtil.
    /// </summary>
    public enum ModeloBalanca
    {
        Filizola = 0,
        Urano = 1
    }

    /// <summary>
    /// Número da balança passado ao componente.
    /// </summary>
    public enum ParametroDeBalanca
    {
        BalancaNum = 0
    }

    /// <summary>
    /// Campos de BalancaUtil.ObtemInformacao que são operações: 0 lê a situação do peso na hora, 1 a tara atual.
    /// </summary>
    public enum OperacaoBalanca
    {
        IMMEDIATEWEIGHT = 0,
        TARECURRENT = 1
    }

    /// <summary>
    /// Campo de BalancaUtil.ObtemInformacao que devolve o peso lido (campo 3).
    /// </summary>
    public enum ParametroLeituraBalanca
    {
        Peso = 3
    }

    /// <summary>
    /// Situação devolvida pela leitura imediata: 1 sem leitura firme (peso oscilando) e 2 peso lido, como
    /// BalancaUtil devolve para a Urano.
    /// </summary>
    public enum RespostaBalanca
    {
        ErroBalanca = 0,
        PesoOscilando = 1,
        PesoEstavel = 2,
        PlecaSobrecarregada = 3,
        ErroLicenca = 4
    }

    /// <summary>
    /// Onde o PDV procura os produtos (Empresas.buscaProdPdv): 4 é o banco local (SQLite) com paginação.
    /// </summary>
    public enum TipoBuscaProdutos
    {
        BancoLocalPaginacao = 4
    }

    /// <summary>
    /// Busca padrão de produtos (Empresas.buscaProdPadrao, na ordem da lista de busca): 5 é "Descrição", que
    /// procura em qualquer parte do texto; as outras procuram pelo começo.
    /// </summary>
    public enum TipoFiltroBusca
    {
        AnyWhere = 5
    }

    /// <summary>
    /// Situação da pré-venda (idSituacoesItens): 1 aberta, como GravaPreVendaWindow a grava.
    /// </summary>
    public enum Situacoes
    {
        PreVendaAberta = 1
    }

    /// <summary>
    /// Módulo das permissões do caixa (SiPDV, o módulo 5 de Permissao.VerificarPermissao).
    /// </summary>
    public static class Modulos
    {
        public const int PreVenda = 5;
    }

    /// <summary>
    /// Posições das permissões do módulo do caixa usadas na pré-venda (DicionariosMem.GetPermissoes): apagar item
    /// (20), abrir o PDV para concluir (10) e cancelar a venda (26).
    /// </summary>
    public static class Funcionalidades
    {
        public const int RemoverItem = 20;
        public const int Concluir = 10;
        public const int Cancelar = 26;
    }
}
