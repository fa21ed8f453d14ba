/*
 * Carries one row of totals for incoming invoices next to a date, a UF code and a day string, with
 * id as the key; nothing here computes the values.
 */
namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
using System;
    
    
    /// <summary>
    /// Classe para totalizar as notas fiscais de entrada
    /// </summary>
    public class TotNFeInfoDado
    {
        [Key]
        public int id { get; set; }
        public System.DateTime data { get; set; }
        public string codigoUF { get; set; }
        public string dia { get; set; }
        public decimal total { get; set; }
        public decimal desconto { get; set; }
        public decimal icms { get; set; }
        public decimal icmsST { get; set; }
        /// <summary>
        /// quant is an int while quantidade is a decimal; they are separate fields and neither is
        /// derived from the other.
        /// </summary>
        public int quant { get; set; }
        public decimal quantidade { get; set; }
        public decimal info1 { get; set; }
        public decimal info2 { get; set; }
    }
}
