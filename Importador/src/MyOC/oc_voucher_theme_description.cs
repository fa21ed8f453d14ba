/*
 * Plain record giving a voucher theme's name for one language id.
 */
namespace Importador.MyOC
{
    public class oc_voucher_theme_description
    {
        public int voucher_theme_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
