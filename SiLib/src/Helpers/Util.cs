/*
 * Static helpers with no shared state: standard deviation, character replacement and truncation of
 * text, reading an invoice total from XML, splitting semicolon lists, keeping digits, and raising
 * a context's command timeout. RemoverSped first strips a few symbols and truncates, then passes
 * the result through RemoverAcentos. Serialization, deserialization and GetIDU forward unchanged
 * to SiLibUtil.Helpers.Util.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;


namespace SiLib.Helpers
{
    public class Util
    {
        /// <summary>
        /// Sample standard deviation, dividing by n-1. For example, 1, 2 and 3 give an average of
        /// 2, a squared sum of 2 and a result of sqrt(2/2) = 1. Empty input returns 0. A single
        /// value gives 0/0, which is NaN for double.
        /// </summary>
        public static double CalculateStdDev(
IEnumerable<double> values)
        {
            double ret = 0;
            if (values.Count() > 0)
            {
                //Compute the Average      
                double avg = values.Average();
                //Perform the Sum of (value-avg)_2_2      
                double sum = values.Sum(d => Math.Pow(d - avg, 2));
                //Put it all together      
                ret = Math.Sqrt((sum) / (values.Count() - 1));
            }
            return ret;
        }

        /// <summary>
        /// Each character of chars is replaced by the character at the same index in the
        /// replacement string. Positions that hold a space are trimmed to an empty string, so those
        /// characters are deleted rather than swapped.
        /// </summary>
        public static string RemoverAcentos(string toRemoveAcentos)
        {
            int i = 0;
            string chars = "\x00ba\x00aa\x00c4\x00c5\x00c1\x00c2\x00c0\x00c3\x00e4\x00e1\x00e2\x00e0\x00e3\x00c9\x00ca\x00cb\x00c8\x00e9\x00ea\x00eb\x00e8\x00cd\x00ce\x00cf\x00cc\x00ed\x00ee\x00ef\x00ec\x00d6\x00d3\x00d4\x00d2\x00d5\x00f6\x00f3\x00f4\x00f2\x00f5\x00dc\x00da\x00db\x00fc\x00fa\x00fb\x00f9\x00c7\x00e7\x0027";
            foreach (char p in chars)
            {
                toRemoveAcentos = toRemoveAcentos.Replace(p.ToString().Trim(), "  AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCc "[i].ToString().Trim());
                i++;
            }
            return toRemoveAcentos;
        }
        /// <summary>
        /// The first four symbols map to spaces, so they are removed, and '$' becomes 'S'. Text
        /// longer than 150 characters is cut to its first 120. A 160-character input therefore
        /// keeps 120 characters, while a 140-character input is only trimmed.
        /// </summary>
        public static string RemoverSped(string toRemoveAcentos)
        {
            int i = 0;
            string media;
            string chars = "%!|/$";
            foreach (char p in chars)
            {
                toRemoveAcentos = toRemoveAcentos.Replace(p.ToString().Trim(), "    S"[i].ToString().Trim());
                i++;
            }
            media = "";
            if (toRemoveAcentos.Length > 150)
                media = RemoverAcentos(toRemoveAcentos.Substring(0, 120).Trim());
            else
                media = RemoverAcentos(toRemoveAcentos.Trim());
            return media;


        }
        public static decimal GetTotXMLNFe(string xml)
        {
            // The value is parsed with the en-US culture so that a '.' decimal separator is read
            // correctly. For example, "1234.56" becomes 1234.56m whatever the machine's culture
            // is.
            var resultado = (notaNFE4.TNfeProc)SiLibUtil.Helpers.Util.DeserializarNFe(xml, typeof(notaNFE4.TNfeProc));
            System.Globalization.CultureInfo us = new System.Globalization.CultureInfo("en-US", true);
            return decimal.Parse(resultado.NFe.infNFe.total.ICMSTot.vNF, us);
        }

        /// <summary>
        /// Empty entries are kept: "a;;b" gives ["a", "", "b"]. Null or empty input gives an empty
        /// list.
        /// </summary>
        public static List<string> ExtraiValoresString(string valores)
        {
            List<string> retorno = new List<string>();
            if (!string.IsNullOrEmpty(valores))
            {
                foreach (string s in valores.Split(';'))
                {
                    retorno.Add(s);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Parts that fail to parse are silently skipped: "1;x;3" gives [1, 3].
        /// </summary>
        public static List<long> ExtraiValoresLong(string valores)
        {
            List<long> retorno = new List<long>();
            if (!string.IsNullOrEmpty(valores))
            {
                foreach (string s in valores.Split(';'))
                {
                    long id = -1;
                    if (long.TryParse(s, out id))
                    {
                        retorno.Add(id);
                    }
                }
            }
            return retorno;
        }
        /// <summary>
        /// Parts that are not integers, or that fall outside the int range, are dropped.
        /// </summary>
        public static List<int> ExtraiValoresInt(string valores)
        {
            List<int> retorno = new List<int>();
            if (!string.IsNullOrEmpty(valores))
            {
                foreach (string s in valores.Split(';'))
                {
                    int id = -1;
                    if (int.TryParse(s, out id))
                    {
                        retorno.Add(id);
                    }
                }
            }
            return retorno;
        }
        public static string Serializar(object algumObjeto)
        {
            return SiLibUtil.Helpers.Util.Serializar(algumObjeto);
        }
        public static object Deserializar(string xml, Type type)
        {
            return SiLibUtil.Helpers.Util.Deserializar(xml, type);
        }
        /// <summary>
        /// Null returns null. Each character goes through int.Parse, and non-digits throw and are
        /// swallowed, so "12-3a" gives "123".
        /// </summary>
        public static string ExtraiNumeros(string valor)
        {
            string retorno = "";
            if (valor == null)
            {
                return null;
            }
            foreach (var c in valor)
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
        /// <summary>
        /// The new timeout stays on the passed context and applies to every later command it runs.
        /// </summary>
        public static void CrescerTempoQuery(DadosEntities ObjectContext)
        {
            ObjectContext.CommandTimeout = 5000;
        }
        public static void CrescerTempoMaisQuery(DadosEntities ObjectContext)
        {
            ObjectContext.CommandTimeout = 15000;
        }
        public static string GetIDU()
        {
            return SiLibUtil.Helpers.Util.GetIDU();
        }
    }
}
