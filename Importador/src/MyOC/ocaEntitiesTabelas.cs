namespace Importador.MyOC
{
    // The tables of ocaEntities that the export does not touch: the sets are mapped, no column is read here.
    public  class oc_address
    {
    }

    /// <summary>
    /// These classes carry only the table names. Any property added to one becomes a column the
    /// mapping expects in that table.
    /// </summary>
    public  class oc_affiliate
    {
    }

    public  class oc_affiliate_transaction
    {
    }

    public  class oc_category
    {
    }

    public  class oc_category_description
    {
    }

    public  class oc_country
    {
    }

    public  class oc_coupon
    {
    }

    public  class oc_coupon_history
    {
    }

    public  class oc_currency
    {
    }

    public  class oc_custom_field_value_description
    {
    }

    public  class oc_customer
    {
    }

    public  class oc_customer_group_description
    {
    }

    public  class oc_customer_history
    {
    }

    public  class oc_customer_online
    {
    }

    public  class oc_customer_reward
    {
    }

    public  class oc_customer_transaction
    {
    }

    public  class oc_filter_description
    {
    }

    public  class oc_information_description
    {
    }

    public  class oc_language
    {
    }

    public  class oc_layout_route
    {
    }

    public  class oc_manufacturer
    {
    }

    public  class oc_option_value
    {
    }

    public  class oc_option_value_description
    {
    }

    public  class oc_order
    {
    }

    public  class oc_order_history
    {
    }

    public  class oc_order_option
    {
    }

    public  class oc_order_product
    {
    }

    public  class oc_order_recurring
    {
    }

    public  class oc_order_total
    {
    }

    public  class oc_order_voucher
    {
    }

    public  class oc_product_attribute
    {
    }

    public  class oc_product_discount
    {
    }

    public  class oc_product_image
    {
    }

    public  class oc_product_option
    {
    }

    public  class oc_product_option_value
    {
    }

    public  class oc_product_reward
    {
    }

    public  class oc_product_special
    {
    }

    public  class oc_profile
    {
    }

    public  class oc_return
    {
    }

    public  class oc_return_history
    {
    }

    public  class oc_review
    {
    }

    public  class oc_setting
    {
    }

    public  class oc_store
    {
    }

    public  class oc_tax_rate
    {
    }

    public  class oc_tax_rule
    {
    }

    public  class oc_user
    {
    }

    public  class oc_voucher
    {
    }

    public  class oc_voucher_history
    {
    }

    public  class oc_zone
    {
    }

    public  class oc_zone_to_geo_zone
    {
    }
}
