/*
 * Links a product id to a recurring id for one customer group id.
 */
namespace Importador.BelriTor
{
    public class aj_product_recurring
    {
        public int product_id { get; set; }
        public int recurring_id { get; set; }
        public int customer_group_id { get; set; }
    }
}
