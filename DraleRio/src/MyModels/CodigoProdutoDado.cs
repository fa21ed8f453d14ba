/*
 * Wraps a single long product code that also serves as the key.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class CodigoProdutoDado
    {
        [Key]
        public long codigo { get; set; }
    }
}
