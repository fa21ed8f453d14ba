/*
 * Row shape for oc_attribute_description: a name for each attribute id and language id.
 */
namespace Importador.MyOC
{
    public class oc_attribute_description
    {
        public int attribute_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
