/*
 * Plain property set with no behaviour holding a code, a description, three decimal prices, a text
 * valor, a decimal quantity, a unit, two supplier text fields and an NCM text.
 */
namespace FentaNia.MyModels
{
    public class EtiquetaDado
    {
        public string codigo { get; set; }
        public string descricao { get; set; }
        public decimal valorVenda { get; set; }
        public decimal valorAtacado { get; set; }
        public decimal valorPromocional { get; set; }
        public string valor { get; set; }
        public decimal quant { get; set; }
        public string unidade { get; set; }
        public string codigoFornecedor { get; set; }
        public string nomeFornecedor { get; set; }
        public string ncm { get; set; }
    }
}
