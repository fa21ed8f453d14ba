/*
 * Row shape for oc_length_class_description: title and unit strings for each length class and
 * language id.
 */
namespace Importador.MyOC
{
    public class oc_length_class_description
    {
        public int length_class_id { get; set; }
        public int language_id { get; set; }
        public string title { get; set; }
        public string unit { get; set; }
    }
}
