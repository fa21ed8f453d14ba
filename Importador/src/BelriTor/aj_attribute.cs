/*
 * Holds one attribute row: its id, group id and sort_order.
 */
namespace Importador.BelriTor
{
    public  class aj_attribute
    {
        public int attribute_id { get; set; }
        public int attribute_group_id { get; set; }
        public int sort_order { get; set; }
    }
}
