/*
 * Plain mutable record keyed by integer identifiers, holding one text value and an integer sort
 * order, without any behavior.
 */
namespace Importador.MyOC
{
    public class oc_order_field
    {
        public int order_id { get; set; }
        public int custom_field_id { get; set; }
        public int custom_field_value_id { get; set; }
        public int name { get; set; }
        public string value { get; set; }
        public int sort_order { get; set; }
    }
}
