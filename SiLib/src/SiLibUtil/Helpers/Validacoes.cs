using System;
using System.Globalization;

namespace SiLibUtil.Helpers
{
    public static class Validacoes
    {
        /// <summary>
        /// Texto de cadastro como é gravado: em maiúsculas pela cultura pt-BR (acentos mantidos).
        /// Null continua null.
        /// </summary>
        public static string ConverteStringCultural(string valor)
        {
            if (valor == null)
            {
                return null;
            }
            return valor.ToUpper(new CultureInfo("pt-BR"));
        }

        public static string ExtraiNumeros(string valor)
        {
            return SiLib.Helpers.Util.ExtraiNumeros(valor);
        }
    }
}
