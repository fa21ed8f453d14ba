/*
 * Lists, sorts and saves ScriptSuportes records through the OData client container inherited from
 * BaseService. Both load methods build a query into the shared query field, pass it through
 * Ordenar, fetch one page together with the total count, append the rows to Lista and call
 * Alterado. Salvar swaps newly added entities for copies before saving, then rebuilds Lista from
 * the tracked entities. ocupado is set at the start of each load or save and cleared at its end.
 */
using DadosLib.MyModels;
using Microsoft.OData.Client;
using DadosLib.VelbeVo.ApoioModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DadosLib.Helpers;

namespace DadosLib.Servicos
{
    public class ScriptSuportesService :BaseService<ScriptSuportes>, IServico<ScriptSuportes>
    {
        public ScriptSuportesService() : base()
        {
            // Codes 1 and 2 registered here are the values that Ordenar compares against
            // Paginacao.OrderBy.
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 2, nome = "Descrição" });
        }

        /// <summary>
        /// Applies the sort chosen in Paginacao; an OrderBy other than 1 or 2 leaves the query in
        /// server order.
        /// </summary>
        private IQueryable<ScriptSuportes> Ordenar(IQueryable<ScriptSuportes> query)
        {

            if (Paginacao.Desc)
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderByDescending(it => it.IdScriptSuportes);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderByDescending(it => it.Descricao);
                
            }
            else
            {
                if (Paginacao.OrderBy == 1)
                    query = query.OrderBy(it => it.IdScriptSuportes);
                else if (Paginacao.OrderBy == 2)
                    query = query.OrderBy(it => it.Descricao);
            }

            return query;

        }
        public async Task<IEnumerable<ScriptSuportes>> GetAsync(string valorBusca)
        {
            ocupado = true;
            int codigoBusca = 0;
            int.TryParse(valorBusca, out codigoBusca);
            this.VerificaPagina();

            // A null or empty search loads every record; other text filters by substring of
            // Descricao.
            if (valorBusca == null || valorBusca == "")
            {
                this.query = container.ScriptSuportes;
            }

            else
            {
                this.query = container.ScriptSuportes.Where(it => it.Descricao.Contains(valorBusca));
            }


            this.query = this.Ordenar(this.query);

            // Skip treats CurrentPage as zero-based: page 2 with PageSize 20 skips 40 rows and
            // takes the next 20. The cast to DataServiceQuery is needed to reach
            // IncludeTotalCount, which asks the server for the count of all matching rows.
            var response = await ((DataServiceQuery<ScriptSuportes>)this.query
                .Skip(Paginacao.CurrentPage * Paginacao.PageSize)
                .Take(Paginacao.PageSize))
                .IncludeTotalCount()
                .ExecuteAsync();    
            
            var resultado = new List<ScriptSuportes>();
            foreach (var t in response)
            {
                this.Lista.Add(t);
                resultado.Add(t);
            }
            // Count holds the number of loaded rows while Alterado runs, then is overwritten with
            // the server total across all pages.
            Paginacao.Count = Lista.Count;
            this.Alterado();
            Paginacao.Count = (response as QueryOperationResponse<ScriptSuportes>).TotalCount;
            ocupado = false;
            return resultado;
        }


        public async Task<IEnumerable<ScriptSuportes>> GetScriptsAsync()
        {
            ocupado = true;
            this.VerificaPagina();


            // Only Descricao and IdScriptSuportes are projected, so the other properties of the
            // returned objects keep their default values.
            this.query = container.ScriptSuportes.Select(it => new ScriptSuportes
            {
                Descricao = it.Descricao,
                IdScriptSuportes = it.IdScriptSuportes
            });


            this.query = this.Ordenar(this.query);

            var response = await ((DataServiceQuery<ScriptSuportes>)this.query
                .Skip(Paginacao.CurrentPage * Paginacao.PageSize)
                .Take(Paginacao.PageSize))
                .IncludeTotalCount()
                .ExecuteAsync();

            var resultado = new List<ScriptSuportes>();
            foreach (var t in response)
            {
                this.Lista.Add(t);
                resultado.Add(t);
            }
            Paginacao.Count = Lista.Count;
            this.Alterado();
            Paginacao.Count = (response as QueryOperationResponse<ScriptSuportes>).TotalCount;
            ocupado = false;
            return resultado;
        }


        public async Task Salvar()
        {
            ocupado = true;
            // ToList takes a snapshot because the loop detaches and adds entities, which changes
            // the tracked collection.
            foreach (var entity in container.Entities.ToList())
            {
                if (entity.State == EntityStates.Added)
                {
                    var copia = Util.CloneObject(entity.Entity, typeof(ScriptSuportes)) as ScriptSuportes;
                    container.Detach(entity.Entity);
                    container.AddToScriptSuportes(copia);
                }
            }

            await container.SaveChangesAsync();

            // Lista is refilled from every entity the container tracks after the save, not only
            // from the current page.
            Lista.Clear();
            foreach (var t in container.Entities)
            {
                Lista.Add(t.Entity as ScriptSuportes);
            }
            Paginacao.Count = Lista.Count; 
            this.Alterado();
            ocupado = false;


        }

        /// <summary>
        /// Returns an empty string for any entity, so no validation message is ever produced.
        /// </summary>
        public string Validar(  ScriptSuportes entidade)
        {
            return "";
        }
    }
}
