/*
 * Links an information_id to a store_id; the row holds nothing else.
 */
namespace Importador.BelriTor
{
    public  class aj_information_to_store
    {
        public int information_id { get; set; }
        public int store_id { get; set; }
    }
}
