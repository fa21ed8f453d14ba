/*
 * Row shape for oc_download: an id, filename and mask strings, an integer remaining and a DateTime
 * date_added.
 */
namespace Importador.MyOC
{
    using System;
    
    public class oc_download
    {
        public int download_id { get; set; }
        public string filename { get; set; }
        public string mask { get; set; }
        public int remaining { get; set; }
        public System.DateTime date_added { get; set; }
    }
}
