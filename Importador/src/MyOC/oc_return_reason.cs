/*
 * Plain record giving a return reason's name for one language id.
 */
namespace Importador.MyOC
{
    public class oc_return_reason
    {
        public int return_reason_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
