/*
 * Searches, orders and pages video entities through an OData client container, and saves pending
 * changes back to it. GetAsync fetches one page along with the server-side total and appends it to
 * Lista. Salvar submits all changes and then rebuilds Lista from the tracked entities.
 */
using Microsoft.OData.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DadosLib.VelbeVo.NormeVan;
using DadosLib.Helpers;
using DadosLib.MyModels;

namespace DadosLib.Servicos
{
    public class VideosService : BaseService<Videos>, IServico<Videos>
    {
        public VideosService()
        {
            // Codes 1 and 2 are the only OrderBy values Ordenar acts on; any other value keeps the
            // incoming order.
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 2, nome = "Descrição" });
        }
        private IQueryable<Videos> Ordenar(IQueryable<Videos> query)
        {
            if (Paginacao.Desc)
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderByDescending(it => it.IdVideos);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderByDescending(it => it.Titulo);
            }
            else
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderBy(it => it.IdVideos);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderBy(it => it.Titulo);
            }
            return query;
        }
        public async Task<IEnumerable<Videos>> GetAsync(string valorBusca)
        {
            ocupado = true;
            int valor = 0;
            _ = int.TryParse(valorBusca, out valor);
            VerificaPagina();
            // When the text is null or empty, every video is returned; otherwise the text must
            // occur in the title, genre, categories or HTML.
            if (valorBusca == null || valorBusca == "")
            {
                query = container.Videos;
            }
            else
            {
                query = container.Videos.Where(it => it.Titulo.Contains(valorBusca) ||
                    it.Genero.Contains(valorBusca) ||
                    it.Categorias.Contains(valorBusca) ||
                    it.Html.Contains(valorBusca));
            }
            if (comErro)
                query = query.Where(it => it.ComErro);
            query = Ordenar(query);
            // The page index counts from zero: with CurrentPage 2 and PageSize 20, the query skips
            // 40 rows and takes 20.
            var que = await ((DataServiceQuery<Videos>)query
                .Skip(Paginacao.CurrentPage * Paginacao.PageSize)
                .Take(Paginacao.PageSize))
                .IncludeTotalCount()
                .ExecuteAsync();
            var r = que as QueryOperationResponse<Videos>;
            var lista = new List<Videos>();
            // Lista keeps growing across pages, while the returned list holds only this page.
            foreach (var item in que)
            {
                Lista.Add(item);
                lista.Add(item);
            }
            // Alterado runs while Count holds the local list size; afterwards Count becomes the
            // server total.
            Paginacao.Count = Lista.Count;
            Alterado();
            Paginacao.Count = r.TotalCount;
            ocupado = false;
            return lista;
        }

        public bool comErro { get; set; }

        public async Task Salvar()
        {
            ocupado = true;

            foreach (var item in container.Entities.ToList())
            {
                // Each added entity is replaced in the context by a clone tracked as Added, and
                // the original is detached.
                if (item.State == EntityStates.Added)
                {
                    var clonado = (Videos)Util.CloneObject(item.Entity, typeof(Videos));
                    container.Detach(item.Entity);
                    container.AddToVideos(clonado);
                }
            }
            await container.SaveChangesAsync();
            Lista.Clear();
            // Lista is refilled from every tracked entity, not only the current page.
            foreach (var entity in container.Entities)
            {
                Lista.Add(entity.Entity as Videos);
            }
            Paginacao.Count = Lista.Count;
            Alterado();
            ocupado = false;
        }

        public string Validar(Videos entidade)
        {
            return "";
        }
    }
}
