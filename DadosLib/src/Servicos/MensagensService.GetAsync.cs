/*
 * Loads one page of Mensagens from the OData container, optionally filtered by a search text in
 * four text fields and sorted by the current Paginacao settings. Each page is appended to the
 * shared Lista and also returned alone. Paginacao.Count ends as the server's total count, and
 * ocupado stays true while the call runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DadosLib.Helpers;
using DadosLib.VelbeVo.ApoioModels;
using Microsoft.OData.Client;

namespace DadosLib.Servicos
{
	public partial class MensagensService
	{
		public async Task<IEnumerable<Mensagens>> GetAsync(string valorBusca)
		{
			this.ocupado = true;
			int.TryParse(valorBusca, out var valorBuscaInt);
			VerificaPagina();
			if(valorBusca == null || valorBusca == "")
			{
				query = container.Mensagens;
			} else {
				query = container.Mensagens.Where(it => it.Mensagem.Contains(valorBusca) || it.Origem.Contains(valorBusca) || it.CorMensagem.Contains(valorBusca) || it.Obs.Contains(valorBusca)); 
			}
			query = Ordenar(query);
			// Skip uses CurrentPage times PageSize, so page 2 with size 20 skips 40 rows and takes
			// the next 20.
			var Itens = await ((DataServiceQuery<Mensagens>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize)).IncludeTotalCount().ExecuteAsync();
			var retorno = new List<Mensagens>();
			foreach (var item in Itens)
			{
				this.Lista.Add(item);
				retorno.Add(item);
			}
			this.Paginacao.Count = this.Lista.Count;
			Alterado();
			this.Paginacao.Count = ((QueryOperationResponse<Mensagens>)Itens).TotalCount;
			this.ocupado = false;
			return retorno;
		}
	}
}
