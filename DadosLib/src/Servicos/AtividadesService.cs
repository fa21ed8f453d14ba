/*
 * Queries and saves Atividades records through an OData client container, with paging and sort
 * state kept in the inherited Paginacao object. GetAsync filters the set, orders it with Ordenar,
 * fetches one page along with the server's total count, and appends that page to the shared Lista
 * before calling Alterado. Salvar replaces each pending new entity with a clone, saves the
 * container, then rebuilds Lista from every tracked entity. Both methods set ocupado while they
 * run.
 */
using Microsoft.OData.Client;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DadosLib.VelbeVo.ApoioModels;
using System.Threading.Tasks;
using DadosLib.Helpers;
using DadosLib.MyModels;

namespace DadosLib.Servicos
{
    public class AtividadesService : BaseService<Atividades>, IServico<Atividades>
    {
        public AtividadesService()
        {
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 2, nome = "Descrição" });
        }

        /// <summary>
        /// Applies the sort chosen in Paginacao.OrderBy; any code other than 1 or 2 returns the
        /// query unchanged.
        /// </summary>
        private IQueryable<Atividades> Ordenar(IQueryable<Atividades> query)
        {
            if (Paginacao.Desc)
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderByDescending(it => it.IdAtividades);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderByDescending(it => it.Numero);

            }
            else
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderBy(it => it.IdAtividades);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderBy(it => it.Numero);
            }
            return query;
        }

        public async Task<IEnumerable<Atividades>> GetAsync(string valorBusca)
        {
            ocupado = true;
            int id = 0;
            int.TryParse(valorBusca, out id);
            VerificaPagina();

            if (valorBusca == null || valorBusca == "")
                query = container.Atividades;
            else
                query = container.Atividades
                    .Where(it => it.Mensagem.Contains(valorBusca) ||
                    it.Numero.Contains(valorBusca) ||
                    it.Detalhes.Contains(valorBusca));

            query = Ordenar(query);

            IEnumerable<Atividades> lista;
            // The cast is needed because IncludeTotalCount exists on DataServiceQuery, not on
            // IQueryable. With CurrentPage 2 and PageSize 20, this skips 40 rows and takes 20.
            lista = await ((DataServiceQuery<Atividades>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize)).IncludeTotalCount().ExecuteAsync();

            List<Atividades> model = new List<Atividades>();

            // Lista keeps the pages from earlier calls, while model holds only this page, which is
            // the return value.
            foreach (var item in lista)
            {
                Lista.Add(item);
                model.Add(item);
            }

            Paginacao.Count = Lista.Count;
            Alterado();

            // The count comes from the server's total for the whole filtered set, not from the
            // rows loaded so far.
            Paginacao.Count = (lista as QueryOperationResponse<Atividades>).TotalCount;

            ocupado = false;

            return model;
        }


        public async Task Salvar()
        {
            ocupado = true;
            #region SetState
            foreach (EntityDescriptor item in container.Entities.ToList())
            {
                // Each entity in Added state is detached and a clone is added through
                // AddToAtividades in its place.
                if (item.State == EntityStates.Added)
                {
                    Atividades aux = (Atividades)Util.CloneObject(item.Entity, typeof(Atividades));
                    container.Detach(item.Entity);
                    container.AddToAtividades(aux);
                }
            }

            await container.SaveChangesAsync();

            Lista.Clear();
            // After the save, Lista is rebuilt from every entity the container tracks.
            foreach (var item in container.Entities)
                Lista.Add(item.Entity as Atividades);

            Paginacao.Count = Lista.Count;
            Alterado();

            #endregion

            ocupado = false;
        }


        public string Validar(Atividades entidade)
        {
            return "";
        }
    }
}
