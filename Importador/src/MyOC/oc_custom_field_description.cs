/*
 * Row shape for oc_custom_field_description: a name for each custom field and language id.
 */
namespace Importador.MyOC
{
    public class oc_custom_field_description
    {
        public int custom_field_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
