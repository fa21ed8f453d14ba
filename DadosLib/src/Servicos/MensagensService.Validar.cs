/*
 * Validation for a Mensagens entity that returns an empty string for any input.
 */
using DadosLib.Helpers;
using DadosLib.VelbeVo.ApoioModels;

namespace DadosLib.Servicos
{
	public partial class MensagensService
	{
		public string Validar(Mensagens entidade)
		{
			string result = "";
			return result;
		}
	}
}
