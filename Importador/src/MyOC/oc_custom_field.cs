/*
 * Row shape for oc_custom_field: an id, type, value and location strings, a required flag,
 * position and sort order.
 */
namespace Importador.MyOC
{
    public class oc_custom_field
    {
        public int custom_field_id { get; set; }
        public string type { get; set; }
        public string value { get; set; }
        public bool required { get; set; }
        public string location { get; set; }
        public int position { get; set; }
        public int sort_order { get; set; }
    }
}
