/*
 * Holds a layout row: an integer id and a name string.
 */
namespace Importador.BelriTor
{
    public  class aj_layout
    {
        public int layout_id { get; set; }
        public string name { get; set; }
    }
}
