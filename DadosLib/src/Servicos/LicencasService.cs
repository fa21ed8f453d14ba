/*
 * Reads pages of Licencas records from an OData container, optionally searching by company name
 * and sorting by ID or company name, and saves pending changes. The constructor registers two sort
 * options, and Ordenar matches their codes. Both read methods build a query, pass it through
 * Ordenar, then fetch one page along with the server's total count. They append the rows to the
 * shared Lista and set Paginacao.Count. Salvar sends tracked changes and rebuilds Lista from every
 * tracked entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DadosLib.VelbeVo.ApoioModels;
using Microsoft.OData.Client;
using DadosLib.Helpers;

namespace DadosLib.Servicos
{
    public class LicencasService : BaseService<Licencas>, IServico<Licencas>
    {

        public LicencasService()
        {

            // Codes 1 and 2 registered here are the only OrderBy values Ordenar recognises.
            Paginacao.OrdenarLista.Add(new MyModels.OrderItemDado() { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new MyModels.OrderItemDado() { codigo = 2, nome = "Nome Empresa" });
        }
        /// <summary>
        /// Applies the selected sort; any OrderBy other than 1 or 2 returns the query unchanged,
        /// leaving server order.
        /// </summary>
        private IQueryable<Licencas> Ordenar(IQueryable<Licencas> query)
        {
            if (Paginacao.Desc)
            {
                if (Paginacao.OrderBy == 1)
                {
                    query = query.OrderByDescending(it => it.IdLicencas);
                }
                else if (Paginacao.OrderBy == 2)
                {
                    query = query.OrderByDescending(it => it.NomeEmpresa);
                }
            }
            else
            {
                if (Paginacao.OrderBy == 1)
                {
                    query = query.OrderBy(it => it.IdLicencas);
                }
                else if (Paginacao.OrderBy == 2)
                {
                    query = query.OrderBy(it => it.NomeEmpresa);
                }
            }

            return query;
        }
        public async Task<IEnumerable<Licencas>> GetAsync(string valorBusca)
        {
            ocupado = true;
            var campoBusca = 0;
            Int32.TryParse(valorBusca, out campoBusca);
            VerificaPagina();
            // A null or empty search returns every record; any other text filters to company names
            // containing it.
            if (valorBusca == null || valorBusca == "")
            {
                query = container.Licencas;
            }
            else
            {
                query = (DataServiceQuery<Licencas>)container.Licencas.Where(
                    it => it.NomeEmpresa.Contains(valorBusca)
                    );
            }
            query = Ordenar(query);
            // Skip and Take select one page, e.g. CurrentPage 2 and PageSize 10 skip 20 rows and
            // take 10; IncludeTotalCount asks the server for the unpaged row count read below.
            var response = await ((DataServiceQuery<Licencas>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize)).IncludeTotalCount().ExecuteAsync();
            List<Licencas> listaRetorno = new List<Licencas>();
            foreach (var c in response)
            {
                // Rows are appended to Lista without clearing it, while listaRetorno holds only
                // this page.
                Lista.Add(c);
                listaRetorno.Add(c);
            }
            Paginacao.Count = Lista.Count;
            Alterado();
            // Replaces the local count with the server total, so paging reflects all matching rows
            // rather than those loaded.
            Paginacao.Count = (response as QueryOperationResponse<Licencas>).TotalCount;
            ocupado = false;

            return listaRetorno;

        }

        public async Task<IEnumerable<Licencas>> GetLicencasAsync()
        {
            ocupado = true;
            VerificaPagina();
            // Projects only IdLicencas and NomeEmpresa, so other properties of the returned
            // objects keep their defaults.
            query = (DataServiceQuery<Licencas>)(from it in container.Licencas
                                                select
                                                new Licencas()
                                                {
                                                    IdLicencas = it.IdLicencas,
                                                    NomeEmpresa = it.NomeEmpresa
                                                });
            query = Ordenar(query);
            var response = await ((DataServiceQuery<Licencas>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize)).IncludeTotalCount().ExecuteAsync();
            List<Licencas> listaRetorno = new List<Licencas>();
            foreach (var c in response)
            {
                Lista.Add(c);
                listaRetorno.Add(c);
            }
            Paginacao.Count = Lista.Count;
            Alterado();
            Paginacao.Count = (response as QueryOperationResponse<Licencas>).TotalCount;
            ocupado = false;

            return listaRetorno;
        }
        public async Task Salvar()
        {
            ocupado = true;
            // Enumerates a ToList snapshot because Detach and AddToLicencas change the tracked
            // entity set inside the loop.
            foreach (var entidade in container.Entities.ToList())
            {
                if (entidade.State == EntityStates.Added)
                {
                    // Each newly added entity is replaced by a clone: the original is detached and
                    // the copy is added in its place before saving.
                    var aux = (Licencas)(Helpers.Util.CloneObject(entidade.Entity, typeof(Licencas)));
                    container.Detach(entidade.Entity);
                    container.AddToLicencas(aux);
                }
            }
            await container.SaveChangesAsync();
            Lista.Clear();
            // Lista is rebuilt from all tracked entities after the save; any entity that is not a
            // Licencas is added as null by the as cast.
            foreach (var c in container.Entities)
            {
                Lista.Add(c.Entity as Licencas);
            }
            Paginacao.Count = Lista.Count;
            Alterado();
            ocupado = false;
        }
        public string Validar(Licencas entidade)
        {
            return "";


        }
    }
}
