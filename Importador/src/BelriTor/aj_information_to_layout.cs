/*
 * Links an information_id to a layout_id within one store_id.
 */
namespace Importador.BelriTor
{
    public  class aj_information_to_layout
    {
        public int information_id { get; set; }
        public int store_id { get; set; }
        public int layout_id { get; set; }
    }
}
