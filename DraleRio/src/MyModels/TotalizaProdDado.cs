/*
 * Holds per-company product totals as decimals keyed by Id, with no calculation of its own.
 */
namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Classes para totalizar produtos
    /// </summary>
    public class TotalizaProdDado
    {
        [Key]
        public int Id { get; set; }
        public string Empresa { get; set; }
        public decimal QuantTotal { get; set; }
        public decimal CustoTotal { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal AtacadoTotal { get; set; }
        public decimal ComprasTotal { get; set; }
        public decimal VendasTotal { get; set; }
        public decimal DevolucoesTotal { get; set; }
        /// <summary>
        /// The Negativa and Negativo fields are kept apart from the plain totals above; nothing in
        /// this class relates or combines the two groups.
        /// </summary>
        public decimal QuantTotalNegativa { get; set; }
        public decimal CustoTotalNegativo { get; set; }
        public decimal ValorTotalNegativo { get; set; }
        public decimal AtacadoTotalNegativo { get; set; }
    }
}
