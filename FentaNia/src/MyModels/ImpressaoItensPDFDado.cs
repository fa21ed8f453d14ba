/*
 * Holds one item line for a PDF printout, with decimal quantity, unit price, total, discount and
 * surcharge. Nothing here derives total from the others, so callers set it. diasGarantia is
 * nullable, so an item may carry no warranty day count.
 */
namespace FentaNia.MyModels
{
    public class ImpressaoItensPDFDado
    {

        public int id { get; set; }
        public int num { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        public decimal qtd { get; set; }
        public decimal vUnit { get; set; }
        public decimal total { get; set; }
        public string obs { get; set; }
        public string descricaoGarantia { get; set; }
        public int? diasGarantia { get; set; }
        public decimal desconto { get; set; }
        public decimal acrescimo { get; set; }
    }
}
