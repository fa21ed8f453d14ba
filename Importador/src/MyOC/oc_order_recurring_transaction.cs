/*
 * Plain mutable record pairing two integer identifiers with a creation time, a decimal amount and
 * a free-text type string.
 */
namespace Importador.MyOC
{
    public class oc_order_recurring_transaction
    {
        public int order_recurring_transaction_id { get; set; }
        public int order_recurring_id { get; set; }
        public System.DateTime created { get; set; }
        public decimal amount { get; set; }
        public string type { get; set; }
    }
}
