/*
 * GeraArquivoAuxiliar always returns true and does no other work, so callers always see success.
 */
using DraleRio.Models;
using System.Windows;
using FentaNia.Dicionarios;
using AcessoDados;
using JalveDor.ECF;
using FentaNia.Helpers;


namespace JalveDor.PAF
{
	public class GeracaoArquivosTexto
	{
		public static bool GeraArquivoAuxiliar()
		{
			return true;
		}
	}
}
