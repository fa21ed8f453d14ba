/*
 * Report row with no key attribute: ultimo, penultimo and antepenultimo decimals for ano and mes,
 * percentage fields, and cash, other-payment, sangria and suprimento totals, with data as a
 * string.
 */
using System;

namespace DraleRio.MyModels
{
    public class RelatorioCuponsFiscaisDados
    {
        public decimal antepenultimo_ano { get; set; }
        public decimal antepenultimo_mes { get; set; }
        public string data { get; set; }
        /// <summary>
        /// num_itens, perc_ano and perc_mes are nullable, so they can be null where the other
        /// decimals default to 0.
        /// </summary>
        public Nullable<int> num_itens { get; set; }
        public decimal penultimo_ano { get; set; }
        public decimal penultimo_mes { get; set; }
        public Nullable<decimal> perc_ano { get; set; }
        public Nullable<decimal> perc_mes { get; set; }
        public decimal qt_itens { get; set; }
        public decimal ultimo_ano { get; set; }
        public decimal ultimo_mes { get; set; }
        public decimal valor_em_dinheiro { get; set; }
        public decimal valor_outras_formas { get; set; }
        public decimal valor_sangria { get; set; }
        public decimal valor_suprimento { get; set; }
        public decimal valorTotalLiquido { get; set; }
    }
}
