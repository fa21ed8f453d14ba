/*
 * Plain pair of integer ids linking a tax rate to a customer group.
 */
namespace Importador.MyOC
{
    public class oc_tax_rate_to_customer_group
    {
        public int tax_rate_id { get; set; }
        public int customer_group_id { get; set; }
    }
}
