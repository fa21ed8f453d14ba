/*
 * Holds a filter group's name tied to a group id and a language_id.
 */
namespace Importador.BelriTor
{
    public  class aj_filter_group_description
    {
        public int filter_group_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
