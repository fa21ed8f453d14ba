namespace Importador.BelriTor
{
    // The tables of ajEntities that the export does not touch: the sets are mapped, no column is read here.
    public  class aj_address
    {
    }

    /// <summary>
    /// These classes carry only the table names. Any property added to one becomes a column the
    /// mapping expects in that table.
    /// </summary>
    public  class aj_affiliate
    {
    }

    public  class aj_affiliate_activity
    {
    }

    public  class aj_affiliate_login
    {
    }

    public  class aj_affiliate_transaction
    {
    }

    public  class aj_api
    {
    }

    public  class aj_banner_image
    {
    }

    public  class aj_category
    {
    }

    public  class aj_category_description
    {
    }

    public  class aj_country
    {
    }

    public  class aj_coupon
    {
    }

    public  class aj_coupon_history
    {
    }

    public  class aj_currency
    {
    }

    public  class aj_custom_field
    {
    }

    public  class aj_custom_field_value_description
    {
    }

    public  class aj_customer
    {
    }

    public  class aj_customer_activity
    {
    }

    public  class aj_customer_group_description
    {
    }

    public  class aj_customer_history
    {
    }

    public  class aj_customer_login
    {
    }

    public  class aj_customer_online
    {
    }

    public  class aj_customer_reward
    {
    }

    public  class aj_customer_transaction
    {
    }

    public  class aj_event
    {
    }

    public  class aj_filter_description
    {
    }

    public  class aj_information_description
    {
    }

    public  class aj_language
    {
    }

    public  class aj_layout_module
    {
    }

    public  class aj_layout_route
    {
    }

    public  class aj_location
    {
    }

    public  class aj_manufacturer
    {
    }

    public  class aj_marketing
    {
    }

    public  class aj_modification
    {
    }

    public  class aj_option_value
    {
    }

    public  class aj_option_value_description
    {
    }

    public  class aj_order
    {
    }

    public  class aj_order_custom_field
    {
    }

    public  class aj_order_history
    {
    }

    public  class aj_order_option
    {
    }

    public  class aj_order_product
    {
    }

    public  class aj_order_recurring
    {
    }

    public  class aj_order_recurring_transaction
    {
    }

    public  class aj_order_total
    {
    }

    public  class aj_order_voucher
    {
    }

    public  class aj_product_attribute
    {
    }

    public  class aj_product_discount
    {
    }

    public  class aj_product_image
    {
    }

    public  class aj_product_option
    {
    }

    public  class aj_product_option_value
    {
    }

    public  class aj_product_reward
    {
    }

    public  class aj_product_special
    {
    }

    public  class aj_recurring
    {
    }

    public  class aj_return
    {
    }

    public  class aj_return_history
    {
    }

    public  class aj_review
    {
    }

    public  class aj_setting
    {
    }

    public  class aj_store
    {
    }

    public  class aj_tax_rate
    {
    }

    public  class aj_tax_rule
    {
    }

    public  class aj_upload
    {
    }

    public  class aj_user
    {
    }

    public  class aj_voucher
    {
    }

    public  class aj_voucher_history
    {
    }

    public  class aj_zone
    {
    }

    public  class aj_zone_to_geo_zone
    {
    }
}
