/*
 * Searches, sorts, pages and saves OS records through the OData client container inherited from
 * BaseService. GetAsync builds a query, either unfiltered or filtered by text and numeric matches,
 * and orders it with Ordenar. It then fetches one page along with the server's total count,
 * appends that page to the shared Lista and updates Paginacao. Salvar re-adds each entity in the
 * Added state as a clone, saves all pending changes and rebuilds Lista from the tracked OS
 * entities.
 */
using DadosLib.Helpers;
using DadosLib.Servicos;
using DadosLib.VelbeVo.ApoioModels;
using Microsoft.OData.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DadosLib.Servicos
{
    public class OSService : BaseService<OS>, IServico<OS>
    {
        public OSService()
        {
            // These codigo values are the ones Ordenar matches against Paginacao.OrderBy: 1 sorts
            // by IdOS and 2 sorts by DataOS.
            Paginacao.OrdenarLista.Add(new MyModels.OrderItemDado() { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new MyModels.OrderItemDado() { codigo = 2, nome = "Descrição" });
        }

        /// <summary>
        /// An OrderBy of 0 sorts by DataOS descending whatever Desc says, and any value other than
        /// 0, 1 or 2 leaves the query unordered.
        /// </summary>
        private IQueryable<OS> Ordenar( IQueryable<OS> query)
        {
            if (Paginacao.Desc)
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderByDescending(it => it.IdOS);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderByDescending(it => it.DataOS);

            }
            else
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderBy(it => it.IdOS);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderBy(it => it.DataOS);
            }
            if (Paginacao.OrderBy == 0)
                query = query.OrderByDescending(it => it.DataOS);

            return query;
        }

        public async Task<IEnumerable<OS>> GetAsync(string valorBusca)
        {
            ocupado = true;
            var valorInt = 0;
            // When the text is not an integer, valorInt stays 0. For example, "abc" makes the id
            // comparisons below match records whose ids are 0.
            int.TryParse(valorBusca, out valorInt);
            VerificaPagina();
            if (valorBusca == null || valorBusca == "")
            {
                query = container.OS.Expand(it => it.Usuarios);
            }
            else

                query = container.OS.Expand(it => it.Usuarios).Where(it => it.Dificuldade.Contains(valorBusca) ||
                                                               it.Solucao.Contains(valorBusca) ||
                                                               it.Funcionario.Contains(valorBusca) ||
                                                               it.Obs.Contains(valorBusca) ||
                                                               it.IdUsuarios == valorInt ||
                                                               it.IdScriptSuportes == valorInt ||
                                                               it.IdLicencas == valorInt
                                                              );

            query = Ordenar(query);
            // For example, CurrentPage 2 and PageSize 20 skip 40 rows and take 20. The cast to
            // DataServiceQuery is what makes IncludeTotalCount available.
            var x = await((DataServiceQuery<OS>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize)).IncludeTotalCount().ExecuteAsync();
            var resultado = new List<OS>();
            foreach (var item in x)
            {
                // Pages accumulate in Lista across calls, while resultado holds only the page just
                // fetched.
                this.Lista.Add(item);
                resultado.Add(item);
            }
            Paginacao.Count = Lista.Count;
            Alterado();
            // Alterado runs while Count still holds the number of loaded items, and Count is
            // replaced with the server's total only afterwards.
            Paginacao.Count = ((QueryOperationResponse<OS>)x).TotalCount;
            ocupado = false;
            return resultado;
        }

        public async Task Salvar()
        {
            ocupado = true;
            // The snapshot is needed because the loop detaches and adds entities, which changes
            // the tracked collection while it is enumerated.
            var d = container.Entities.ToList();
            foreach (var item in d)
            {
                if (item.State == EntityStates.Added)
                {
                    var novo = (OS)Util.CloneObject(item.Entity, typeof(OS));
                    container.Detach(item.Entity);
                    container.AddToOS(novo);
                }
            }
            await container.SaveChangesAsync();

            // After saving, the list is rebuilt from every tracked OS entity, not only the current
            // search page.
            Lista.Clear();
            foreach (var item in container.Entities)
            {
                if (item.Entity is OS os)
                    Lista.Add(os);

            }
            Paginacao.Count = Lista.Count;
            Alterado();
            ocupado = false;


        }
        public string Validar(OS entidade)
        {
            return "";
        }

    }
}
