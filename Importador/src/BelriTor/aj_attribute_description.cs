/*
 * Holds an attribute name tied to an attribute_id and a language_id.
 */
namespace Importador.BelriTor
{
    public  class aj_attribute_description
    {
        public int attribute_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
