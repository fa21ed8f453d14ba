/*
 * Plain record giving a profile's name for one language id.
 */
namespace Importador.MyOC
{
    public class oc_profile_description
    {
        public int profile_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
