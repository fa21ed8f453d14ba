/*
 * Per-language name of a return status, keyed by status and language ids.
 */
namespace Importador.BelriTor
{
    public class aj_return_status
    {
        public int return_status_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
