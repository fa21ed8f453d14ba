/*
 * Row shape for oc_category_to_store, pairing a category id with a store id.
 */
namespace Importador.MyOC
{
    public class oc_category_to_store
    {
        public int category_id { get; set; }
        public int store_id { get; set; }
    }
}
