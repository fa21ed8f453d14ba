/*
 * Row shape for oc_option_description: a name for each option id and language id.
 */
namespace Importador.MyOC
{
    public class oc_option_description
    {
        public int option_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
