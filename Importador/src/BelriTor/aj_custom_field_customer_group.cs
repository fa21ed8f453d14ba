/*
 * Ties a custom field to a customer group, with a boolean required flag.
 */
namespace Importador.BelriTor
{
    public  class aj_custom_field_customer_group
    {
        public int custom_field_id { get; set; }
        public int customer_group_id { get; set; }
        public bool required { get; set; }
    }
}
