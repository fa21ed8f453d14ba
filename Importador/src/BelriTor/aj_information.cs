/*
 * Holds an information row with integer bottom and sort_order values and a boolean status.
 */
namespace Importador.BelriTor
{
    public  class aj_information
    {
        public int information_id { get; set; }
        public int bottom { get; set; }
        public int sort_order { get; set; }
        public bool status { get; set; }
    }
}
