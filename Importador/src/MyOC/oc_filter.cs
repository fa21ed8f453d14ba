/*
 * Row shape for oc_filter: a filter id, its filter group id and sort order.
 */
namespace Importador.MyOC
{
    public class oc_filter
    {
        public int filter_id { get; set; }
        public int filter_group_id { get; set; }
        public int sort_order { get; set; }
    }
}
