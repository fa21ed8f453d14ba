/*
 * Holds an extension row as an id plus type and code strings.
 */
namespace Importador.BelriTor
{
    public  class aj_extension
    {
        public int extension_id { get; set; }
        public string type { get; set; }
        public string code { get; set; }
    }
}
