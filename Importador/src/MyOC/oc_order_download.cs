/*
 * Plain mutable record of integer identifiers, text fields and a remaining count, with no logic or
 * validation of its own.
 */
namespace Importador.MyOC
{
    public class oc_order_download
    {
        public int order_download_id { get; set; }
        public int order_id { get; set; }
        public int order_product_id { get; set; }
        public string name { get; set; }
        public string filename { get; set; }
        public string mask { get; set; }
        public int remaining { get; set; }
    }
}
