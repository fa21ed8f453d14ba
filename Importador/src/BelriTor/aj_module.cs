/*
 * Module row with an id, name, code and setting, all stored as unparsed text.
 */
namespace Importador.BelriTor
{
    public class aj_module
    {
        public int module_id { get; set; }
        public string name { get; set; }
        public string code { get; set; }
        public string setting { get; set; }
    }
}
