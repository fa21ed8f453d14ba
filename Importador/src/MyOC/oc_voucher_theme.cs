/*
 * Plain record pairing a voucher theme id with an image string.
 */
namespace Importador.MyOC
{
    public class oc_voucher_theme
    {
        public int voucher_theme_id { get; set; }
        public string image { get; set; }
    }
}
