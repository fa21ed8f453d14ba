/*
 * Plain pair of integer identifiers linking a product id to a filter id.
 */
namespace Importador.MyOC
{
    public class oc_product_filter
    {
        public int product_id { get; set; }
        public int filter_id { get; set; }
    }
}
