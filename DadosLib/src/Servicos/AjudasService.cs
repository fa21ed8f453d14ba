/*
 * Serves paged, searchable, sortable lists of Ajudas from an OData container and saves pending
 * changes back through it. GetAsync filters by description, sorts via Ordenar using the choice in
 * Paginacao, fetches one page with a server total count, and appends the results to the shared
 * Lista. Salvar re-adds newly added entities as clones, saves, then rebuilds Lista from every
 * tracked entity. Both methods set ocupado while they run.
 */
using DadosLib.MyModels;
using DadosLib.VelbeVo.ApoioModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DadosLib.Servicos
{
    public class AjudasService : BaseService<Ajudas>, IServico<Ajudas>
    {
        public AjudasService() : base()
        {
            // Ordenar compares Paginacao.OrderBy against these codigo values, 1 and 2; any other
            // value leaves the query unsorted.
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 2, nome = "Descrição" });
        }

        private IQueryable<Ajudas> Ordenar(IQueryable<Ajudas> query)
        {
            if (Paginacao.Desc == true)
            {
                if (Paginacao.OrderBy == 1)
                {
                    query = query.OrderByDescending(it => it.IdAjudas);
                }
                else if (Paginacao.OrderBy == 2)
                {
                    query = query.OrderByDescending(it => it.Descricao);
                }
            }
            else
            {
                if (Paginacao.OrderBy == 1)
                {
                    query = query.OrderBy(it => it.IdAjudas);
                }
                else if (Paginacao.OrderBy == 2)
                {
                    query = query.OrderBy(it => it.Descricao);
                }
            }
            return query;
        }
        public async Task<IEnumerable<Ajudas>> GetAsync(string valorBusca)
        {           
            ocupado = true;
            int pesquisarPorCodigo = 0;
            int.TryParse(valorBusca, out pesquisarPorCodigo);           
            VerificaPagina();                            
            if (valorBusca == null || valorBusca == "")
            {
                query = container.Ajudas;
            }               
            else
            {
                query = container.Ajudas.Where(it => it.Descricao.Contains(valorBusca));
            }
            query = Ordenar(query);
            // Pages are zero-based: CurrentPage 2 with PageSize 10 skips 20 rows and takes rows 21
            // to 30. The cast needs query to be an OData DataServiceQuery, and IncludeTotalCount
            // asks the server for the full match count read below.
            var tasks = (await ((Microsoft.OData.Client.DataServiceQuery<Ajudas>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize)).IncludeTotalCount().ExecuteAsync());
            var retorno = tasks;
            var lista = new List<Ajudas>();
            foreach (var item in retorno)
            {
                Lista.Add(item);
                lista.Add(item);
            }
            Paginacao.Count = Lista.Count;
            Alterado();
            // TotalCount counts every matching row on the server, not just this page.
            Paginacao.Count = (retorno as Microsoft.OData.Client.QueryOperationResponse<Ajudas>).TotalCount;
            ocupado = false;
            return lista;
        }

        public async Task Salvar()
        {
            ocupado = true;
            foreach (var item in container.Entities.ToList())
            {
                if (item.State == Microsoft.OData.Client.EntityStates.Added)
                {
                    // ToList above snapshots Entities so that detaching and adding inside this
                    // loop does not alter the collection being iterated.
                    var ajudas = (Ajudas)Helpers.Util.CloneObject(item.Entity, typeof(Ajudas));
                    container.Detach(item.Entity);
                    container.AddToAjudas(ajudas);
                }
            }
            await container.SaveChangesAsync();
            Lista.Clear();
            foreach (var item in container.Entities)
            {
                Lista.Add((item.Entity as Ajudas));
            }
            Paginacao.Count = Lista.Count;
            Alterado();
            ocupado = false;
        }

        public string Validar(Ajudas entidade)
        {
            return "";
        }      
    }
}
