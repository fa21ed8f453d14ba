/*
 * Links a category_id to a filter_id; the row has no other data.
 */
namespace Importador.BelriTor
{
    public  class aj_category_filter
    {
        public int category_id { get; set; }
        public int filter_id { get; set; }
    }
}
