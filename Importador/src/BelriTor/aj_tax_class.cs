/*
 * Tax class row with a title, a description and added and modified timestamps. Any DateTime field
 * left unset stays DateTime.MinValue.
 */
using System;

namespace Importador.BelriTor
{
    public class aj_tax_class
    {
        public int tax_class_id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public DateTime date_added { get; set; }
        public DateTime date_modified { get; set; }
    }
}
