namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Classes para totalizar vendas por vendedor
    /// </summary>
    public class TotalVendedorDado
    {
        /// <summary>
        /// Key used by WCF RIA Services, so each seller row needs its own id.
        /// </summary>
        [Key]
        public int id { get; set; }
        public string nome { get; set; }
        public decimal totalVendido { get; set; }
        /// <summary>
        /// Quantas vendas do período entraram em totalVendido (as devoluções não contam).
        /// </summary>
        public decimal quantidade { get; set; }
        public decimal totalMes1 { get; set; }
        public decimal totalMes2 { get; set; }
        public decimal totalMes3 { get; set; }
        /// <summary>
        /// There are four last-year month totals but only three current month totals, so the two
        /// sets do not pair one to one.
        /// </summary>
        public decimal totalMes1AnoPas { get; set; }
        public decimal totalMes2AnoPas { get; set; }
        public decimal totalMes3AnoPas { get; set; }
        public decimal totalMes4AnoPas { get; set; }
        /// <summary>
        /// The percentage fields are stored as given; nothing here limits their range or computes
        /// them.
        /// </summary>
        public decimal porcentagem1 { get; set; }
        public decimal porcentagem2 { get; set; }
        public decimal porcentagem3 { get; set; }
        public decimal porcentagem4 { get; set; }
        public string img { get; set; }
    }
}
