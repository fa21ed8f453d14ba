/*
 * Per-language name of a return reason, keyed by reason and language ids.
 */
namespace Importador.BelriTor
{
    public class aj_return_reason
    {
        public int return_reason_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
