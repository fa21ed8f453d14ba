/*
 * Plain record of product, store and layout integer ids, with no behavior.
 */
namespace Importador.MyOC
{
    public class oc_product_to_layout
    {
        public int product_id { get; set; }
        public int store_id { get; set; }
        public int layout_id { get; set; }
    }
}
