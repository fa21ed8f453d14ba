/*
 * Holds one keyed row that pairs an idPessoa with an idProdutos and stores a copy of the product
 * code and description. It also carries three separate price values, the last-update time and an
 * operator string.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.LocalModels
{
    public class PessoaProdutosLocal
    {

        [Key]
        public int id { get; set; }
        public int idPessoa { get; set; }
        public int idProdutos { get; set; }
        public string codigoProduto { get; set; }
        public string descricao { get; set; }
        public decimal valorVenda { get; set; }
        public decimal valorAtacado { get; set; }
        public decimal valorPromocional { get; set; }
        public DateTimeOffset? dataUltUpdate { get; set; }
        public string operador { get; set; }
        
    }
}
