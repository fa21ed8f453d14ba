/*
 * Links a coupon_id to a category_id; the row holds nothing else.
 */
namespace Importador.BelriTor
{
    public  class aj_coupon_category
    {
        public int coupon_id { get; set; }
        public int category_id { get; set; }
    }
}
