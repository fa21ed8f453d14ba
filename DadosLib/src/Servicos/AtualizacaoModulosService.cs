/*
 * Loads, filters, sorts, pages and saves AtualizacaoModulos records through an OData client
 * container, using the Lista, Paginacao and ocupado state inherited from BaseService. The
 * constructor registers the sort options whose codes Ordenar reads. GetAsync builds one page of
 * results and appends it to Lista. Salvar replaces pending additions with copies, saves them, and
 * rebuilds Lista from the entities the container tracks. Both async methods set ocupado to true at
 * the start and back to false at the end.
 */
using Microsoft.OData.Client;
using DadosLib.Helpers;
using DadosLib.MyModels;
using DadosLib.VelbeVo.ApoioModels;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.Xaml.Controls;

namespace DadosLib.Servicos
{
    public class AtualizacaoModulosService : BaseService<AtualizacaoModulos>, IServico<AtualizacaoModulos>
    {

        public AtualizacaoModulosService():base()
        {
            // Codes 1 and 2 are the Paginacao.OrderBy values that Ordenar recognises.
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new OrderItemDado { codigo = 2, nome = "Descrição" });
        }

        // Ordenação
        private IQueryable<AtualizacaoModulos> Ordenar(IQueryable<AtualizacaoModulos> query)
        {
            if (Paginacao.Desc)
            {
                // Any OrderBy value other than 1 or 2 returns the query unsorted.
                if (Paginacao.OrderBy == 1)
                {
                    query = query.OrderByDescending(s => s.IdAtualizacaoModulos);
                }
                else if (Paginacao.OrderBy == 2)
                {
                    query = query.OrderByDescending(s => s.Descricao);
                }
            }
            else
            {
                if (Paginacao.OrderBy == 1)
                {
                    query = query.OrderBy(s => s.IdAtualizacaoModulos);
                }
                else if (Paginacao.OrderBy == 2)
                {
                    query = query.OrderBy(s => s.Descricao);
                }
            }

            return query;
        }

        // GET
        public async Task<IEnumerable<AtualizacaoModulos>> GetAsync(string valorBusca)
        {
            ocupado = true;

            int nr = 0;
            int.TryParse(valorBusca, out nr);
            VerificaPagina();

            // An empty or null search returns every record. Otherwise only rows whose Descricao
            // contains the text are returned.
            if (valorBusca != null && valorBusca != "")
            {
                query = container.AtualizacaoModulos
                    .Where(p => p.Descricao.Contains(valorBusca));
            }
            else
            {
                query = container.AtualizacaoModulos;
            }

            query = Ordenar(query);

            // The skip is CurrentPage × PageSize, so page 2 with size 10 skips 20 rows and takes
            // 10. The cast to DataServiceQuery makes IncludeTotalCount available, which asks the
            // service for the unpaged total.
            IEnumerable<AtualizacaoModulos> lista = await ((DataServiceQuery<AtualizacaoModulos>)(query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize))).IncludeTotalCount().ExecuteAsync();

            List<AtualizacaoModulos> retorno = new List<AtualizacaoModulos>();

            foreach (AtualizacaoModulos item in lista)
            {
                // Items are appended to the shared Lista, and the caller gets only this page in
                // retorno.
                Lista.Add(item);
                retorno.Add(item);
            }
            
            Paginacao.Count = Lista.Count;

            Alterado();
            // The response carries the server's total row count from IncludeTotalCount, so
            // Paginacao.Count ends as that total.
            Paginacao.Count = (lista as QueryOperationResponse<AtualizacaoModulos>).TotalCount;


            ocupado = false;
            return retorno;
        }

        // SALVAR
        public async Task Salvar()
        {
            ocupado = true;

            // ToList iterates over a snapshot because Detach and AddToAtualizacaoModulos change
            // container.Entities during the loop.
            foreach (EntityDescriptor entityattach in container.Entities.ToList())
            {
                if (entityattach.State == EntityStates.Added)
                {
                    var copia = (AtualizacaoModulos)Util.CloneObject(entityattach.Entity, typeof(AtualizacaoModulos));
                    container.Detach(entityattach.Entity);
                    container.AddToAtualizacaoModulos(copia);
                    copia = null;
                }
            }

            await container.SaveChangesAsync();

            Lista.Clear();
            // Lista is rebuilt from every entity the container tracks after saving.
            foreach (EntityDescriptor s in container.Entities)
            {
                Lista.Add(s.Entity as AtualizacaoModulos);
            }
            Paginacao.Count = Lista.Count;

            Alterado();

            ocupado = false;
        }

        // VALIDAR
        public String Validar(AtualizacaoModulos entidade)
        {
            return "";
        }

    }
}
