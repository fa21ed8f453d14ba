/*
 * Voucher theme row holding an id and its image string.
 */
namespace Importador.BelriTor
{
    public class aj_voucher_theme
    {
        public int voucher_theme_id { get; set; }
        public string image { get; set; }
    }
}
