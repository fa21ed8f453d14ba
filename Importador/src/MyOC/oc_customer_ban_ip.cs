/*
 * Row shape for oc_customer_ban_ip, holding an integer id and an ip string.
 */
namespace Importador.MyOC
{
    public class oc_customer_ban_ip
    {
        public int customer_ban_ip_id { get; set; }
        public string ip { get; set; }
    }
}
