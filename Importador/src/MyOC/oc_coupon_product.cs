/*
 * Row shape for oc_coupon_product: its own id plus coupon and product ids.
 */
namespace Importador.MyOC
{
    public class oc_coupon_product
    {
        public int coupon_product_id { get; set; }
        public int coupon_id { get; set; }
        public int product_id { get; set; }
    }
}
