/*
 * Row shape for oc_coupon_category, pairing a coupon id with a category id.
 */
namespace Importador.MyOC
{
    public class oc_coupon_category
    {
        public int coupon_id { get; set; }
        public int category_id { get; set; }
    }
}
