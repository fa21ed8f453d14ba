/*
 * Link record pairing a product id with a filter id.
 */
namespace Importador.BelriTor
{
    public class aj_product_filter
    {
        public int product_id { get; set; }
        public int filter_id { get; set; }
    }
}
