/*
 * Plain record pairing an integer id with a query string and a keyword.
 */
namespace Importador.MyOC
{
    public class oc_url_alias
    {
        public int url_alias_id { get; set; }
        public string query { get; set; }
        public string keyword { get; set; }
    }
}
