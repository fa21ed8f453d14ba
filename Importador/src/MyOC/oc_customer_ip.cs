/*
 * Row shape for oc_customer_ip: its id, a customer id, an ip string and a DateTime date_added.
 */
namespace Importador.MyOC
{
    using System;
    
    public class oc_customer_ip
    {
        public int customer_ip_id { get; set; }
        public int customer_id { get; set; }
        public string ip { get; set; }
        public System.DateTime date_added { get; set; }
    }
}
