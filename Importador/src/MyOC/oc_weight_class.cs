/*
 * Plain record pairing a weight class id with a decimal value.
 */
namespace Importador.MyOC
{
    public class oc_weight_class
    {
        public int weight_class_id { get; set; }
        public decimal value { get; set; }
    }
}
