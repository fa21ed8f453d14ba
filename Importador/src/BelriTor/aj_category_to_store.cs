/*
 * Links a category_id to a store_id; the row has no other data.
 */
namespace Importador.BelriTor
{
    public  class aj_category_to_store
    {
        public int category_id { get; set; }
        public int store_id { get; set; }
    }
}
