/*
 * Pairs a manufacturer id with a store id and holds nothing else.
 */
namespace Importador.BelriTor
{
    public class aj_manufacturer_to_store
    {
        public int manufacturer_id { get; set; }
        public int store_id { get; set; }
    }
}
