/*
 * Row shape for oc_information: an id, integer bottom and sort order, and a boolean status.
 */
namespace Importador.MyOC
{
    public class oc_information
    {
        public int information_id { get; set; }
        public int bottom { get; set; }
        public int sort_order { get; set; }
        public bool status { get; set; }
    }
}
