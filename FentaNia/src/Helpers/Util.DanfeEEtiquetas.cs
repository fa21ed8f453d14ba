/*
 * Generates DANFE documents and labels through late-bound automation objects, and wraps text
 * compaction and a support launcher the same way. GetDANFE first checks whether the print should
 * go to the remote printer instead. If not, it picks the automation method from the configured
 * non-fiscal printer model and from whether a logo was given. DANFE and label errors are caught
 * and shown in a message box. The support and compaction wrappers let exceptions propagate.
 * ImpressaoPronta reports errors from a finished submit operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.Automation;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using AcessoDados;
using ImageTools;
using Newtonsoft.Json;
using DraleRio;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.MyModels;
using Wintellect.Sterling.Database;
using GartaLix.Helpers;
using MeldaVik;

namespace FentaNia.Helpers
{
	public static partial class Util
	{
		/// <summary>
		/// Marking the error handled before showing it keeps the failed submit from being thrown as
		/// an unhandled exception; a successful operation does nothing.
		/// </summary>
		private static void ImpressaoPronta(SubmitOperation lo)
		{
			if (lo.HasError)
			{
				lo.MarkErrorAsHandled();

				MessageBox.Show("DIFICULDADE AO IMPRIMIR NA IMPRESSORA REMOTA.\n\nERRO: " + lo.Error.Message);
			}
		}

		public static void GetDANFE(List<string> listaXML, List<bool> listaCancelada, byte[] logo, int idCSC, string csc, string caminho, string nomePDF, int acao)
		{
			try
			{
				ImpNaoFiscais impNaoFiscais = GetImpressoraNaoFiscal();

				// Only acao 2 can divert to remote printing, and only when the printer allows
				// remote printing of model 65 notes and the HTML setting is 0; that path returns
				// before any automation object is created.
				if (acao == 2)
				{
					int usaNaoFiscalHTML = DicionariosCurrent.GetUsaNaoFiscalHTML();

					if (impNaoFiscais != null && impNaoFiscais.impressaoRemota && impNaoFiscais.imprimirNota65Remota && usaNaoFiscalHTML == 0)
					{
						ImprimirRemota(listaXML, listaCancelada, idCSC, csc, nomePDF);

						return;
					}
				}

				dynamic objecto = Util.ObterInstanciaNFE();

				// idModelo 1 uses the Bematech method, which gets the printer port and model but
				// never the logo; any other model, or no configured printer, uses the logo
				// overload only when a logo is present.
				if (impNaoFiscais != null && impNaoFiscais.idModelo == 1)
				{
					objecto.GetDANFEBematech(listaXML.ToArray(), listaCancelada.ToArray(), idCSC, csc, caminho, nomePDF, acao, impNaoFiscais.portaCom, impNaoFiscais.idModelo);
				}
				else
				{
					if (logo != null)
					{
						objecto.GetDANFELogo(listaXML.ToArray(), listaCancelada.ToArray(), logo, idCSC, csc, caminho, nomePDF, acao);
					}
					else
					{
						objecto.GetDANFE(listaXML.ToArray(), listaCancelada.ToArray(), idCSC, csc, caminho, nomePDF, acao);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Dificuldade ao obter DANFE\n\nERRO: " + ex.Message);
			}
		}

		public static void GetEtiquetas80(byte[] logo, List<EtiquetaDado> lista, string caminho, int acao, float topo, float esquerda, bool apenasLogo)
		{
			try
			{
				// A new automation object is created on every call.
				dynamic objecto = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

				// The labels are sent as JSON, followed by a fixed width argument of 80.
				var jsonConfiguracao = Util4.SerializarNFe(lista);

				if (logo != null)
				{
					// apenasLogo only matters when a logo is given; without a logo, the plain
					// generator is used whatever its value.
					if (apenasLogo)
					{
						objecto.GerarEtiquetasApenasLogo(logo, jsonConfiguracao, caminho, acao, 80, topo, esquerda);
					}
					else
					{
						objecto.GerarEtiquetasLogo(logo, jsonConfiguracao, caminho, acao, 80, topo, esquerda);
					}
				}
				else
				{
					objecto.GerarEtiquetas(jsonConfiguracao, caminho, acao, 80, topo, esquerda);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Dificuldade ao gerar etiquetas\n\nERRO: " + ex.Message);
			}
		}

		/// <summary>
		/// Same flow as GetEtiquetas80, but passes 30 as the width argument.
		/// </summary>
		public static void GetEtiquetas30(byte[] logo, List<EtiquetaDado> lista, string caminho, int acao, float topo, float esquerda, bool apenasLogo)
		{
			try
			{
				dynamic objecto = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

				var jsonConfiguracao = Util4.SerializarNFe(lista);

				if (logo != null)
				{
					if (apenasLogo)
					{
						objecto.GerarEtiquetasApenasLogo(logo, jsonConfiguracao, caminho, acao, 30, topo, esquerda);
					}
					else
					{
						objecto.GerarEtiquetasLogo(logo, jsonConfiguracao, caminho, acao, 30, topo, esquerda);
					}
				}
				else
				{
					objecto.GerarEtiquetas(jsonConfiguracao, caminho, acao, 30, topo, esquerda);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Dificuldade ao gerar etiquetas\n\nERRO: " + ex.Message);
			}
		}

		/// <summary>
		/// Failures creating or calling the automation object are not caught here and reach the
		/// caller.
		/// </summary>
		public static void ExecutarSuporte()
		{
			dynamic objecto = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

			objecto.ExecutarSuporte();
		}

		public static string CompactarTexto(string texto)
		{
			dynamic objecto = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

			// The result of the dynamic call is converted to string on return, so a non-string
			// result throws at runtime.
			return objecto.CompactarTexto(texto);
		}

		public static string DescompactarTexto(string texto)
		{
			dynamic objecto = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

			return objecto.DescompactarTexto(texto);
		}
	}
}
