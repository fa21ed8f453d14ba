/*
 * An Entity Framework context exposes each oc_ entity set of the store database as a DbSet, so
 * importer code can query, add and remove rows through one object. The parameterless constructor
 * takes its connection from the configuration entry named ocaEntities. OnModelCreating refuses to
 * build a model from the classes, so the mapping has to come from model metadata reached through
 * that connection string. Callers create a context, work through the DbSet properties, and call
 * SaveChanges to write the tracked changes. Entity types such as oc_attribute have no navigation
 * properties, so related rows are matched in queries by their id fields.
 */
namespace Importador.MyOC
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    /// <summary>
    /// As a DbContext it tracks every entity it loads or is given until it is disposed. It is not
    /// thread-safe, so each unit of work should use its own short-lived instance.
    /// </summary>
    public class ocaEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes EF look the string up only in application configuration. If no
        /// entry named ocaEntities exists, using the context fails instead of falling back to a
        /// database chosen by convention.
        /// </summary>
        public ocaEntities()
            : base("name=ocaEntities")
        {
        }
    
        /// <summary>
        /// EF runs this only when it must build the model from the classes, as with a plain
        /// provider connection string lacking model metadata. Throwing
        /// UnintentionalCodeFirstException stops that path, so the classes are never turned into a
        /// schema on their own. It also means property and set names here must keep matching the
        /// metadata model.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each property name is the entity set name matched against the model metadata, and its
        /// type argument is that set's row class. A set added here without a matching entity set in
        /// the model fails when it is used.
        /// </summary>
        public DbSet<oc_address> oc_address { get; set; }
        public DbSet<oc_affiliate> oc_affiliate { get; set; }
        public DbSet<oc_affiliate_transaction> oc_affiliate_transaction { get; set; }
        /// <summary>
        /// The attribute sets relate through ids. oc_attribute rows carry attribute_group_id, and
        /// both description sets pair an id with a language_id and a name.
        /// </summary>
        public DbSet<oc_attribute> oc_attribute { get; set; }
        public DbSet<oc_attribute_description> oc_attribute_description { get; set; }
        public DbSet<oc_attribute_group> oc_attribute_group { get; set; }
        public DbSet<oc_attribute_group_description> oc_attribute_group_description { get; set; }
        /// <summary>
        /// oc_banner_image rows point to a banner through banner_id. oc_banner_image_description
        /// rows repeat banner_id next to banner_image_id, so a banner's id appears in both child
        /// sets.
        /// </summary>
        public DbSet<oc_banner> oc_banner { get; set; }
        public DbSet<oc_banner_image> oc_banner_image { get; set; }
        public DbSet<oc_banner_image_description> oc_banner_image_description { get; set; }
        public DbSet<oc_category> oc_category { get; set; }
        public DbSet<oc_category_description> oc_category_description { get; set; }
        /// <summary>
        /// These category link sets hold only ids and, for paths, a level. They reference
        /// categories by category_id, so each is read by filtering on that id.
        /// </summary>
        public DbSet<oc_category_filter> oc_category_filter { get; set; }
        public DbSet<oc_category_path> oc_category_path { get; set; }
        public DbSet<oc_category_to_layout> oc_category_to_layout { get; set; }
        public DbSet<oc_category_to_store> oc_category_to_store { get; set; }
        public DbSet<oc_country> oc_country { get; set; }
        public DbSet<oc_coupon> oc_coupon { get; set; }
        public DbSet<oc_coupon_category> oc_coupon_category { get; set; }
        public DbSet<oc_coupon_history> oc_coupon_history { get; set; }
        public DbSet<oc_coupon_product> oc_coupon_product { get; set; }
        public DbSet<oc_currency> oc_currency { get; set; }
        /// <summary>
        /// oc_custom_field_value rows point back to a field through custom_field_id.
        /// oc_customer_field carries a customer_id along with both custom_field_id and
        /// custom_field_value_id.
        /// </summary>
        public DbSet<oc_custom_field> oc_custom_field { get; set; }
        public DbSet<oc_custom_field_description> oc_custom_field_description { get; set; }
        public DbSet<oc_custom_field_to_customer_group> oc_custom_field_to_customer_group { get; set; }
        public DbSet<oc_custom_field_value> oc_custom_field_value { get; set; }
        public DbSet<oc_custom_field_value_description> oc_custom_field_value_description { get; set; }
        public DbSet<oc_customer> oc_customer { get; set; }
        public DbSet<oc_customer_ban_ip> oc_customer_ban_ip { get; set; }
        public DbSet<oc_customer_field> oc_customer_field { get; set; }
        public DbSet<oc_customer_group> oc_customer_group { get; set; }
        public DbSet<oc_customer_group_description> oc_customer_group_description { get; set; }
        public DbSet<oc_customer_history> oc_customer_history { get; set; }
        public DbSet<oc_customer_ip> oc_customer_ip { get; set; }
        public DbSet<oc_customer_online> oc_customer_online { get; set; }
        public DbSet<oc_customer_reward> oc_customer_reward { get; set; }
        public DbSet<oc_customer_transaction> oc_customer_transaction { get; set; }
        /// <summary>
        /// oc_download_description rows match oc_download by download_id and add a language_id and
        /// a name.
        /// </summary>
        public DbSet<oc_download> oc_download { get; set; }
        public DbSet<oc_download_description> oc_download_description { get; set; }
        public DbSet<oc_extension> oc_extension { get; set; }
        /// <summary>
        /// oc_filter rows carry filter_group_id, which links them to oc_filter_group and its
        /// per-language description rows.
        /// </summary>
        public DbSet<oc_filter> oc_filter { get; set; }
        public DbSet<oc_filter_description> oc_filter_description { get; set; }
        public DbSet<oc_filter_group> oc_filter_group { get; set; }
        public DbSet<oc_filter_group_description> oc_filter_group_description { get; set; }
        public DbSet<oc_geo_zone> oc_geo_zone { get; set; }
        /// <summary>
        /// The information link sets match oc_information by information_id and add store and, for
        /// layouts, layout ids.
        /// </summary>
        public DbSet<oc_information> oc_information { get; set; }
        public DbSet<oc_information_description> oc_information_description { get; set; }
        public DbSet<oc_information_to_layout> oc_information_to_layout { get; set; }
        public DbSet<oc_information_to_store> oc_information_to_store { get; set; }
        public DbSet<oc_language> oc_language { get; set; }
        public DbSet<oc_layout> oc_layout { get; set; }
        public DbSet<oc_layout_route> oc_layout_route { get; set; }
        /// <summary>
        /// oc_length_class_description rows match oc_length_class by length_class_id and add a
        /// language id with title and unit strings.
        /// </summary>
        public DbSet<oc_length_class> oc_length_class { get; set; }
        public DbSet<oc_length_class_description> oc_length_class_description { get; set; }
        public DbSet<oc_manufacturer> oc_manufacturer { get; set; }
        public DbSet<oc_manufacturer_to_store> oc_manufacturer_to_store { get; set; }
        /// <summary>
        /// oc_option_description rows match oc_option by option_id and add language_id and name.
        /// </summary>
        public DbSet<oc_option> oc_option { get; set; }
        public DbSet<oc_option_description> oc_option_description { get; set; }
        public DbSet<oc_option_value> oc_option_value { get; set; }
        public DbSet<oc_option_value_description> oc_option_value_description { get; set; }
        public DbSet<oc_order> oc_order { get; set; }
        public DbSet<oc_order_download> oc_order_download { get; set; }
        public DbSet<oc_order_field> oc_order_field { get; set; }
        public DbSet<oc_order_fraud> oc_order_fraud { get; set; }
        public DbSet<oc_order_history> oc_order_history { get; set; }
        public DbSet<oc_order_option> oc_order_option { get; set; }
        public DbSet<oc_order_product> oc_order_product { get; set; }
        public DbSet<oc_order_recurring> oc_order_recurring { get; set; }
        public DbSet<oc_order_recurring_transaction> oc_order_recurring_transaction { get; set; }
        public DbSet<oc_order_status> oc_order_status { get; set; }
        public DbSet<oc_order_total> oc_order_total { get; set; }
        public DbSet<oc_order_voucher> oc_order_voucher { get; set; }
        public DbSet<oc_product> oc_product { get; set; }
        public DbSet<oc_product_attribute> oc_product_attribute { get; set; }
        public DbSet<oc_product_description> oc_product_description { get; set; }
        public DbSet<oc_product_discount> oc_product_discount { get; set; }
        public DbSet<oc_product_filter> oc_product_filter { get; set; }
        public DbSet<oc_product_image> oc_product_image { get; set; }
        public DbSet<oc_product_option> oc_product_option { get; set; }
        public DbSet<oc_product_option_value> oc_product_option_value { get; set; }
        public DbSet<oc_product_profile> oc_product_profile { get; set; }
        public DbSet<oc_product_recurring> oc_product_recurring { get; set; }
        public DbSet<oc_product_related> oc_product_related { get; set; }
        public DbSet<oc_product_reward> oc_product_reward { get; set; }
        public DbSet<oc_product_special> oc_product_special { get; set; }
        public DbSet<oc_product_to_category> oc_product_to_category { get; set; }
        public DbSet<oc_product_to_download> oc_product_to_download { get; set; }
        public DbSet<oc_product_to_layout> oc_product_to_layout { get; set; }
        public DbSet<oc_product_to_store> oc_product_to_store { get; set; }
        public DbSet<oc_profile> oc_profile { get; set; }
        public DbSet<oc_profile_description> oc_profile_description { get; set; }
        public DbSet<oc_return> oc_return { get; set; }
        public DbSet<oc_return_action> oc_return_action { get; set; }
        public DbSet<oc_return_history> oc_return_history { get; set; }
        public DbSet<oc_return_reason> oc_return_reason { get; set; }
        public DbSet<oc_return_status> oc_return_status { get; set; }
        public DbSet<oc_review> oc_review { get; set; }
        public DbSet<oc_setting> oc_setting { get; set; }
        public DbSet<oc_stock_status> oc_stock_status { get; set; }
        public DbSet<oc_store> oc_store { get; set; }
        public DbSet<oc_tax_class> oc_tax_class { get; set; }
        public DbSet<oc_tax_rate> oc_tax_rate { get; set; }
        public DbSet<oc_tax_rate_to_customer_group> oc_tax_rate_to_customer_group { get; set; }
        public DbSet<oc_tax_rule> oc_tax_rule { get; set; }
        public DbSet<oc_url_alias> oc_url_alias { get; set; }
        public DbSet<oc_user> oc_user { get; set; }
        public DbSet<oc_user_group> oc_user_group { get; set; }
        public DbSet<oc_voucher> oc_voucher { get; set; }
        public DbSet<oc_voucher_history> oc_voucher_history { get; set; }
        public DbSet<oc_voucher_theme> oc_voucher_theme { get; set; }
        public DbSet<oc_voucher_theme_description> oc_voucher_theme_description { get; set; }
        public DbSet<oc_weight_class> oc_weight_class { get; set; }
        public DbSet<oc_weight_class_description> oc_weight_class_description { get; set; }
        public DbSet<oc_zone> oc_zone { get; set; }
        public DbSet<oc_zone_to_geo_zone> oc_zone_to_geo_zone { get; set; }
    }
}
