/*
 * Holds a custom field's name tied to a custom_field_id and a language_id.
 */
namespace Importador.BelriTor
{
    public  class aj_custom_field_description
    {
        public int custom_field_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
