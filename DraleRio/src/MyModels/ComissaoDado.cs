/*
 * Keyed row with a person id and name, a decimal sold amount and a decimal commission; nothing is
 * computed here.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class ComissaoDado
    {
        [Key]
        public int id { get; set; }
        public int idPessoa { get; set; }
        public string nomePessoa { get; set; }
        public decimal valorVendido { get; set; }
        public decimal comissao { get; set; }
    }
}
