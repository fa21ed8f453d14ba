/*
 * Holds a download's filename and mask strings; date_added is DateTime.MinValue until it is
 * assigned.
 */
namespace Importador.BelriTor
{
    using System;
    
    public  class aj_download
    {
        public int download_id { get; set; }
        public string filename { get; set; }
        public string mask { get; set; }
        public System.DateTime date_added { get; set; }
    }
}
