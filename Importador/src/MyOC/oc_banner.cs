/*
 * Row shape for oc_banner: a banner id, a name and a boolean status.
 */
namespace Importador.MyOC
{
    public class oc_banner
    {
        public int banner_id { get; set; }
        public string name { get; set; }
        public bool status { get; set; }
    }
}
