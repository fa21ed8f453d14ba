/*
 * Keyed product stock row in which every value, including stock, reserved stock, last purchase
 * quantity, date and id, is a string, so whoever fills or reads it handles numbers and dates.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class ProdEstoqueDado
    {
        [Key]
        public int id { get; set; }
        public string codigoProduto { get; set; }
        public string unidadeProduto { get; set; }
        public string descricaoProduto { get; set; }
        public string codigoFornecedor { get; set; }
        public string dataUltUpdate { get; set; }
        public string estoque { get; set; }
        public string estoqueReservado { get; set; }
        public string quantUltCompra { get; set; }
        public string dataUltCompra { get; set; }
        public string idUltCompra { get; set; }
    }
}
