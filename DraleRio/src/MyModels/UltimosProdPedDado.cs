/*
 * Describes one product line from a recent order: code, description, quantity, composicao text,
 * date and an idPreVendas value, with id as the key.
 */
namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
using System;
    
    /// <summary>
    /// classe para retornar os últimos produtos pedidos
    /// </summary>
    public class UltimosProdPedDado
    {
        [Key]
        public int id { get; set; }
        public string codigoProduto { get; set; }
        public string descricaoProduto { get; set; }
        public decimal quant { get; set; }
        public string composicao { get; set; }
        public System.DateTime data { get; set; }
        public long idPreVendas { get; set; }
    }
}
