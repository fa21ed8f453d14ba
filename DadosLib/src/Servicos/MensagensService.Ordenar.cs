/*
 * Registers two sort choices in Paginacao and applies the chosen one, ascending or descending, to
 * a Mensagens query before paging.
 */
using System.Linq;
using DadosLib.Helpers;
using DadosLib.VelbeVo.ApoioModels;

namespace DadosLib.Servicos
{
	public partial class MensagensService : BaseService<Mensagens>, IServico<Mensagens>
	{
		public MensagensService()
		{
			// These codes are the OrderBy values that Ordenar checks: 1 sorts by IdMensagens and 2
			// by Mensagem.
			Paginacao.OrdenarLista.Add(new MyModels.OrderItemDado() { codigo = 1, nome = "ID" });
			Paginacao.OrdenarLista.Add(new MyModels.OrderItemDado() { codigo = 2, nome = "Mensagem" });
		}
		IQueryable<Mensagens> Ordenar(IQueryable<Mensagens> query)
		{
			if(Paginacao.Desc)
			{
				if(Paginacao.OrderBy == 1)
				{
					query = query.OrderByDescending(it => it.IdMensagens);
				}
				else
				if (Paginacao.OrderBy == 2)
				{
					query = query.OrderByDescending(it => it.Mensagem);
				}

			}
			else
			{
				if(Paginacao.OrderBy == 1)
				{
					query = query.OrderBy(it => it.IdMensagens);
				}
				else
				if (Paginacao.OrderBy == 2)
				{
					query = query.OrderBy(it => it.Mensagem);
				}
			}
			
			// Any OrderBy other than 1 or 2 returns the query unchanged.
			return query;
		}
	}
}
