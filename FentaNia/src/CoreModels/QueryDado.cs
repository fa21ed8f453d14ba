/*
 * Plain holder, with no behaviour, for a list request: paging by skip and take, ordering by
 * orderby and orderbyAD, filter values in valor, valorInt, valor2 and valor3, a podeBuscar flag
 * and a totItens count.
 */
using System.IO.IsolatedStorage;

namespace FentaNia.CoreModels
{
    public class QueryDado
    {
        public bool podeBuscar { get; set; }
        public int skip { get; set; }
        public int take { get; set; }
        public string orderby { get; set; }
        public string orderbyAD { get; set; }
        public string valor { get; set; }
        public int valorInt { get; set; }
        public string valor2 { get; set; }
        public string valor3 { get; set; }
        public int totItens { get; set; }
    }
}
