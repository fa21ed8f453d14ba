/*
 * Row shape for oc_manufacturer_to_store, pairing a manufacturer id with a store id.
 */
namespace Importador.MyOC
{
    public class oc_manufacturer_to_store
    {
        public int manufacturer_id { get; set; }
        public int store_id { get; set; }
    }
}
