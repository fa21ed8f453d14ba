/*
 * Keyed product comparison row in which custos, valoresVenda, valoresAtacado, valoresPromocao,
 * situacoes and estoques are each single strings rather than numeric fields. divergente is a
 * separate flag that the class does not compute from them.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class ProdDivergenteDado
    {
        [Key]
        public int id { get; set; }
        public string codigoProduto { get; set; }
        public string unidadeProduto { get; set; }
        public string descricaoProduto { get; set; }
        public string codigoFornecedor { get; set; }
        public string descricaoFornecedor { get; set; }
        public string dataUltUpdate { get; set; }
        public string custos { get; set; }
        public string valoresVenda { get; set; }
        public string valoresAtacado { get; set; }
        public string valoresPromocao { get; set; }
        public string situacoes { get; set; }
        public string estoques { get; set; }
        public int idEmpresaSinc { get; set; }
        public bool divergente { get; set; }
    }
}
