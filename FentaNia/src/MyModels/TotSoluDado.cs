/*
 * Per-analyst totals row; total, totalProd and totalServ are stored separately, so nothing ensures
 * they add up.
 */
namespace FentaNia.MyModels
{
    public class TotSoluDado
    {
        public int idAnalista { get; set; }
        public string analista { get; set; }
        public int quant { get; set; }
        public decimal total { get; set; }
        public decimal totalProd { get; set; }
        public decimal totalServ { get; set; }
    }
}
