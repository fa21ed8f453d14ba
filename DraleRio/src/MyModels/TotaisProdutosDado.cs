/*
 * Holds one product's code, description and a set of stock, price and movement figures, with id as
 * the key; the class stores values only and calculates nothing.
 */
namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
using System;
    
    
    /// <summary>
    /// Classe que totaliza os resultados nos produtos
    /// </summary>
    public class TotaisProdutosDado
    {
        [Key]
        public int id { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        /// <summary>
        /// Every figure from here down is a nullable decimal, so a missing value stays null rather
        /// than zero, and code that sums these fields must handle null.
        /// </summary>
        public Nullable<decimal> estoque { get; set; }
        public Nullable<decimal> estoqueReservado { get; set; }
        public Nullable<decimal> custoUnitario { get; set; }
        public Nullable<decimal> valorVenda { get; set; }
        public Nullable<decimal> valorAtacado { get; set; }
        public Nullable<decimal> valorPromocao { get; set; }
        public Nullable<decimal> valorVendaTotal { get; set; }
        public Nullable<decimal> custo { get; set; }
        public Nullable<decimal> compras { get; set; }
        public Nullable<decimal> vendido { get; set; }
        public Nullable<decimal> devolucoes { get; set; }
        public Nullable<decimal> entradaSaida { get; set; }
    }
}
