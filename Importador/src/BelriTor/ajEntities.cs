/*
 * Gives the importer an Entity Framework session over the aj_ entity sets. A caller creates an
 * ajEntities, queries or adds rows through its DbSet properties, and calls SaveChanges to write
 * the tracked changes. The mapping is not built from these classes by convention. The constructor
 * takes a named connection string, and OnModelCreating refuses Code First, so the mapping has to
 * come from model metadata referenced by that connection string. Entity classes such as
 * aj_category_path and aj_filter carry only scalar properties and no navigation properties, so
 * related rows are matched through their integer id fields in queries.
 */
namespace Importador.BelriTor
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class ajEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look up the connection string by name in the
        /// application's configuration file. If no entry called ajEntities exists, it throws
        /// instead of treating the text as a database name or a raw connection string. Each
        /// instance opens its connection when needed and tracks its own entities, so an entity
        /// loaded through one ajEntities is not tracked by another instance.
        /// </summary>
        public ajEntities()
            : base("name=ajEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Entity Framework calls OnModelCreating only when it builds the model from the
            // classes in code. With a connection string that carries model metadata, this call
            // does not happen. If the configured string is a plain provider connection string
            // instead, the first query or SaveChanges reaches this line and fails with
            // UnintentionalCodeFirstException. Without the throw, Entity Framework would derive a
            // mapping from the entity classes by its own naming conventions.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// The DbContext constructor fills in each DbSet property, and each one stands for one
        /// entity set of the model. LINQ over a set is translated to SQL and runs when it is
        /// enumerated; for example, aj_address.Count() issues one count query. Add only marks an
        /// entity as new, and nothing reaches the database until SaveChanges is called on the same
        /// ajEntities.
        /// </summary>
        public DbSet<aj_address> aj_address { get; set; }
        public DbSet<aj_affiliate> aj_affiliate { get; set; }
        public DbSet<aj_affiliate_activity> aj_affiliate_activity { get; set; }
        public DbSet<aj_affiliate_login> aj_affiliate_login { get; set; }
        public DbSet<aj_affiliate_transaction> aj_affiliate_transaction { get; set; }
        public DbSet<aj_api> aj_api { get; set; }
        public DbSet<aj_attribute> aj_attribute { get; set; }
        /// <summary>
        /// aj_attribute_description carries attribute_id and language_id beside name, so a lookup
        /// that filters on attribute_id alone is not limited to one language.
        /// </summary>
        public DbSet<aj_attribute_description> aj_attribute_description { get; set; }
        public DbSet<aj_attribute_group> aj_attribute_group { get; set; }
        public DbSet<aj_attribute_group_description> aj_attribute_group_description { get; set; }
        public DbSet<aj_banner> aj_banner { get; set; }
        public DbSet<aj_banner_image> aj_banner_image { get; set; }
        public DbSet<aj_banner_image_description> aj_banner_image_description { get; set; }
        public DbSet<aj_category> aj_category { get; set; }
        public DbSet<aj_category_description> aj_category_description { get; set; }
        public DbSet<aj_category_filter> aj_category_filter { get; set; }
        /// <summary>
        /// aj_category_path rows expose only category_id, path_id and level, so reaching a
        /// category's path rows means filtering this set on category_id; no navigation property
        /// does it.
        /// </summary>
        public DbSet<aj_category_path> aj_category_path { get; set; }
        public DbSet<aj_category_to_layout> aj_category_to_layout { get; set; }
        public DbSet<aj_category_to_store> aj_category_to_store { get; set; }
        public DbSet<aj_country> aj_country { get; set; }
        public DbSet<aj_coupon> aj_coupon { get; set; }
        public DbSet<aj_coupon_category> aj_coupon_category { get; set; }
        public DbSet<aj_coupon_history> aj_coupon_history { get; set; }
        public DbSet<aj_coupon_product> aj_coupon_product { get; set; }
        public DbSet<aj_currency> aj_currency { get; set; }
        public DbSet<aj_custom_field> aj_custom_field { get; set; }
        public DbSet<aj_custom_field_customer_group> aj_custom_field_customer_group { get; set; }
        public DbSet<aj_custom_field_description> aj_custom_field_description { get; set; }
        public DbSet<aj_custom_field_value> aj_custom_field_value { get; set; }
        public DbSet<aj_custom_field_value_description> aj_custom_field_value_description { get; set; }
        public DbSet<aj_customer> aj_customer { get; set; }
        public DbSet<aj_customer_activity> aj_customer_activity { get; set; }
        public DbSet<aj_customer_ban_ip> aj_customer_ban_ip { get; set; }
        public DbSet<aj_customer_group> aj_customer_group { get; set; }
        public DbSet<aj_customer_group_description> aj_customer_group_description { get; set; }
        public DbSet<aj_customer_history> aj_customer_history { get; set; }
        /// <summary>
        /// aj_customer_ip.date_added is a non-nullable DateTime, so an entity added here without
        /// setting it is sent with DateTime.MinValue.
        /// </summary>
        public DbSet<aj_customer_ip> aj_customer_ip { get; set; }
        public DbSet<aj_customer_login> aj_customer_login { get; set; }
        public DbSet<aj_customer_online> aj_customer_online { get; set; }
        public DbSet<aj_customer_reward> aj_customer_reward { get; set; }
        public DbSet<aj_customer_transaction> aj_customer_transaction { get; set; }
        public DbSet<aj_download> aj_download { get; set; }
        public DbSet<aj_download_description> aj_download_description { get; set; }
        public DbSet<aj_event> aj_event { get; set; }
        public DbSet<aj_extension> aj_extension { get; set; }
        public DbSet<aj_filter> aj_filter { get; set; }
        public DbSet<aj_filter_description> aj_filter_description { get; set; }
        public DbSet<aj_filter_group> aj_filter_group { get; set; }
        public DbSet<aj_filter_group_description> aj_filter_group_description { get; set; }
        public DbSet<aj_geo_zone> aj_geo_zone { get; set; }
        public DbSet<aj_information> aj_information { get; set; }
        public DbSet<aj_information_description> aj_information_description { get; set; }
        public DbSet<aj_information_to_layout> aj_information_to_layout { get; set; }
        public DbSet<aj_information_to_store> aj_information_to_store { get; set; }
        public DbSet<aj_language> aj_language { get; set; }
        public DbSet<aj_layout> aj_layout { get; set; }
        public DbSet<aj_layout_module> aj_layout_module { get; set; }
        public DbSet<aj_layout_route> aj_layout_route { get; set; }
        public DbSet<aj_length_class> aj_length_class { get; set; }
        public DbSet<aj_length_class_description> aj_length_class_description { get; set; }
        public DbSet<aj_location> aj_location { get; set; }
        public DbSet<aj_manufacturer> aj_manufacturer { get; set; }
        public DbSet<aj_manufacturer_to_store> aj_manufacturer_to_store { get; set; }
        public DbSet<aj_marketing> aj_marketing { get; set; }
        public DbSet<aj_modification> aj_modification { get; set; }
        public DbSet<aj_module> aj_module { get; set; }
        public DbSet<aj_option> aj_option { get; set; }
        public DbSet<aj_option_description> aj_option_description { get; set; }
        public DbSet<aj_option_value> aj_option_value { get; set; }
        public DbSet<aj_option_value_description> aj_option_value_description { get; set; }
        public DbSet<aj_order> aj_order { get; set; }
        public DbSet<aj_order_custom_field> aj_order_custom_field { get; set; }
        public DbSet<aj_order_fraud> aj_order_fraud { get; set; }
        public DbSet<aj_order_history> aj_order_history { get; set; }
        public DbSet<aj_order_option> aj_order_option { get; set; }
        public DbSet<aj_order_product> aj_order_product { get; set; }
        public DbSet<aj_order_recurring> aj_order_recurring { get; set; }
        public DbSet<aj_order_recurring_transaction> aj_order_recurring_transaction { get; set; }
        public DbSet<aj_order_status> aj_order_status { get; set; }
        public DbSet<aj_order_total> aj_order_total { get; set; }
        public DbSet<aj_order_voucher> aj_order_voucher { get; set; }
        public DbSet<aj_product> aj_product { get; set; }
        public DbSet<aj_product_attribute> aj_product_attribute { get; set; }
        public DbSet<aj_product_description> aj_product_description { get; set; }
        public DbSet<aj_product_discount> aj_product_discount { get; set; }
        public DbSet<aj_product_filter> aj_product_filter { get; set; }
        public DbSet<aj_product_image> aj_product_image { get; set; }
        public DbSet<aj_product_option> aj_product_option { get; set; }
        public DbSet<aj_product_option_value> aj_product_option_value { get; set; }
        public DbSet<aj_product_recurring> aj_product_recurring { get; set; }
        public DbSet<aj_product_related> aj_product_related { get; set; }
        public DbSet<aj_product_reward> aj_product_reward { get; set; }
        public DbSet<aj_product_special> aj_product_special { get; set; }
        public DbSet<aj_product_to_category> aj_product_to_category { get; set; }
        public DbSet<aj_product_to_download> aj_product_to_download { get; set; }
        public DbSet<aj_product_to_layout> aj_product_to_layout { get; set; }
        public DbSet<aj_product_to_store> aj_product_to_store { get; set; }
        public DbSet<aj_recurring> aj_recurring { get; set; }
        public DbSet<aj_recurring_description> aj_recurring_description { get; set; }
        public DbSet<aj_return> aj_return { get; set; }
        public DbSet<aj_return_action> aj_return_action { get; set; }
        public DbSet<aj_return_history> aj_return_history { get; set; }
        public DbSet<aj_return_reason> aj_return_reason { get; set; }
        public DbSet<aj_return_status> aj_return_status { get; set; }
        public DbSet<aj_review> aj_review { get; set; }
        public DbSet<aj_setting> aj_setting { get; set; }
        public DbSet<aj_stock_status> aj_stock_status { get; set; }
        public DbSet<aj_store> aj_store { get; set; }
        public DbSet<aj_tax_class> aj_tax_class { get; set; }
        public DbSet<aj_tax_rate> aj_tax_rate { get; set; }
        public DbSet<aj_tax_rate_to_customer_group> aj_tax_rate_to_customer_group { get; set; }
        public DbSet<aj_tax_rule> aj_tax_rule { get; set; }
        public DbSet<aj_upload> aj_upload { get; set; }
        public DbSet<aj_url_alias> aj_url_alias { get; set; }
        public DbSet<aj_user> aj_user { get; set; }
        public DbSet<aj_user_group> aj_user_group { get; set; }
        public DbSet<aj_voucher> aj_voucher { get; set; }
        public DbSet<aj_voucher_history> aj_voucher_history { get; set; }
        public DbSet<aj_voucher_theme> aj_voucher_theme { get; set; }
        public DbSet<aj_voucher_theme_description> aj_voucher_theme_description { get; set; }
        public DbSet<aj_weight_class> aj_weight_class { get; set; }
        public DbSet<aj_weight_class_description> aj_weight_class_description { get; set; }
        public DbSet<aj_zone> aj_zone { get; set; }
        public DbSet<aj_zone_to_geo_zone> aj_zone_to_geo_zone { get; set; }
    }
}
