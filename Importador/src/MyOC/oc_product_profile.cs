/*
 * Plain triple of integer identifiers: product, profile and customer group ids.
 */
namespace Importador.MyOC
{
    public class oc_product_profile
    {
        public int product_id { get; set; }
        public int profile_id { get; set; }
        public int customer_group_id { get; set; }
    }
}
