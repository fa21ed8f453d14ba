/*
 * Holds an attribute group row: only its id and sort_order value.
 */
namespace Importador.BelriTor
{
    public  class aj_attribute_group
    {
        public int attribute_group_id { get; set; }
        public int sort_order { get; set; }
    }
}
