/*
 * Holds one unit price with the clients tied to it, plus quantity, total and tax figures for a
 * reference date; id is the key.
 */
namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Classe para retornar valores unitarios por cliente
    /// </summary>
    public class ValoresUnitarioClienteDado
    {
        [Key]
        public int id { get; set; }
        public string info { get; set; }
        public decimal valorUnitario { get; set; }
        /// <summary>
        /// The list is not created here, so it stays null until a caller assigns one.
        /// </summary>
        public List<string> clientes { get; set; }
        public decimal quantidade { get; set; }
        public decimal total { get; set; }
        public decimal icms { get; set; }
        public decimal icmsST { get; set; }
        public System.DateTime dataRef { get; set; }
    }
}
