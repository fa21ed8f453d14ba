/*
 * Removes the characters >, <, &, double quote, single quote and line feed from a string, then
 * trims surrounding whitespace; null or empty input is returned unchanged.
 */
using System;


namespace FenmeLix.Validators
{
    public static class UitlValidacaoNFe
    {
        public static String TrataStringNFe(this String valor)
        {
            if (String.IsNullOrEmpty(valor)) return valor;

            valor = valor.Replace(">", "");
            valor = valor.Replace("<", "");
            valor = valor.Replace("&", "");
            valor = valor.Replace("\"", "");
            valor = valor.Replace("'", "");
            valor = valor.Replace("\n", "");
            valor = valor.Trim();

            return valor;
        }
    }
}
