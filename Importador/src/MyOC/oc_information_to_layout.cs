/*
 * Row shape for oc_information_to_layout, linking information, store and layout ids together.
 */
namespace Importador.MyOC
{
    public class oc_information_to_layout
    {
        public int information_id { get; set; }
        public int store_id { get; set; }
        public int layout_id { get; set; }
    }
}
