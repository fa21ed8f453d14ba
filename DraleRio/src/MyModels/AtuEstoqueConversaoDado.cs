/*
 * Flat record with no logic: one row per product, carrying paired Antes and Novo decimals for
 * cost, sale, stock and fiscal stock, plus a conversion quantity, an int tipo and an alteraPreco
 * flag.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class AtuEstoqueConversaoDado
    {
        /// <summary>
        /// [Key] makes idProduto the identity for DataAnnotations-aware frameworks such as Entity
        /// Framework.
        /// </summary>
        [Key]
        public int idProduto { get; set; }
        public int tipo { get; set; }
        public decimal quantidadeConversao { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        public decimal custoAntes { get; set; }
        public decimal custoNovo { get; set; }
        public decimal vendaAntes { get; set; }
        public decimal vendaNovo { get; set; }
        public decimal estoqueAntes { get; set; }
        public decimal estoqueNovo { get; set; }
        public decimal estoqueFiscalAntes { get; set; }
        public decimal estoqueFiscalNovo { get; set; }
        public bool alteraPreco { get; set; }
    }
}
