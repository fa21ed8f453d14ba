/*
 * Row shape for oc_custom_field_value: a value id, its custom field id and sort order.
 */
namespace Importador.MyOC
{
    public class oc_custom_field_value
    {
        public int custom_field_value_id { get; set; }
        public int custom_field_id { get; set; }
        public int sort_order { get; set; }
    }
}
