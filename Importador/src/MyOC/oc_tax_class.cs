/*
 * Plain mutable record of a tax class id, title, description and two DateTime stamps, with no
 * logic.
 */
using System;

namespace Importador.MyOC
{
    public class oc_tax_class
    {
        public int tax_class_id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public DateTime date_added { get; set; }
        public DateTime date_modified { get; set; }
    }
}
