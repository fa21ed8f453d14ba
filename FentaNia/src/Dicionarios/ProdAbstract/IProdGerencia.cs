/*
 * Declares a contract with one method, ObtemProdutos, that takes and returns nothing.
 */
namespace FentaNia.Dicionarios.ProdAbstract
{
    public interface IProdGerencia
    {
        void ObtemProdutos();
    }
}
