/*
 * Holds one keyed product row with a string code, stock and four prices as decimals, a status id
 * and totalItens; totalItens is stored as given and is not computed here.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MobModels
{
    public class ProdutosMob
    {
        [Key]
        public int id { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        public decimal estoque { get; set; }
        public decimal valorCusto { get; set; }
        public decimal valorVenda { get; set; }
        public decimal valorAtacado { get; set; }
        public decimal valorPromocional { get; set; }
        public int idSituacoesProduto { get; set; }
        public int totalItens { get; set; }
    }
}
