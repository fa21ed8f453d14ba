/*
 * Per-language name of a stock status, keyed by status and language ids.
 */
namespace Importador.BelriTor
{
    public class aj_stock_status
    {
        public int stock_status_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
