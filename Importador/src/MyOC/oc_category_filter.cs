/*
 * Row shape for oc_category_filter, pairing a category id with a filter id.
 */
namespace Importador.MyOC
{
    public class oc_category_filter
    {
        public int category_id { get; set; }
        public int filter_id { get; set; }
    }
}
