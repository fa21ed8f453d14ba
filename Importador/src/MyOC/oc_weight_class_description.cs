/*
 * Plain record giving a weight class's title and unit text for one language id.
 */
namespace Importador.MyOC
{
    public class oc_weight_class_description
    {
        public int weight_class_id { get; set; }
        public int language_id { get; set; }
        public string title { get; set; }
        public string unit { get; set; }
    }
}
