/*
 * Link record pairing a product id with a store id.
 */
namespace Importador.BelriTor
{
    public class aj_product_to_store
    {
        public int product_id { get; set; }
        public int store_id { get; set; }
    }
}
