/*
 * Static string helpers: one maps accented Latin letters to plain letters and deletes apostrophes,
 * and the other keeps only the decimal digits of a string.
 */
using System;

namespace ZenviRix
{
    public static class Util
    {
        /// <summary>
        /// Each character of sReplaces is replaced throughout the text by the character at the same
        /// index in the second string; both strings have 47 entries. The apostrophe pairs with a
        /// space that Trim turns into an empty string, so apostrophes are deleted: "Conceição
        /// d'Ávila" becomes "Conceicao dAvila". The argument must not be null, because Replace is
        /// called on it directly.
        /// </summary>
        public static string RemoverAcentos(string toRemoveAcentos)
        {
            int iCount = 0;
            string sReplaces = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç'";
            foreach (char s in sReplaces)
            {
                toRemoveAcentos = toRemoveAcentos.Replace(s.ToString().Trim(), "AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCc ".ToCharArray()[iCount].ToString().Trim());
                iCount++;
            }
            return toRemoveAcentos;
        }

        /// <summary>
        /// Método para extrair apenas números
        /// </summary>
        /// <param name="valor">Valor contendo números</param>
        public static string ExtraiNumeros(this string valor)
        {
            string retorno = "";

            if (valor == null)
                return null;

            // Each character is parsed on its own, and non-digits throw into the empty catch and
            // are skipped. So "(21) 9876-5432" gives "2198765432", and text with no digits gives
            // "".
            foreach (char c in valor)
            {
                try
                {
                    retorno = retorno + int.Parse(c.ToString());
                }
                catch
                {
                }
            }

            return retorno;
        }
    }
}
