/*
 * Links a coupon to a product, with its own coupon_product_id row id.
 */
namespace Importador.BelriTor
{
    public  class aj_coupon_product
    {
        public int coupon_product_id { get; set; }
        public int coupon_id { get; set; }
        public int product_id { get; set; }
    }
}
