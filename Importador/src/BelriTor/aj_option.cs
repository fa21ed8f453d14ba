/*
 * Option row: an id, type text and an integer sort order.
 */
namespace Importador.BelriTor
{
    public class aj_option
    {
        public int option_id { get; set; }
        public string type { get; set; }
        public int sort_order { get; set; }
    }
}
