/*
 * Lists, searches, sorts and saves error-log records through an OData data service context held by
 * the base class. The constructor registers two sort options, and Ordenar maps their codes to ID
 * and error text. GetAsync filters, orders and fetches one page with a server total count, then
 * adds the results to the shared Lista and signals the change. Salvar re-adds pending new entities
 * as clones, saves, and rebuilds Lista from the tracked entities. Both async methods keep ocupado
 * true while they run.
 */
using DadosLib.Helpers;
using DadosLib.MyModels;
using DadosLib.VelbeVo;
using DadosLib.VelbeVo.ApoioModels;
using Microsoft.OData.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace DadosLib.Servicos
{
    public class LogErrosSistemaService : BaseService<LogErrosSistema>, IServico<LogErrosSistema>
    {
        public LogErrosSistemaService()
        {
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 2, nome = "Descrição" });

        }

        /// <summary>
        /// Any OrderBy other than 1 or 2 leaves the query without any ordering.
        /// </summary>
        private IQueryable<LogErrosSistema> Ordenar(IQueryable<LogErrosSistema> query)
        {

            if (Paginacao.Desc)
            {
                if (Paginacao.OrderBy == 1)
                {
                    query = query.OrderByDescending(it => it.IdLogErrosSistema);
                }
                else if (Paginacao.OrderBy == 2)
                {
                    query = query.OrderByDescending(it => it.Erro);
                }
            }

            if (!Paginacao.Desc)
            {
                if (Paginacao.OrderBy == 1)
                {
                    query = query.OrderBy(it => it.IdLogErrosSistema);
                }
                else if (Paginacao.OrderBy == 2)
                {
                    query = query.OrderBy(it => it.Erro);
                }

            }

            return query;
        }

        public async Task<IEnumerable<LogErrosSistema>> GetAsync(string valorBusca)
        {
            ocupado = true;
            int int1 = 0;
            int.TryParse(valorBusca, out int1);
            VerificaPagina();
            // A null or empty search returns every record. Otherwise the search is a substring
            // match on Erro.
            if (valorBusca == null || valorBusca == "")
            {
                this.query = container.LogErrosSistema;
            }
            else
            {
                this.query = container.LogErrosSistema.Where(it => it.Erro.Contains(valorBusca));
            }
            query = Ordenar(this.query);
            // The page index starts at zero, so CurrentPage 2 with PageSize 20 skips 40 records
            // and takes 20. IncludeTotalCount asks the server for the full match count, regardless
            // of paging.
            IEnumerable<LogErrosSistema> items = await ((DataServiceQuery<LogErrosSistema>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize)).IncludeTotalCount().ExecuteAsync();
            IEnumerable<LogErrosSistema> resposta = items;
            items = null;
            List<LogErrosSistema> retorno = new List<LogErrosSistema>();
            foreach (var item in resposta)
            {
                Lista.Add(item);
                retorno.Add(item);
            }
            // Alterado runs while Count still holds the local list size. Only afterwards is Count
            // replaced by the server total.
            Paginacao.Count = Lista.Count;
            Alterado();
            Paginacao.Count = (resposta as QueryOperationResponse<LogErrosSistema>).TotalCount;
            ocupado = false;
            return retorno;
        }


        public async Task Salvar()
        {
            ocupado = true;
            // ToList takes a snapshot, because Detach and AddToLogErrosSistema change the tracked
            // Entities during the loop.
            foreach (EntityDescriptor ed in container.Entities.ToList())
            {
                if (ed.State == EntityStates.Added)
                {
                    LogErrosSistema sloc = (LogErrosSistema)Util.CloneObject(ed.Entity, typeof(LogErrosSistema));
                    container.Detach(ed.Entity);
                    container.AddToLogErrosSistema(sloc);
                }
            }
            await container.SaveChangesAsync();
            Lista.Clear();
            // Lista holds every entity the context tracks after the save. Entities of another type
            // are added as null.
            foreach (var item in container.Entities)
            {
                Lista.Add((item.Entity as LogErrosSistema));
            }
            Paginacao.Count = Lista.Count;
            Alterado();
            ocupado = false;
            return;
        }

        public string Validar(LogErrosSistema entidade)
        {
            // Returns an empty string for any entity.
            return "";
        }
    }
}
