/*
 * Plain record linking an integer status id and a language id to a name.
 */
namespace Importador.MyOC
{
    public class oc_order_status
    {
        public int order_status_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
