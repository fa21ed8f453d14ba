/*
 * Per-language name of a return action, keyed by action and language ids.
 */
namespace Importador.BelriTor
{
    public class aj_return_action
    {
        public int return_action_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
