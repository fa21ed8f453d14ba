/*
 * Pages, filters, sorts and saves Suporte records through the OData client container inherited
 * from BaseService. GetAsync builds a query from the search text, applies the sort chosen in
 * Paginacao, fetches one page with the server's total count, and appends the rows to the shared
 * Lista. Salvar swaps pending additions for clones, saves, then rebuilds Lista from the tracked
 * entities.
 */
using DadosLib.MyModels;
using DadosLib.VelbeVo.ApoioModels;
using Microsoft.OData.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace DadosLib.Servicos
{
    public class SuporteService : BaseService<Suporte>, IServico<Suporte>
    {
        public SuporteService()
            : base()
        {
            // These codes are the values Ordenar checks in Paginacao.OrderBy.
            Paginacao.OrdenarLista.Add(new OrderItemDado() { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new OrderItemDado() { codigo = 2, nome = "Descrição" });
        }

        /// <summary>
        /// Any OrderBy value other than 1 or 2 returns the query unsorted.
        /// </summary>
        private IQueryable<Suporte> Ordenar(IQueryable<Suporte> query)
        {
            if (Paginacao.Desc == true)
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderByDescending(x => x.IdSuporte);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderByDescending(x => x.Descricao);
            }
            else
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderBy(x => x.IdSuporte);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderBy(x => x.Descricao);
            }

            return query;
        }

        public async Task<IEnumerable<Suporte>> GetAsync(string valorBusca)
        {
            this.ocupado = true;

            int idBusca = 0;
            int.TryParse(valorBusca,out idBusca);

            VerificaPagina();
            // A null or empty search fetches every row; otherwise rows whose Descricao contains
            // the text.
            if((valorBusca??"") != "")
                query = container.Suporte.Where(x => x.Descricao.Contains(valorBusca));
            else
                query = container.Suporte;

            query = Ordenar(query);

            // CurrentPage is zero-based, so page 2 with PageSize 20 skips 40 rows;
            // IncludeTotalCount makes the response carry the full match count.
            IEnumerable<Suporte> data = await ((DataServiceQuery<Suporte>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize)
                                                    .Take(Paginacao.PageSize))
                                                    .IncludeTotalCount().ExecuteAsync();
            List<Suporte> lista = new List<Suporte>();
            foreach (Suporte item in data)
            {
                Lista.Add(item);
                lista.Add(item);
            }
            Paginacao.Count = Lista.Count;
            Alterado();

            // Replaces the local count given to Alterado with the server's total across all pages.
            Paginacao.Count = (data as QueryOperationResponse<Suporte>).TotalCount;
            this.ocupado = false;
            return lista;
        }

        public async Task Salvar()
        {
            this.ocupado = true;

            // ToList takes a snapshot because Detach and AddToSuporte change the tracked set
            // inside the loop.
            foreach (var ed in container.Entities.ToList())
            {
                if (ed.State == EntityStates.Added)
                {
                    Suporte copia = (Suporte)Helpers.Util.CloneObject(ed.Entity, typeof(Suporte));
                    container.Detach(ed.Entity);
                    container.AddToSuporte(copia);
                }
            }

            await container.SaveChangesAsync();

            Lista.Clear();
            // Lista ends up holding every entity the container tracks, not just one page.
            foreach (EntityDescriptor item in container.Entities)
                Lista.Add(item.Entity as Suporte);
            Paginacao.Count = Lista.Count;
            Alterado();

            this.ocupado = false;
        }

        public string Validar(Suporte entidade)
        {
            return "";
        }
    }
}
