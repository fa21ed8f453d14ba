using DraleRio.Models;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Web;

namespace SiLib
{
    public class PermissoesLib
    {
        public static ValidationResult Valida_Permissao(object property, ValidationContext context)
        {
            var valorRetorno = ValidationResult.Success;
            return valorRetorno;
        }


    }
}
