/*
 * Link record pairing a tax rate id with a customer group id.
 */
namespace Importador.BelriTor
{
    public class aj_tax_rate_to_customer_group
    {
        public int tax_rate_id { get; set; }
        public int customer_group_id { get; set; }
    }
}
