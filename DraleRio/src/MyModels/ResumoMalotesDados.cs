/*
 * Builds one semicolon-separated string in valor by appending pieces through Add overloads for
 * text, decimals and dates.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class ResumoMalotesDados
    {
        public ResumoMalotesDados(string v, int num)
        {
            valor = v;
            id = num;
        }
        public ResumoMalotesDados() { }
        
        [Key]
        public int id { get; set; }
        /// <summary>
        /// Every Add puts a semicolon first, and a null valor concatenates as empty, so Add("a") on
        /// a new instance yields ";a".
        /// </summary>
        public void Add(string v)
        {
            valor = valor + ";" + v;
        }
        public void Add(decimal v)
        {
            // n2 formatting depends on the current culture; 1234.5 gives "1,234.50" under the
            // invariant culture, and the short date below is culture-dependent as well.
            valor += string.Format(";{0:n2}", v);
        }
        public void Add(DateTime v)
        {
            valor += string.Format(";{0}", v.ToShortDateString());
        }
        //Atributo Valor
        public string valor { get; set; }
    }
}
