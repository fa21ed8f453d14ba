/*
 * One serial record of a product, linked by idProdutos. idItensCupomFiscal and
 * idDevolucoesProdutos are nullable links, and disponivel is a plain flag. marca1 and marca2 are
 * nullable bools, so each can also be left unset.
 */
using System;

namespace FentaNia.MyModels
{
    public class ProdutosSeriaisLocal
    {
        public int idProdutosSeriais { get; set; }
        public DateTime dataCadastro { get; set; }
        public DateTime? dataUltUpdate { get; set; }
        public int idProdutos { get; set; }
        public int? idItensCupomFiscal { get; set; }
        public int? idDevolucoesProdutos { get; set; }
        public string EANSistema { get; set; }
        public string serial { get; set; }
        public string obs { get; set; }
        public bool disponivel { get; set; }
        public bool? marca1 { get; set; }
        public bool? marca2 { get; set; }
    }
}
