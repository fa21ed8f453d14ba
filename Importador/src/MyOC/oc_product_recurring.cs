/*
 * Plain pair of integer identifiers: a product id and a store id.
 */
namespace Importador.MyOC
{
    public class oc_product_recurring
    {
        public int product_id { get; set; }
        public int store_id { get; set; }
    }
}
