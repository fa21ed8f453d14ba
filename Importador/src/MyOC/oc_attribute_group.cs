/*
 * Row shape for the oc_attribute_group set, holding a group id and sort order.
 */
namespace Importador.MyOC
{
    public class oc_attribute_group
    {
        public int attribute_group_id { get; set; }
        public int sort_order { get; set; }
    }
}
