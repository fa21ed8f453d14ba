/*
 * Sends pending container changes to the service, then rebuilds Lista from every entity the
 * container tracks and resets the count.
 */
using System.Linq;
using System.Threading.Tasks;
using DadosLib.Helpers;
using DadosLib.VelbeVo.ApoioModels;

namespace DadosLib.Servicos
{
	public partial class MensagensService
	{
		public async Task Salvar()
		{
			ocupado = true;
			foreach (var item in container.Entities.ToList())
			{
				if (item.State == Microsoft.OData.Client.EntityStates.Added)
				{
					// Each added entity is detached, and a copy from Util.CloneObject is queued
					// through AddToMensagens.
					var Obj = (Mensagens)Util.CloneObject(item.Entity, typeof(Mensagens));
					container.Detach(item.Entity);
					container.AddToMensagens(Obj);
				}
			}
			await container.SaveChangesAsync();
			Lista.Clear();
			foreach (var item in container.Entities)
			{
				Lista.Add(item.Entity as Mensagens);
			}
			Paginacao.Count = Lista.Count;
			Alterado();
			ocupado = false;
		}
	}
}
