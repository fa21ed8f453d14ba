namespace SiComponentes.Controls.Pessoa
{
    /// <summary>
    /// Explicit numbers fix each value, so stored or transmitted integers keep meaning if members
    /// are reordered.
    /// </summary>
    public enum TipoEntidade
    {
        TODOS = 0,
        CLIENTES = 1,
        FUNCIONARIOS = 2,
        FORNECEDORES = 3,
        EMPRESAS = 4,
        TRANSPORTADORAS = 5,
        CONTADORES = 6,
        VENDEDORES = 7,
        TODOS_ADM = 8,
        EMPRESA_FORNECEDOR = 9,
    }
}
