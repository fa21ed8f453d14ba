/*
 * Row shape for oc_banner_image_description: a title with banner image, language and banner ids.
 */
namespace Importador.MyOC
{
    public class oc_banner_image_description
    {
        public int banner_image_id { get; set; }
        public int language_id { get; set; }
        public int banner_id { get; set; }
        public string title { get; set; }
    }
}
