/*
 * Row shape for oc_custom_field_to_customer_group, pairing custom field and customer group ids.
 */
namespace Importador.MyOC
{
    public class oc_custom_field_to_customer_group
    {
        public int custom_field_id { get; set; }
        public int customer_group_id { get; set; }
    }
}
