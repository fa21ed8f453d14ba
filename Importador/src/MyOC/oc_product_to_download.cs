/*
 * Plain pair of integer ids linking a product to a download.
 */
namespace Importador.MyOC
{
    public class oc_product_to_download
    {
        public int product_id { get; set; }
        public int download_id { get; set; }
    }
}
