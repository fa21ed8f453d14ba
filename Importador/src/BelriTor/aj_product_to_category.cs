/*
 * Link record pairing a product id with a category id.
 */
namespace Importador.BelriTor
{
    public class aj_product_to_category
    {
        public int product_id { get; set; }
        public int category_id { get; set; }
    }
}
