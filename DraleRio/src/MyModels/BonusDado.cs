/*
 * Keyed record pairing a message and a person name with a long document number and a decimal bonus
 * amount.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class BonusDado
    {
        [Key]
        public int id { get; set; }
        public string mensagem { get; set; }
        public string nomePessoa { get; set; }
        public long documento { get; set; }
        public decimal valorBonus { get; set; }
    }
}
