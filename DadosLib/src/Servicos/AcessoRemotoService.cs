/*
 * Loads pages of AcessoRemoto records, with their OS expanded, from an OData container, optionally
 * filtered by description text and sorted by the paging settings, and saves pending additions.
 * GetAsync builds the query, sorts it with Ordenar, fetches one page with a server total count,
 * adds the rows to Lista and updates Paginacao. Salvar re-adds cloned copies of added entities,
 * saves, then rebuilds Lista from the tracked AcessoRemoto entities. The ocupado flag stays true
 * while either runs.
 */
using DadosLib.Helpers;
using DadosLib.MyModels;
using DadosLib.VelbeVo.ApoioModels;
using Microsoft.OData.Client;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DadosLib.Servicos
{
	public class AcessoRemotoService : BaseService<AcessoRemoto>, IServico<AcessoRemoto>
	{
		public AcessoRemotoService()
		{
			// Codes 1 and 2 are the only OrderBy values that Ordenar handles.
			Paginacao.OrdenarLista.Add(new OrderItemDado
			{
				codigo = 1,
				nome = "ID"
			});
			Paginacao.OrdenarLista.Add(new OrderItemDado
			{
				codigo = 2,
				nome = "Descrição"
			});
		}

        /// <summary>
        /// Any OrderBy other than 1 or 2 returns the query unsorted, whatever Desc is.
        /// </summary>
        IQueryable<AcessoRemoto> Ordenar(IQueryable<AcessoRemoto> query)
		{
			if (Paginacao.Desc)
			{
				if (Paginacao.OrderBy == 1)
				{
					query = query.OrderByDescending((AcessoRemoto it) => it.IdAcessoRemoto);
				}
				else if (Paginacao.OrderBy == 2)
				{
					query = query.OrderByDescending((AcessoRemoto it) => it.Descricao);
				}
			}
			else if (Paginacao.OrderBy == 1)
			{
				query = query.OrderBy((AcessoRemoto it) => it.IdAcessoRemoto);
			}
			else if (Paginacao.OrderBy == 2)
			{
                query = query.OrderBy((AcessoRemoto it) => it.Descricao);
            }
			return query;
		}

		public async Task<IEnumerable<AcessoRemoto>> GetAsync(string valorBusca)
		{
			ocupado = true;
			int num = 0;
			int.TryParse(valorBusca, out num);
			VerificaPagina();
			if (valorBusca == null || valorBusca == "")
			{
				query = container.AcessoRemoto.Expand((AcessoRemoto it) => it.OS);
			}
			else
			{
				query =  container.AcessoRemoto.Expand((AcessoRemoto it) => it.OS).Where((AcessoRemoto it) => 
				it.Descricao.Contains(valorBusca));
			}
			query = Ordenar(query);
			// CurrentPage is zero-based: page 2 with PageSize 20 skips 40 rows and takes 20.
			// IncludeTotalCount makes the response carry the full match count.
			IEnumerable<AcessoRemoto> resultado = await ((DataServiceQuery<AcessoRemoto>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize)).IncludeTotalCount()
				.ExecuteAsync();
			List<AcessoRemoto> lista = new List<AcessoRemoto>();
			foreach (AcessoRemoto item in resultado)
			{
				Lista.Add(item);
				lista.Add(item);
			}
			// Alterado sees the local Lista count, and then Count is replaced by the server total.
			Paginacao.Count = (Lista).Count;
			Alterado();
			Paginacao.Count = (resultado as QueryOperationResponse<AcessoRemoto>).TotalCount;
			ocupado = false;
			return lista;
		}

		public async Task Salvar()
		{
			ocupado = true;
			// ToList takes a snapshot, since the loop detaches and adds entities while it
			// iterates.
			foreach (EntityDescriptor item in container.Entities.ToList())
			{
				if (item.State == EntityStates.Added)
				{
					if (item.Entity is AcessoRemoto)
					{
						AcessoRemoto acessoRemoto = Util.CloneObject(item.Entity, typeof(AcessoRemoto)) as AcessoRemoto;
						container.Detach(item.Entity);
						container.AddToAcessoRemoto(acessoRemoto);
					}
					else if (item.Entity is OS)
					{
						OS oS = Util.CloneObject(item.Entity, typeof(OS)) as OS;
						container.Detach(item.Entity);
						container.AddToOS(oS);
					}
				}
			}
			await container.SaveChangesAsync();
			Lista.Clear();
			foreach (EntityDescriptor entity in container.Entities)
			{
				// Entities that are not AcessoRemoto are skipped.
				if (entity.Entity is AcessoRemoto)
				{
					Lista.Add(entity.Entity as AcessoRemoto);
				}
			}
			Paginacao.Count = (Lista).Count;
			Alterado();
			ocupado = false;
		}

		public string Validar(AcessoRemoto entidade)
		{
			return "";
		}
	}
}
