/*
 * Maps a query string to a keyword under one alias id.
 */
namespace Importador.BelriTor
{
    public class aj_url_alias
    {
        public int url_alias_id { get; set; }
        public string query { get; set; }
        public string keyword { get; set; }
    }
}
