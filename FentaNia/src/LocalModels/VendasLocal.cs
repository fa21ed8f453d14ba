/*
 * Local row holding a main venda string plus several related lists, each kept as one string, with
 * an integer id and a last-update time.
 */
using System;

namespace FentaNia.LocalModels
{
    public class VendasLocal
    {
        public int id { get; set; }
        public string venda { get; set; }
        public string listaItens { get; set; }
        public string listaPags { get; set; }
        public string listaSiTefs { get; set; }
        public string listaTefs { get; set; }
        public string listaSeriais { get; set; }
        public DateTime dataUltUpdate { get; set; }
    }
}
