/*
 * Keyed by product id, holding a code, two decimal stock figures and a photo as raw bytes.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class EstoqueInfoDado
    {
        [Key]
        public int idProdutos { get; set; }
        public string codigo { get; set; }
        public decimal estoque { get; set; }
        public decimal estoqueFiscal { get; set; }
        public byte[] foto { get; set; }
    }
}
