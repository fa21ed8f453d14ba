/*
 * Records an IP string against a customer_id; date_added stays DateTime.MinValue unless it is set.
 */
namespace Importador.BelriTor
{
    using System;
    
    public  class aj_customer_ip
    {
        public int customer_ip_id { get; set; }
        public int customer_id { get; set; }
        public string ip { get; set; }
        public System.DateTime date_added { get; set; }
    }
}
