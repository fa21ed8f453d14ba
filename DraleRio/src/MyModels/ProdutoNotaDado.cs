/*
 * Keyed product row that holds quantidade alongside both total and Unt decimals for cost, sale and
 * wholesale. The class derives none of these from another or from quantidade, so each must be set
 * on its own.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class ProdutoNotaDado
    {
        [Key]
        public int id { get; set; }
        public int idProdutos { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        public decimal quantidade { get; set; }
        public decimal valorCusto { get; set; }
        public decimal valorVenda { get; set; }
        public decimal valorAtacado { get; set; }
        public string codigoForn { get; set; }
        public string descricaoForn { get; set; }
        public string unidade { get; set; }
        public string codigoEAN { get; set; }
        public decimal valorCustoUnt { get; set; }
        public decimal valorVendaUnt { get; set; }
        public decimal valorAtacadoUnt { get; set; }
        /// <summary>
        /// idNota and numeroNota are independent ints; setting one does not fill the other.
        /// </summary>
        public int idNota { get; set; }
        public int numeroNota { get; set; }
    }
}
