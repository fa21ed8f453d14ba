/*
 * Keyed row carrying only one free-form string, conteudo.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class JuntarMesasDado
    {
        [Key]
        public int id { get; set; }
        public string conteudo { get; set; }
    }
}
