namespace FentaNia.Enumerators
{
    /// <summary>
    /// O modo em que uma tela de cadastro é aberta; cada tela trata os modos que usa. Os nomes
    /// são os que as telas escrevem (há grafias diferentes para o mesmo modo, como Novo, Nova e
    /// NOVA, ou Alterar, Alteracao e Modificar).
    /// </summary>
    public enum TipoTela
    {
        Indefinido,
        Busca,
        BuscaOrc,
        Grade,
        Cadastro,
        CadastroOrc,
        Novo,
        Nova,
        NOVA,
        Inserir,
        Incluir,
        Inclusao,
        Alterar,
        Alteracao,
        Alteracao_Inclusao,
        Alteracao_Sem_Inclusao,
        AlterarSubordinado,
        Modificar,
        EDITAR,
        Excluir,
        Exclusao,
        Consultar,
        Visualizar,
        Exibicao,
        Detalhes,
        PesquisaDetalhe,
        CustoVenda,
        Aguarde,
        Outro
    }
}
