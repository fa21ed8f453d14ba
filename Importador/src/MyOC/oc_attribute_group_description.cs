/*
 * Row shape for oc_attribute_group_description: a name for each attribute group and language id.
 */
namespace Importador.MyOC
{
    public class oc_attribute_group_description
    {
        public int attribute_group_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
