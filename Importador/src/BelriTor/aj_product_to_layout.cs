/*
 * Assigns a layout id to a product id within one store id.
 */
namespace Importador.BelriTor
{
    public class aj_product_to_layout
    {
        public int product_id { get; set; }
        public int store_id { get; set; }
        public int layout_id { get; set; }
    }
}
