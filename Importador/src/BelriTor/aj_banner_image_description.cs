/*
 * Holds a banner image title per language_id, carrying both banner_image_id and banner_id.
 */
namespace Importador.BelriTor
{
    public  class aj_banner_image_description
    {
        public int banner_image_id { get; set; }
        public int language_id { get; set; }
        public int banner_id { get; set; }
        public string title { get; set; }
    }
}
