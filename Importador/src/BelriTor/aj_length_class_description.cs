 
/*
 * Per-language title and unit for a length class, keyed by class and language ids.
 */
namespace Importador.BelriTor
{
    public class aj_length_class_description
    {
        public int length_class_id { get; set; }
        public int language_id { get; set; }
        public string title { get; set; }
        public string unit { get; set; }
    }
}
