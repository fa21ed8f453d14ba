/*
 * Holds a download's name tied to a download_id and a language_id.
 */
namespace Importador.BelriTor
{
    public  class aj_download_description
    {
        public int download_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
