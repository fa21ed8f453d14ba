/*
 * Keyed summary of independent decimal totals that also carries an EntityCollection of
 * RelatVendasView rows; the totals are not recalculated from lista. custo alone is nullable, so a
 * missing cost reads as null while the other totals default to 0.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace DraleRio.MyModels
{
    public class RelatVendasQV
    {
        [Key]
        public int id { get; set; }
        public decimal vendido { get; set; }
        public decimal qtd { get; set; }
        public decimal lucro { get; set; }
        public decimal? custo { get; set; }
        public decimal devolucao { get; set; } // TOTAL DEVOLUCAO
        public decimal custoDevolucao { get; set; }
        public decimal qtdDevolucao { get; set; } //TOTAL DE ITENS DEVOLVIDO
        public decimal totEntrada { get; set; }
        public decimal totSaida { get; set; }
        public decimal totPerdasGanhos { get; set; }
        public decimal totCompras { get; set; }
        public decimal totEntraTransf { get; set; }
        public decimal totSaiTransf { get; set; }
        public decimal totCompTransf { get; set; }
        public EntityCollection<RelatVendasView> lista { get; set; }
    }
}
