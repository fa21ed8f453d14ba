/*
 * Link record pairing a product id with a download id.
 */
namespace Importador.BelriTor
{
    public class aj_product_to_download
    {
        public int product_id { get; set; }
        public int download_id { get; set; }
    }
}
