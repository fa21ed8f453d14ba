/*
 * Permission validator that accepts every value it is given.
 */
using DraleRio.Models;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Web;

namespace SiLib
{
    public class PermissoesLib
    {
        /// <summary>
        /// The signature fits a custom validation method.
        /// </summary>
        public static ValidationResult Valida_Permissao(object property, ValidationContext context)
        {
            return ValidationResult.Success;
        }


    }
}
