/*
 * Row shape for oc_filter_group_description: a name for each filter group and language id.
 */
namespace Importador.MyOC
{
    public class oc_filter_group_description
    {
        public int filter_group_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
