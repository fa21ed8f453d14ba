/*
 * Row shape for oc_option: an option id, a type string and a sort order.
 */
namespace Importador.MyOC
{
    public class oc_option
    {
        public int option_id { get; set; }
        public string type { get; set; }
        public int sort_order { get; set; }
    }
}
