/*
 * Per-language name for a recurring id, keyed by it and a language id.
 */
namespace Importador.BelriTor
{
    public class aj_recurring_description
    {
        public int recurring_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
