/*
 * Per-product totals split into garantia and non-garantia buckets, each with its own quantity and
 * value; nothing here adds the two together.
 */
namespace FentaNia.MyModels
{
    public class TotProdutoOSDado
    {
        public int idProdutos { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        public int idFornecedor { get; set; }
        public decimal quantidadeSemGarantia { get; set; }
        public decimal quantidadeGarantia { get; set; }
        public decimal valorSemGarantia { get; set; }
        public decimal valorGarantia { get; set; }
    }
}
