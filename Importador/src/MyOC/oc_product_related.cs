/*
 * Plain pair of integer ids relating one product id to another.
 */
namespace Importador.MyOC
{
    public class oc_product_related
    {
        public int product_id { get; set; }
        public int related_id { get; set; }
    }
}
