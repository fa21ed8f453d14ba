/*
 * Holds one IP address string under a customer_ban_ip_id row id.
 */
namespace Importador.BelriTor
{
    public  class aj_customer_ban_ip
    {
        public int customer_ban_ip_id { get; set; }
        public string ip { get; set; }
    }
}
