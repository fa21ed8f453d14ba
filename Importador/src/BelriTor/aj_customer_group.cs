/*
 * Holds a customer group's id, an integer approval value and a sort_order.
 */
namespace Importador.BelriTor
{
    public  class aj_customer_group
    {
        public int customer_group_id { get; set; }
        public int approval { get; set; }
        public int sort_order { get; set; }
    }
}
