/*
 * Wraps one role name string that is also the key; the second constructor sets it directly.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class RolesDados
    {
        public RolesDados() { }
        public RolesDados(string role)
        {
            Nome = role;
        }
        [Key]
        public string Nome { get; set; }
    }
}
