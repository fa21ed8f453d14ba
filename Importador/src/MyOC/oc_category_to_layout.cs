/*
 * Row shape for oc_category_to_layout, linking category, store and layout ids together.
 */
namespace Importador.MyOC
{
    public class oc_category_to_layout
    {
        public int category_id { get; set; }
        public int store_id { get; set; }
        public int layout_id { get; set; }
    }
}
