/*
 * Holds one product-supplier pairing's identifiers, stock figures and limits, and the quantities,
 * values and totals of its purchases, sales, orders and transfers in and out. It is a plain
 * property bag with no logic, so every figure is whatever the code filling it sets.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    /// <summary>
    /// Purchase, sale and transfer movement of one product from one supplier, with stock limits.
    /// </summary>
    public class ProdFornDado
    {
        /// <summary>
        /// The Key attribute marks id as the primary key for frameworks that read data annotations.
        /// </summary>
        [Key]
        public int id { get; set; }
        public int idProduto { get; set; }
        public string codigoFornecedor { get; set; }
        public string codigoProd { get; set; }
        public string codigoEAN { get; set; }
        public string unidadeProd { get; set; }
        public string descricaoProduto { get; set; }
        public string descricaoFornecedor { get; set; }
        public string fornecedor { get; set; }
        public int idFornecedor { get; set; }
        /// <summary>
        /// Fiscal and current stock are kept side by side; nothing here reconciles them.
        /// </summary>
        public decimal estoqueFiscalAtual { get; set; }
        public decimal estoqueAtual { get; set; }
        /// <summary>
        /// No check keeps the minimum at or below the maximum.
        /// </summary>
        public decimal estoqueMinimo { get; set; }
        public decimal estoqueMaximo { get; set; }
        /// <summary>
        /// Quantities are decimal, so fractional units such as weights are allowed.
        /// </summary>
        public decimal quantidadeComprada { get; set; }
        public decimal quantidadeVendida { get; set; }
        public decimal quantidadePedido { get; set; }
        public decimal totalPedido { get; set; }
        /// <summary>
        /// Each transfer direction has separate quantity, value and total fields.
        /// </summary>
        public decimal quantidadeSaiTransf { get; set; }
        public decimal quantidadeEntraTransf { get; set; }
        public decimal valorSaiTransf { get; set; }
        public decimal valorEntraTransf { get; set; }
        public decimal valorCusto { get; set; }
        public decimal valorVenda { get; set; }
        public decimal custoAtual { get; set; }
        public decimal totalComprado { get; set; }
        public decimal totalVendido { get; set; }
        public decimal totalSaiTransf { get; set; }
        public decimal totalEntraTransf { get; set; }
        /// <summary>
        /// Total bought including incoming transfers.
        /// </summary>
        public decimal totalCompraTransf { get; set; }
        public string categ { get; set; }
        public string dept { get; set; }
    }
}
