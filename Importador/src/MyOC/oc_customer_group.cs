/*
 * Row shape for oc_customer_group: a group id, a sort order, an integer approval, and integer
 * display and required settings for company_id and tax_id.
 */
namespace Importador.MyOC
{
    public class oc_customer_group
    {
        public int customer_group_id { get; set; }
        public int approval { get; set; }
        public int company_id_display { get; set; }
        public int company_id_required { get; set; }
        public int tax_id_display { get; set; }
        public int tax_id_required { get; set; }
        public int sort_order { get; set; }
    }
}
