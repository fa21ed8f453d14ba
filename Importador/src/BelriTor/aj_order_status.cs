/*
 * Per-language name of an order status, keyed by status and language ids.
 */
namespace Importador.BelriTor
{
    public class aj_order_status
    {
        public int order_status_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
