/*
 * Row shape for oc_length_class: an integer id and a decimal value.
 */
namespace Importador.MyOC
{
    public class oc_length_class
    {
        public int length_class_id { get; set; }
        public decimal value { get; set; }
    }
}
