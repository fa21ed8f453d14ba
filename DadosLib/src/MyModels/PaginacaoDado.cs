/*
 * Holds the paging and sort state for a table: page size, current page, sort column and direction,
 * sort options, total record count and the page count derived from that total.
 */
using System.Collections.Generic;

namespace DadosLib.MyModels
{
    public class OrderItemDado
    {
        public int codigo { get; set; }
        public string nome { get; set; }
    }
    public class PaginacaoDado
    {
        private int pageSize;
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }
        public int CurrentPage { get; set; }
        public int OrderBy { get; set; }
        public bool Desc { get; set; }
        private List<OrderItemDado> ordenarLista = new List<OrderItemDado>();
        public List<OrderItemDado> OrdenarLista 
        { 
            get { return ordenarLista; } 
            set { ordenarLista = value; }
        }
        public int PagCount { get; set; }
        private long count = 0;
        public long Count
        {
            get { return count; }
            set
            {
                count = value;
                // PagCount is recomputed only when Count is set and PageSize is positive, so set
                // PageSize first; with a zero page size PagCount keeps its old value.
                if (PageSize > 0)
                {
                    // This is ceiling division: a count of 45 with a page size of 10 gives 4, and
                    // the remainder of 5 raises it to 5 pages.
                    PagCount = (int)(count / PageSize);
                    if ((count % PageSize) > 0)
                    {
                        PagCount++;
                    }
                }
            }
        }
    }
}
