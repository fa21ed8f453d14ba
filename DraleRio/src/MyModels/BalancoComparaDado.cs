/*
 * Keyed comparison row in which stock, quantity, difference, cost and price are all strings, so
 * any numeric parsing or formatting happens wherever the row is filled or read.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class BalancoComparaDado
    {
        [Key]
        public int id { get; set; }
        public string codigoProduto { get; set; }
        public string descricaoProduto { get; set; }
        public string estoqueEmpresa { get; set; }
        public string quantidade { get; set; }
        public string diferenca { get; set; }
        public string custo { get; set; }
        public string venda { get; set; }
        public string custoDiferenca { get; set; }
    }
}
