/*
 * Row shape for oc_download_description: a name for each download id and language id.
 */
namespace Importador.MyOC
{
    public class oc_download_description
    {
        public int download_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
