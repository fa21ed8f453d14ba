/*
 * Per-language name of a voucher theme, keyed by theme and language ids.
 */
namespace Importador.BelriTor
{
    public class aj_voucher_theme_description
    {
        public int voucher_theme_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
