/*
 * Weight class row: an integer id and a decimal value, with no logic.
 */
namespace Importador.BelriTor
{
    public class aj_weight_class
    {
        public int weight_class_id { get; set; }
        public decimal value { get; set; }
    }
}
