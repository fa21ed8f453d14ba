/*
 * Per-language name of an option, keyed by option and language ids.
 */
namespace Importador.BelriTor
{
    public class aj_option_description
    {
        public int option_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
