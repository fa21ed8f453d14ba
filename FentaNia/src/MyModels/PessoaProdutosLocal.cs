/*
 * One product price entry tied to a person by idPessoa and to a product by idProdutos, holding
 * three decimal prices and a nullable dataUltUpdate.
 */
using System;

namespace FentaNia.MyModels
{
    public class PessoaProdutosLocal
    {
        public int idPessoaProdutos { get; set; }
        public int idPessoa { get; set; }
        public int idProdutos { get; set; }
        public string codigoProduto { get; set; }
        public string descricao { get; set; }
        public decimal valorVenda { get; set; }
        public decimal valorAtacado { get; set; }
        public decimal valorPromocional { get; set; }
        public DateTime? dataUltUpdate { get; set; }
        public string operador { get; set; }
    }
}
