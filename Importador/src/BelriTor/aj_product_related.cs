/*
 * Pairs a product id with a related_id and holds nothing else.
 */
namespace Importador.BelriTor
{
    public class aj_product_related
    {
        public int product_id { get; set; }
        public int related_id { get; set; }
    }
}
