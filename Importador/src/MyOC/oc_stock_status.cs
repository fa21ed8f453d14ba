/*
 * Plain record giving a stock status's name for one language id.
 */
namespace Importador.MyOC
{
    public class oc_stock_status
    {
        public int stock_status_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
