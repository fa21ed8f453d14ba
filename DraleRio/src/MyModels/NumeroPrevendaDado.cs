/*
 * Keyed by a string id rather than a number, pairing it with a long idPreVenda and a colour
 * string.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class NumeroPrevendaDado
    {
        //Identificação chave primaria
        [Key]
        public string id { get; set; }
        //Identificação da pré-venda
        public long idPreVenda { get; set; }
        public string cor { get; set; }
    }
}
