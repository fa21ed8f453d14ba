/*
 * One label record: two texts, a barcode value and a price as strings, plus a decimal quantidade.
 */
namespace FentaNia.MyModels
{
    public class ImprimirArgoxDado
    {
        public string texto1 { get; set; }
        public string texto2 { get; set; }
        public string codigoBarras { get; set; }
        public string valor { get; set; }
        public decimal quantidade { get; set; }
    }
}
