/*
 * One payment line: a description and the decimal amount paid, used as the element type of
 * ImpresaoNFeCab.listaPag.
 */
namespace FentaNia.MyModels
{
    public class ImpressaoPagCab
    {
        public string descricao { get; set; }
        public decimal valorPago { get; set; }
    }
}
