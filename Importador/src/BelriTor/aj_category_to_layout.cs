/*
 * Links a category to a layout_id within one store_id.
 */
namespace Importador.BelriTor
{
    public  class aj_category_to_layout
    {
        public int category_id { get; set; }
        public int store_id { get; set; }
        public int layout_id { get; set; }
    }
}
