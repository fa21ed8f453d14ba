/*
 * Local row that keeps a main nfe value and each related list as one string apiece, alongside an
 * integer id and a last-update time.
 */
using System;

namespace FentaNia.LocalModels
{
    public class NFELocal
    {
        public int id { get; set; }
        public string nfe { get; set; }
        public string listaItens { get; set; }
        public string listaPags { get; set; }
        public string listaTransmissoes { get; set; }
        public string listaDuplicatas { get; set; }
        public string listaVolumes { get; set; }
        public string listaAnexos { get; set; }
        public string listaXMLs { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime dataUltUpdate { get; set; }
    }
}
