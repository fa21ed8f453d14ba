/*
 * Loads pages of DemandasSistema records from an OData container, optionally filtered by
 * description text and by unresolved status, and sorted by the Paginacao selection. Salvar sends
 * tracked changes back to the container. GetAsync builds the query, sorts it with Ordenar, and
 * fetches one page together with the server's total count. It appends that page to the shared
 * Lista and calls Alterado. Salvar saves, then rebuilds Lista from the entities the container
 * tracks. Both methods set ocupado while they work.
 */
namespace DadosLib.Servicos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.OData.Client;
    using DadosLib.Helpers;
    using DadosLib.VelbeVo;
    using DadosLib.VelbeVo.ApoioModels;

    public class DemandasSistemaService : BaseService<DemandasSistema>, IServico<DemandasSistema>
    {
        /// <summary>
        /// When true, GetAsync keeps only records whose Resolvida is false.
        /// </summary>
        public bool pendentes { get; set; }
        /// <summary>
        /// construtor da classe
        /// </summary>
        public DemandasSistemaService()
        {
            // These codes are the values Ordenar compares against Paginacao.OrderBy: 1 sorts by
            // IdDemandasSistema and 2 sorts by Descricao.
            Paginacao.OrdenarLista.Add(new MyModels.OrderItemDado { codigo = 1, nome = "ID" });
            Paginacao.OrdenarLista.Add(new MyModels.OrderItemDado { codigo = 2, nome = "Descrição" });

        }

        /// <summary>
        /// Desc picks the direction, and any OrderBy value other than 1 or 2 returns the query
        /// unchanged.
        /// </summary>
        private IQueryable<DemandasSistema> Ordenar(IQueryable<DemandasSistema> query)
        {
            if (Paginacao.Desc)
            {
                if (Paginacao.OrderBy == 1)
                {
                    query = query.OrderByDescending(x => x.IdDemandasSistema);
                }
                else if (Paginacao.OrderBy == 2)
                {
                    query = query.OrderByDescending(x => x.Descricao);

                }
            }
            else
            {
                if (Paginacao.OrderBy == 1)
                {
                    query = query.OrderBy(x => x.IdDemandasSistema);
                }
                else if (Paginacao.OrderBy == 2)
                {
                    query = query.OrderBy(x => x.Descricao);

                }
            }
            return query;
        }

        public async Task<IEnumerable<DemandasSistema>> GetAsync(string valorBusca)
        {

            ocupado = true;
            int valor = 0;
            int.TryParse(valorBusca, out valor);
            VerificaPagina();
            // A null or empty search term loads every record; any other term keeps records whose
            // Descricao contains it as a substring.
            if (valorBusca == null || valorBusca == "")
            {
                query = container.DemandasSistema;
            }
            else
            {
                query = container.DemandasSistema.Where(it => it.Descricao.Contains(valorBusca));
            }

            if (pendentes)
            {
                query = query.Where(it => it.Resolvida == false);
            }
            query = Ordenar(query);
            // Pages are zero-based: with CurrentPage 2 and PageSize 20, the query skips 40 records
            // and takes 20. IncludeTotalCount asks the server to count all matching rows, not just
            // this page.
            var consulta = await ((DataServiceQuery<DemandasSistema>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize)).IncludeTotalCount().ExecuteAsync();
            var lst = new List<DemandasSistema>();
            foreach (var item in consulta)
            {
                // Lista is not cleared here, so successive calls accumulate pages in it, while lst
                // returns only the page just fetched.
                Lista.Add(item);
                lst.Add(item);
            }

            // Alterado runs while Count holds the number of items in Lista; afterwards Count is
            // replaced by the server's total of matching rows.
            Paginacao.Count = Lista.Count;
            Alterado();
            Paginacao.Count = ((QueryOperationResponse<DemandasSistema>)consulta).TotalCount;
            ocupado = false;
            return lst;
        }

        public async Task Salvar()
        {
            ocupado = true;
            List<EntityDescriptor> myList = container.Entities.ToList();
            foreach (EntityDescriptor entyResource in myList)
            {
                if (entyResource.State == EntityStates.Modified)
                {
                    // Each modified entity is cloned, its tracked original detached and the clone
                    // attached and marked as updated, so the save below sends it as an update.
                    var myEnti = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)Util.CloneObject(entyResource.Entity, typeof(DemandasSistema));
                        container.Detach(entyResource.Entity);

                    container.AttachTo("DemandasSistema", myEnti);
                    container.UpdateObject(myEnti);
                }
            }

            await container.SaveChangesAsync();

            // Lista is rebuilt from every entity the container tracks after the save.
            Lista.Clear();

            foreach (EntityDescriptor item in container.Entities)
            {
                Lista.Add(item.Entity as DemandasSistema);
            }
            Paginacao.Count = Lista.Count;
            Alterado();
            ocupado = false;
        }


        /// <summary>
        /// Always returns an empty string for any entity.
        /// </summary>
        public string Validar(DemandasSistema entidade)
        {
            return "";
        }
    }
}
