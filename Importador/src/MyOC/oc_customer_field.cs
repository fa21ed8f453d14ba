/*
 * Row shape for oc_customer_field: customer, custom field and custom field value ids, plus an
 * integer name, a string value and a sort order.
 */
namespace Importador.MyOC
{
    public class oc_customer_field
    {
        public int customer_id { get; set; }
        public int custom_field_id { get; set; }
        public int custom_field_value_id { get; set; }
        public int name { get; set; }
        public string value { get; set; }
        public int sort_order { get; set; }
    }
}
