/*
 * Row shape for the oc_attribute set: attribute id, group id and sort order.
 */
namespace Importador.MyOC
{
    public class oc_attribute
    {
        public int attribute_id { get; set; }
        public int attribute_group_id { get; set; }
        public int sort_order { get; set; }
    }
}
