/*
 * Holds one value entry of a custom field, with its own id and a sort_order.
 */
namespace Importador.BelriTor
{
    public  class aj_custom_field_value
    {
        public int custom_field_value_id { get; set; }
        public int custom_field_id { get; set; }
        public int sort_order { get; set; }
    }
}
