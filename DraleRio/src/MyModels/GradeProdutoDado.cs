/*
 * Keyed row for one product entry, with its own idProdutos and a separate idProdutoPai integer,
 * plus codes, a decimal stock, and a supplier id and name.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class GradeProdutoDado
    {
        [Key]
        public int id { get; set; }
        public int idProdutos { get; set; }
        public string descricao { get; set; }
        public string codigo { get; set; }
        public string codigoEAN { get; set; }
        public decimal estoque { get; set; }
        public string codigoFornecedor { get; set; }
        public int idFornecedores { get; set; }
        public string nomeFornecedor { get; set; }
        public int idProdutoPai { get; set; }
    }
}
