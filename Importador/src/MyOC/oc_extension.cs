/*
 * Row shape for oc_extension: an integer id with type and code strings.
 */
namespace Importador.MyOC
{
    public class oc_extension
    {
        public int extension_id { get; set; }
        public string type { get; set; }
        public string code { get; set; }
    }
}
