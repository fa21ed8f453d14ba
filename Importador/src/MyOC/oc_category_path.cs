/*
 * Row shape for oc_category_path: a category id, a path id and an integer level.
 */
namespace Importador.MyOC
{
    public class oc_category_path
    {
        public int category_id { get; set; }
        public int path_id { get; set; }
        public int level { get; set; }
    }
}
