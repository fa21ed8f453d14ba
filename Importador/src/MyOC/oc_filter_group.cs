/*
 * Row shape for oc_filter_group, holding a filter group id and sort order.
 */
namespace Importador.MyOC
{
    public class oc_filter_group
    {
        public int filter_group_id { get; set; }
        public int sort_order { get; set; }
    }
}
