/*
 * Pairs a category_id with a path_id at an integer level value.
 */
namespace Importador.BelriTor
{
    public  class aj_category_path
    {
        public int category_id { get; set; }
        public int path_id { get; set; }
        public int level { get; set; }
    }
}
