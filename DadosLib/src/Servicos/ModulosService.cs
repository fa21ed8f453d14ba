/*
 * Searches, pages and saves Modulos records through an OData client container, using state
 * inherited from BaseService: the query, the container, Lista, the Paginacao settings and the
 * ocupado flag. The constructor registers two sort options whose codes Ordenar turns into key or
 * description order. GetAsync filters by description text, sorts, fetches one page along with the
 * server's total count, and adds the rows to Lista. Salvar sends the container's pending changes
 * and rebuilds Lista from the entities it tracks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DadosLib.VelbeVo.ApoioModels;
using DadosLib.MyModels;

using Microsoft.OData.Client;
using DadosLib.Helpers;

namespace DadosLib.Servicos
{
    public class ModulosService : BaseService<Modulos>, IServico<Modulos>
    {
        /// <summary>
        /// The codes 1 and 2 added here are the values Ordenar checks in Paginacao.OrderBy.
        /// </summary>
        public ModulosService() : base()
        {
	        //--se não quiser deixar "hard coded" coloque no construtor do contrato
	        base.Paginacao.OrdenarLista.Add(new OrderItemDado() { codigo = 1, nome = "ID" });
            base.Paginacao.OrdenarLista.Add(new OrderItemDado() { codigo = 2, nome = "Descrição" });
            
            
        }
        

        /// <summary>
        /// Any OrderBy value other than 1 or 2 returns the query unsorted.
        /// </summary>
        private IQueryable<Modulos> Ordenar(IQueryable<Modulos> query)
        {
            //--fazendo o orderby na mão
            if (this.Paginacao.Desc)
            {
                if (this.Paginacao.OrderBy == 1)
                    query = query.OrderByDescending(it => it.IdModulos);
                else if (this.Paginacao.OrderBy == 2)
                    query = query.OrderByDescending(it => it.Descricao);
                
            }
            else
            {
                if (this.Paginacao.OrderBy == 1)
                    query = query.OrderBy(it => it.IdModulos);
                else if (this.Paginacao.OrderBy == 2)
                    query = query.OrderBy(it => it.Descricao);
                
            }

            return query;
        }

        public async Task<IEnumerable<Modulos>> GetAsync(string valorBusca)
        {
            this.ocupado = true;
            //--convertendo valorBusca para numero e colocando na variavel ValorBuscaCode
            int ValorBuscaCode;
            // A non-numeric search text leaves the parsed value at 0.
            int.TryParse(valorBusca, out ValorBuscaCode);
            
            base.VerificaPagina();

                     //--Set query com WHERE
                    base.query = valorBusca == null || valorBusca == "" ? this.container.Modulos : this.container.Modulos.Where(it =>
                         //--Sugestão de implementação para buscar no campo "descricao" onde contem o valor do filtro "valorBusca" e retornar "true"
                        it.Descricao.Contains(valorBusca)
                        
                        );

            //---fazendo o orderby na mão
            this.query = this.Ordenar(this.query);

            //--Executa a query com o paginacao
            var result = await ((DataServiceQuery<Modulos>)base.query.Skip(base.Paginacao.CurrentPage * base.Paginacao.PageSize).Take(base.Paginacao.PageSize)).IncludeTotalCount().ExecuteAsync();
            
            // The page is zero-based: with CurrentPage 2 and PageSize 10 the server skips 20 rows
            // and returns up to 10.
            var resultQuery = result;
            List<Modulos> retornar = new List<Modulos>();
            foreach (var dado in result)
            {
                this.Lista.Add(dado);
                retornar.Add(dado);
            }
            
            //--setando quantidade
            
            this.Paginacao.Count = this.Lista.Count;
            
            base.Alterado();
            // The cast works because ExecuteAsync returns a QueryOperationResponse, and
            // IncludeTotalCount makes TotalCount the number of all matching rows, not just this
            // page.
            base.Paginacao.Count = (resultQuery as QueryOperationResponse<Modulos>).TotalCount;
            this.ocupado = false;
            return retornar;
        }
        
        public async Task Salvar()
        {
            this.ocupado = true;
            // ToList takes a snapshot first, since detaching and adding entities inside the loop
            // changes the tracked collection.
            foreach (var serv in this.container.Entities.ToList())
            {
                if(serv.State== EntityStates.Added)
                {
                    // Each newly added entity is detached and replaced by a copy from
                    // Util.CloneObject, so the copy is what gets inserted.
                    var copia = (Modulos)Util.CloneObject(serv.Entity, typeof(Modulos));
                    this.container.Detach(serv.Entity);
                    this.container.AddToModulos(copia);
                    
                }    
            }
            await this.container.SaveChangesAsync();
            // After saving, Lista is rebuilt from every entity the container tracks.
            this.Lista.Clear();
            foreach (var dado in this.container.Entities)
            {
                this.Lista.Add(dado.Entity as Modulos);
            }
            this.Paginacao.Count = this.Lista.Count;
            base.Alterado();
            this.ocupado = false;
        }


        public string Validar(Modulos entidade)
        {
            return "";
        }

    }
}
