/*
 * Holds service-order totals as four decimals plus a key; totalTodos is stored, not computed, so
 * nothing here keeps it equal to the other three.
 */
namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// classes para totalizar ordens de serviço
    /// </summary>
    public class TotOSDado
    {
        [Key]
        public int id { get; set; }
        public decimal totalServicos { get; set; }
        public decimal totalProdutos { get; set; }
        public decimal totalEntradas { get; set; }
        public decimal totalTodos { get; set; }
    }
}
