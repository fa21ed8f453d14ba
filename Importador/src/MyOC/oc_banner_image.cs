/*
 * Row shape for oc_banner_image, tying link and image strings to a banner id.
 */
namespace Importador.MyOC
{
    public class oc_banner_image
    {
        public int banner_image_id { get; set; }
        public int banner_id { get; set; }
        public string link { get; set; }
        public string image { get; set; }
    }
}
