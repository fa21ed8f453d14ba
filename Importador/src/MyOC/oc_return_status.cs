/*
 * Plain record giving a return status's name for one language id.
 */
namespace Importador.MyOC
{
    public class oc_return_status
    {
        public int return_status_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
