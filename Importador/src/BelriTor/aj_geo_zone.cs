/*
 * Holds a geo zone's name and description with two non-nullable DateTime stamps, date_added and
 * date_modified, which stay DateTime.MinValue unless assigned.
 */
namespace Importador.BelriTor
{
    using System;
    
    public  class aj_geo_zone
    {
        public int geo_zone_id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public System.DateTime date_modified { get; set; }
        public System.DateTime date_added { get; set; }
    }
}
