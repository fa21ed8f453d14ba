/*
 * Holds a banner row with an id, a name and a boolean status.
 */
namespace Importador.BelriTor
{
    public  class aj_banner
    {
        public int banner_id { get; set; }
        public string name { get; set; }
        public bool status { get; set; }
    }
}
