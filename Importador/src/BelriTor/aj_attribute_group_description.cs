/*
 * Holds an attribute group name tied to a group id and a language_id.
 */
namespace Importador.BelriTor
{
    public  class aj_attribute_group_description
    {
        public int attribute_group_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
