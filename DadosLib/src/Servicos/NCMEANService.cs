/*
 * Searches, sorts, pages and saves NCMEAN records through the base class's OData container,
 * sharing its Paginacao, Lista, query and ocupado state. The constructor registers sort codes that
 * Ordenar maps to columns. GetAsync filters, orders and pages the query, then appends the results
 * to Lista. Salvar re-adds newly added entities, submits the changes and rebuilds Lista from the
 * tracked entities.
 */
using DadosLib.Helpers;
using DadosLib.MyModels;
using DadosLib.VelbeVo.ApoioModels;
using Microsoft.OData.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DadosLib.Servicos
{
    public class NCMEANService : BaseService<NCMEAN>, IServico<NCMEAN>
    {
        public NCMEANService() : base()
        {
            // These codes must match the values that Ordenar checks in Paginacao.OrderBy.
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 2, nome = "Descrição" });
        }

        /// <summary>
        /// If OrderBy is anything other than 1 or 2, the query is returned unsorted; Desc only
        /// chooses the direction.
        /// </summary>
        private IQueryable<NCMEAN> Ordenar(IQueryable<NCMEAN> query)
        {
            if (Paginacao.Desc)
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderByDescending(x => x.IdNCMEAN);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderByDescending(x => x.Descricao);
            }
            else
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderBy(x => x.IdNCMEAN);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderBy(x => x.Descricao);
            }
            return query;
        }

        public async Task<IEnumerable<NCMEAN>> GetAsync(string valorBusca)
        {
            ocupado = true;
            int.TryParse(valorBusca, out int id);
            VerificaPagina();

            // A null or empty search returns every record; any other text matches records whose
            // Descricao contains it.
            if (valorBusca == null || valorBusca == "")
            {
                query = container.NCMEAN;
            }
            else
            {
                query = container.NCMEAN.Where(x => x.Descricao.Contains(valorBusca)
                );
            }
            query = Ordenar(query);
            // The cast to DataServiceQuery allows the total count to be requested. For example,
            // CurrentPage 2 with PageSize 20 skips 40 records and takes 20.
            var consulta = await ((DataServiceQuery<NCMEAN>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize)).IncludeTotalCount().ExecuteAsync();
            var retorno = new List<NCMEAN>();
            foreach (NCMEAN item in consulta)
            {
                // Lista is appended to, not cleared, so pages build up across calls, while retorno
                // holds only this page.
                Lista.Add(item);
                retorno.Add(item);
            }
            // Alterado runs while Count holds the local list size, and Count is then replaced by
            // the server total.
            Paginacao.Count = Lista.Count;
            Alterado();
            Paginacao.Count = ((QueryOperationResponse<NCMEAN>)consulta).TotalCount;
            ocupado = false;
            return retorno;
        }
        public async Task Salvar()
        {
            ocupado = true;
            // ToList takes a snapshot because the loop detaches and adds entries; each Added
            // entity is swapped for a clone that is added again.
            foreach (var _entity in container.Entities.ToList())
            {
                if (_entity.State == EntityStates.Added)
                {
                    NCMEAN classeSalvar = (NCMEAN)Util.CloneObject(_entity.Entity, typeof(NCMEAN));
                    container.Detach(_entity.Entity);
                    container.AddToNCMEAN(classeSalvar);
                    classeSalvar = null;
                }
            }
            await container.SaveChangesAsync();
            Lista.Clear();
            // Lista is rebuilt from every tracked entity, and any entity that is not an NCMEAN
            // becomes null.
            foreach (var _entity in container.Entities)
            {
                Lista.Add(_entity.Entity as NCMEAN);
            }
            Paginacao.Count = Lista.Count;
            Alterado();
            ocupado = false;
        }
        public string Validar(NCMEAN entidade)
        {
            return "";
        }
    }
}
