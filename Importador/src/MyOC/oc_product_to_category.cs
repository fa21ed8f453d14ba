/*
 * Plain pair of integer ids linking a product to a category.
 */
namespace Importador.MyOC
{
    public class oc_product_to_category
    {
        public int product_id { get; set; }
        public int category_id { get; set; }
    }
}
