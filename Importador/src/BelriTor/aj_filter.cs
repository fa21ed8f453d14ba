/*
 * Holds a filter's id, its filter_group_id and a sort_order value.
 */
namespace Importador.BelriTor
{
    public  class aj_filter
    {
        public int filter_id { get; set; }
        public int filter_group_id { get; set; }
        public int sort_order { get; set; }
    }
}
