/*
 * One keyed row per id that ties a product, a client and a sale to a decimal reserved quantity,
 * with the sale dates held as one string rather than DateTime values.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class EstoqueReservadoDado
    {
        [Key]
        public int id { get; set; }
        public int idProduto { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        public decimal estoqueReservado { get; set; }
        public string nomeCliente { get; set; }
        public int idCliente { get; set; }
        public int idVenda { get; set; }
        public string datasVendas { get; set; }
    }
}
