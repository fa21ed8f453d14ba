/*
 * Plain mutable record with one settable property per value: mostly strings, plus integer counts,
 * decimal coordinates and scores, and one System.DateTime. It does no parsing or validation, so
 * each string keeps whatever text it is given.
 */
namespace Importador.MyOC
{
    public class oc_order_fraud
    {
        public int order_id { get; set; }
        public int customer_id { get; set; }
        public string country_match { get; set; }
        public string country_code { get; set; }
        public string high_risk_country { get; set; }
        public int distance { get; set; }
        public string ip_region { get; set; }
        public string ip_city { get; set; }
        /// <summary>
        /// These coordinates are decimal rather than double, so they keep exact decimal digits
        /// instead of binary floating-point approximations.
        /// </summary>
        public decimal ip_latitude { get; set; }
        public decimal ip_longitude { get; set; }
        public string ip_isp { get; set; }
        public string ip_org { get; set; }
        public int ip_asnum { get; set; }
        public string ip_user_type { get; set; }
        public string ip_country_confidence { get; set; }
        public string ip_region_confidence { get; set; }
        public string ip_city_confidence { get; set; }
        public string ip_postal_confidence { get; set; }
        public string ip_postal_code { get; set; }
        public int ip_accuracy_radius { get; set; }
        public string ip_net_speed_cell { get; set; }
        public int ip_metro_code { get; set; }
        public int ip_area_code { get; set; }
        public string ip_time_zone { get; set; }
        public string ip_region_name { get; set; }
        public string ip_domain { get; set; }
        public string ip_country_name { get; set; }
        public string ip_continent_code { get; set; }
        public string ip_corporate_proxy { get; set; }
        public string anonymous_proxy { get; set; }
        public int proxy_score { get; set; }
        public string is_trans_proxy { get; set; }
        public string free_mail { get; set; }
        public string carder_email { get; set; }
        public string high_risk_username { get; set; }
        public string high_risk_password { get; set; }
        public string bin_match { get; set; }
        public string bin_country { get; set; }
        public string bin_name_match { get; set; }
        public string bin_name { get; set; }
        public string bin_phone_match { get; set; }
        public string bin_phone { get; set; }
        public string customer_phone_in_billing_location { get; set; }
        public string ship_forward { get; set; }
        public string city_postal_match { get; set; }
        public string ship_city_postal_match { get; set; }
        /// <summary>
        /// score and risk_score are both decimal and are set independently; nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public decimal score { get; set; }
        public string explanation { get; set; }
        public decimal risk_score { get; set; }
        /// <summary>
        /// Integer properties default to 0, so a record that never had queries_remaining assigned
        /// reads as zero rather than as missing.
        /// </summary>
        public int queries_remaining { get; set; }
        public string maxmind_id { get; set; }
        public string error { get; set; }
        /// <summary>
        /// System.DateTime defaults to DateTime.MinValue when never set, so here an unset date
        /// cannot be told apart from that minimum value.
        /// </summary>
        public System.DateTime date_added { get; set; }
    }
}
