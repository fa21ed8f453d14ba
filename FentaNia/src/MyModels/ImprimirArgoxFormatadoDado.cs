/*
 * Holds three labels side by side under the prefixes et1, et2 and et3. Each prefix carries two
 * texts, a barcode and a value as strings. The single decimal quantidade applies to the whole
 * group.
 */
namespace FentaNia.MyModels
{
    public class ImprimirArgoxFormatadoDado
    {
        public string et1_texto1 { get; set; }
        public string et1_texto2 { get; set; }
        public string et1_codigoBarras { get; set; }
        public string et1_valor { get; set; }
        public string et2_texto1 { get; set; }
        public string et2_texto2 { get; set; }
        public string et2_codigoBarras { get; set; }
        public string et2_valor { get; set; }
        public string et3_texto1 { get; set; }
        public string et3_texto2 { get; set; }
        public string et3_codigoBarras { get; set; }
        public string et3_valor { get; set; }
        public decimal quantidade { get; set; }
    }
}
