/*
 * Per-person totals row holding a count, an amount and a commission, with percentuais kept as free
 * text rather than numbers.
 */
namespace FentaNia.MyModels
{
    public class TotPessoaDado
    {
        public int idPessoa { get; set; }
        public string nome { get; set; }
        public string setor { get; set; }
        public string percentuais { get; set; }
        public int quant { get; set; }
        public decimal total { get; set; }
        public decimal comissao { get; set; }
    }
}
