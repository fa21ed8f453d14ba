/*
 * Row shape for oc_geo_zone: an id, name and description strings, and DateTime date_added and
 * date_modified values.
 */
namespace Importador.MyOC
{
    using System;
    
    public class oc_geo_zone
    {
        public int geo_zone_id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public System.DateTime date_modified { get; set; }
        public System.DateTime date_added { get; set; }
    }
}
