/*
 * Row shape for oc_information_to_store, pairing an information id with a store id.
 */
namespace Importador.MyOC
{
    public class oc_information_to_store
    {
        public int information_id { get; set; }
        public int store_id { get; set; }
    }
}
