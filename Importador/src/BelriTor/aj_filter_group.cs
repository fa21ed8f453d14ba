/*
 * Holds a filter group row: only its id and sort_order.
 */
namespace Importador.BelriTor
{
    public  class aj_filter_group
    {
        public int filter_group_id { get; set; }
        public int sort_order { get; set; }
    }
}
