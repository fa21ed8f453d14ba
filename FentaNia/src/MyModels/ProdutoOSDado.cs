/*
 * One product line used on an OS, with a garantia flag, decimal quantidade and valor, and ids for
 * the OS, the product and idFornecedor.
 */
using System;

namespace FentaNia.MyModels
{
    public class ProdutoOSDado
    {
        public DateTime data { get; set; }
        public int idOSGenerica { get; set; }
        public int idProdutos { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        public int idFornecedor { get; set; }
        public bool garantia { get; set; }
        public decimal quantidade { get; set; }
        public decimal valor { get; set; }
    }
}
