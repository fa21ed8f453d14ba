/*
 * Row shape for oc_layout: a layout id and its name string.
 */
namespace Importador.MyOC
{
    public class oc_layout
    {
        public int layout_id { get; set; }
        public string name { get; set; }
    }
}
