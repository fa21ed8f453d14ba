/*
 * Plain pair of integer ids linking a product to a store.
 */
namespace Importador.MyOC
{
    public class oc_product_to_store
    {
        public int product_id { get; set; }
        public int store_id { get; set; }
    }
}
