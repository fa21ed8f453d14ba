/*
 * Plain data carrier for one fraud-check result linked to an order and a customer. Each member is
 * a public auto-property with no validation, so whatever a caller assigns is stored and returned
 * unchanged.
 */
using System;

namespace Importador.BelriTor
{
     public class aj_order_fraud
    {
         public int order_id { get; set; }
         public int customer_id { get; set; }
         /// <summary>
         /// Flags such as this one are typed string rather than bool, so values stay as raw text
         /// and any check on them must compare text.
         /// </summary>
         public string country_match { get; set; }
         public string country_code { get; set; }
         public string high_risk_country { get; set; }
         /// <summary>
         /// Integer fields default to 0 when never set, which cannot be told apart from a stored
         /// zero.
         /// </summary>
         public int distance { get; set; }
         public string ip_region { get; set; }
         public string ip_city { get; set; }
         /// <summary>
         /// Coordinates are decimal, so source digits are kept without binary floating-point
         /// rounding.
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
         /// score and risk_score are separate decimal fields, and nothing here relates or bounds
         /// them.
         /// </summary>
         public decimal score { get; set; }
         public string explanation { get; set; }
         public decimal risk_score { get; set; }
         public int queries_remaining { get; set; }
         public string maxmind_id { get; set; }
         public string error { get; set; }
         /// <summary>
         /// Defaults to DateTime.MinValue if never assigned, and this class applies no time-zone
         /// handling.
         /// </summary>
         public DateTime date_added { get; set; }
    }
}
