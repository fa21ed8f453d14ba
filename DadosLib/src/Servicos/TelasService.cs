/*
 * Keeps a paged, sortable list of Telas records read from an OData container and saves tracked
 * changes back to it. GetAsync filters by description, sorts with the Paginacao settings, fetches
 * one page with the server's total count and appends it to Lista. Salvar commits pending changes,
 * then rebuilds Lista from every entity the container tracks. Both set ocupado while they run and
 * call Alterado once Lista changes.
 */
using Microsoft.OData.Client;
using DadosLib.VelbeVo.ApoioModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace DadosLib.Servicos
{
    public class TelasService : BaseService<Telas>, IServico<Telas>
    {
        public TelasService()
        {
            // Codes 1 and 2 are the OrderBy values that Ordenar recognises.
            Paginacao.OrdenarLista.Add(new MyModels.OrderItemDado { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new MyModels.OrderItemDado { codigo = 2, nome = "Descrição" });
        }
        /// <summary>
        /// Any OrderBy other than 1 or 2 returns the query unsorted, whatever Desc is.
        /// </summary>
        IQueryable<Telas> Ordenar(IQueryable<Telas> query)
        {
            if (Paginacao.Desc)
            {
                if (Paginacao.OrderBy == 1)
                {
                    query = query.OrderByDescending(it => it.IdTelas);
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
                    query = query.OrderBy(it => it.IdTelas);
                }
                else if (Paginacao.OrderBy == 2)
                {
                    query = query.OrderBy(it => it.Descricao);
                }
            }
            return query;
        }
        public async Task<IEnumerable<Telas>> GetAsync(string valorBusca)
        {
            ocupado = true;
            int idBusca = 0;
            int.TryParse(valorBusca, out idBusca);
            VerificaPagina();

            // A null or empty search returns every Telas record.
            if (valorBusca == null || valorBusca == "")
            {
                query = container.Telas;
            }
            else
            {
                query = this.container.Telas
                    .Where(it => it.Descricao.Contains(valorBusca));
            }

            query = Ordenar(query);

            // The cast is needed to call IncludeTotalCount. Skip and Take pick one page:
            // CurrentPage 2 with PageSize 10 skips 20 rows and takes 10.
            var result = await ((DataServiceQuery<Telas>)query
                            .Skip(Paginacao.CurrentPage * Paginacao.PageSize)
                            .Take(Paginacao.PageSize))
                            .IncludeTotalCount()
                            .ExecuteAsync();

            var lista = result as IEnumerable<Telas>;
            List<Telas> listaTempo = new List<Telas>();
            foreach (var item in lista)
            {
                // Items are appended to Lista, so earlier pages stay, while listaTempo holds only
                // this page.
                Lista.Add(item);
                listaTempo.Add(item);
            }
            Paginacao.Count = this.Lista.Count;
            Alterado();

            // Replaces the local count with the server's total for the whole filtered query.
            Paginacao.Count = (lista as QueryOperationResponse<Telas>).TotalCount;

            ocupado = false;
            return listaTempo;
        }

        public async Task Salvar()
        {
            ocupado = true;
            await container.SaveChangesAsync();

            Lista.Clear();
            // Lista becomes every entity tracked by the container, not a single page.
            foreach (var entidade in container.Entities)
            {
                Lista.Add(entidade.Entity as Telas);
            }
            Paginacao.Count = this.Lista.Count;
            Alterado();
            ocupado = false;
        }

        public string Validar(Telas entidade)
        {
            return "";
        }
    }
}
