/*
 * Holds a product code, description, decimal quantity and int idProdutos together as one line.
 */
namespace FentaNia.MyModels
{
    public class ProdGera
    {
        public string codigo { get; set; }
        public string descricao { get; set; }
        public decimal quantidade { get; set; }
        public int idProdutos { get; set; }
    }
}   
