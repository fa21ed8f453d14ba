/*
 * Turns a stored pre-sale into a fiscal coupon on the printer, and into the point of sale's
 * current sale held in DicionariosCurrent. Both public methods follow the same sequence. They
 * refresh the pre-sale totals, check printer state and the in-memory current sale, and open the
 * coupon with or without a customer document. They then register items on the printer and read
 * back the COO and CCF counters. Finally they build a CupomFiscalVenda copy of the pre-sale and
 * swap it in as the current sale, keeping its seqSeg. ConvertToCupom sends every item and then
 * sets the pre-sale's situation to 4 and its COO; ConvertToCupomSelecionados sends only items
 * whose marcar is true. The concluindo-mesa marker is cleared on the early-return and failure
 * paths, and a failure after the coupon is opened cancels it on the printer.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using JalveDor.ECF;
using System.Globalization;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using AcessoDados;

using Microsoft.CSharp.RuntimeBinder;
using System.Windows.Controls;
using JalveDor.MyModels;

namespace JalveDor.Prevenda
{
	public static class PrevendaUtil
	{
		public static void ConvertToCupom(PreVendas preVendas, Pessoa pessoa)
		{
			// Totals are refreshed first because subtotal and valorTotalLiquido are copied from
			// preVendas into the new sale further down.
			FentaNia.Helpers.Util.AtualizarTotalPreVenda(preVendas);

			// With the printer off the method returns quietly after clearing the concluindo-mesa
			// marker; nothing is thrown, and preVendas keeps a null COO.
			if (JalveDor.ECF.ComandosImpressoraFiscal.ImpressoraLigada() == false)
			{
				FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
				return;
			}

			// Flag value 1 from the printer is treated as an already open coupon, and opening
			// another on top of it is refused.
			if (JalveDor.ECF.ComandosImpressoraFiscal.ObtemFlagsFiscais().Contains(1)) //Cupom Fisca Aberto
				throw new Exception("Existe um Cupom Aberto da ECF, encerre ele para poder imprimir a Pré-Venda");
			
			// The in-memory current sale must exist and be empty. Its seqSeg, credit and
			// devolution id are carried into the new sale, and replacing a sale that already holds
			// items would discard them.
			var cupomCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetCupomFiscalVendaCurrent();
			if (cupomCurrent == null)
			{
				FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
				MessageBox.Show("DIFICULDADE PARA OBTER VENDA ATUAL\n\nTENTE NOVAMENTE POR FAVOR");
				return;
			}

			if (cupomCurrent != null && cupomCurrent.ItensCupomFiscal.Count > 0)
				throw new Exception("Existe uma venda em andamento.\n\nConclua ou cancele a mesma");
			// When both sides reference a devolution they must match; if only the current sale has
			// one, it is copied into the new sale further down.
			if (cupomCurrent != null && cupomCurrent.idDevolucoes != null && preVendas.idDevolucoes != null && cupomCurrent.idDevolucoes != preVendas.idDevolucoes)
				throw new Exception("Pré-Venda e Venda atual do PDV estão referenciando devoluções diferetes.\n\nConclua Venda atual do PDV");

			// Only situations 1, 3 and 4 may be printed; the error names the loaded SituacoesItens
			// description when present, otherwise a generic message.
			if (preVendas.idSituacoesItens != 1 && preVendas.idSituacoesItens != 3 && preVendas.idSituacoesItens != 4)
				throw new Exception(preVendas.SituacoesItens != null ? "Essa Pré-Venda não pode ser Impressa, pois se encontra " + preVendas.SituacoesItens.descricao : "Essa Pré-Venda não pode ser Impressa, pois não esta com a situação ativa");

			// A non-null COO means the pre-sale was already printed; ConvertToCupom sets it at the
			// end, so a second call on the same object stops here.
			if (preVendas.COO != null)
				throw new Exception("Pré-Venda ja emitida");

			var nomeFinal = "";
			long? cpfCnpj = null;

			// Every check above throws before any coupon exists, so none needs a printer cancel;
			// from the try block on, a failure must cancel the open coupon.
			if (pessoa == null)
			{
				if (!JalveDor.ECF.ComandosImpressoraFiscal.AbreCumpomFiscal(""))
					throw new Exception("Não foi possível abrir o Cupom");
			}
			else
			{
				nomeFinal = pessoa.nome;
				// Document precedence is CNPJ, then CPF, then 0 when the person has neither; it
				// goes to the printer as its decimal text, so a person with no document opens the
				// coupon with "0".
				cpfCnpj = pessoa.PessoaJuridica != null ? pessoa.PessoaJuridica.cnpj : pessoa.PessoaFisica != null ? pessoa.PessoaFisica.cpf : 0;

				if (!JalveDor.ECF.ComandosImpressoraFiscal.AbreCumpomFiscalMFD(cpfCnpj.ToString(), nomeFinal, ""))
					throw new Exception("Não foi possível abrir o Cupom");
			}

			try
			{
				// Any stops at the first item the printer rejects, so later items are never sent;
				// the coupon is then cancelled and the method returns without throwing. Items in
				// situation 0 are sent as well and cancelled right after by their numeroItem,
				// which therefore has to match their position on the coupon.
				if (preVendas.ItensPreVenda.Any(item => !JalveDor.ECF.ComandosImpressoraFiscal.VendeItemDepartamento(item.codigoProduto, item.descricao, item.aliquota.ToString("f2"), item.valorUnitario.ToString("f3"), item.quantidade.ToString("f3"), item.acrescimo.ToString("f2"), item.desconto.ToString("f2"), "01", "Un", item.aliquotaSTR, item.idTipoProduto)))
				{
					FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
					JalveDor.ECF.ComandosImpressoraFiscal.CancelaCupom();
					return;
				}

				// Cancelling after selling keeps every item in the coupon's numbering; numeroItem
				// is sent as invariant-culture text, e.g. item 3 becomes "3".
				foreach (var itePV in preVendas.ItensPreVenda.Where(f => f.idSituacoesItens == 0))
					JalveDor.ECF.ComandosImpressoraFiscal.CancelaItemGenerico(itePV.numeroItem.ToString(CultureInfo.InvariantCulture));

				// Both counters start at -1 so a read that leaves them unchanged can be detected;
				// the sale built below stores 0 in that case.
				var cooCurrent = -1;
				JalveDor.ECF.ComandosImpressoraFiscal.ObtemNumeroCupomFiscal(ref cooCurrent);
				var ccoCurrent = -1;
				JalveDor.ECF.ComandosImpressoraFiscal.ObtemCCF(ref ccoCurrent);

				// Chooses the ECF brand setting of the stored printer: its default brand when the
				// point of sale asks for it, otherwise Sale. The printer object is written back so
				// later reads of the current printer see the change.
				var pdvCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
				if (pdvCurrent != null)
				{
					if (pdvCurrent.usarECFDefault) //USAR ALIQUOTA DA ECF DEFAULT
					{
						var impCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
						impCurrent.idMarcaECF = impCurrent.idMarcaECFPadrao;
						FentaNia.Dicionarios.DicionariosCurrent.SetImpressoraCurrent(impCurrent);
					}
					else //USAR NOVA ALIQUOTA COMPATIVEL COM IMPOSTO DA NOTA FISCAL
					{
						var impCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
						impCurrent.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale;
						FentaNia.Dicionarios.DicionariosCurrent.SetImpressoraCurrent(impCurrent);
					}
				}

				// The new sale mirrors the pre-sale header; discount and surcharge types are fixed
				// to "V", and dataInicioEmissao starts from the printer clock.
				var cupomFiscalVenda = new CupomFiscalVenda
				{
					acrescimo = preVendas.acrescimo,
					desconto = preVendas.desconto,
					cancelamentoAcrescimo = preVendas.cancelamentoAcrescimo,
					idClientes = preVendas.idClientes,
					idSituacoesItens = preVendas.idSituacoesItens,
					idVendedor = preVendas.idVendedor,
					nome = nomeFinal,
					documento = cpfCnpj,
					ordemAplicacao = preVendas.ordemAplicacao,
					subtotal = preVendas.subtotal,
					tipoAcrescimo = "V",
					tipoDesconto = "V",
					valorTotalLiquido = preVendas.valorTotalLiquido,
					COO = cooCurrent > -1 ? cooCurrent : 0,
					CCF_CVC_CBP = ccoCurrent > -1 ? ccoCurrent : 0,
					idECF = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent().idECF,
					dataInicioEmissao = JalveDor.ECF.ComandosImpressoraFiscal.DataHoraImpressora(),
					nomeReferenciaPreVenda = preVendas.nomeReferencia,
					iduOrdemServico = preVendas.iduOrdemServico,
					iduOrdemServicoGenerica = preVendas.iduOrdemServicoGenerica,
					idDevolucoes = preVendas.idDevolucoes,
					creditoPessoa = preVendas.creditoPessoa,
					idParceiro = preVendas.idParceiro,
					obsVenda = preVendas.observacao,
					info = preVendas.info,
					validada = preVendas.validada,
					vTotTrib = preVendas.vTotTrib,
					totalizada = preVendas.totalizada,
					idDevices = preVendas.idDevices,
					delivery = preVendas.delivery,
					viagem = preVendas.viagem,
                    app = preVendas.app,
					iduVendaModificada = preVendas.iduVendaModificada,
					numContaCliente = preVendas.numContaCliente
                };

				// A positive credit already on the current sale takes precedence over the
				// pre-sale's, and the current sale's devolution id wins; the earlier check
				// guarantees the two ids agree when both are set.
				if (cupomCurrent != null && cupomCurrent.creditoPessoa != null && cupomCurrent.creditoPessoa > 0)
					cupomFiscalVenda.creditoPessoa = cupomCurrent.creditoPessoa;
				if (cupomCurrent != null && cupomCurrent.idDevolucoes != null)
					cupomFiscalVenda.idDevolucoes = cupomCurrent.idDevolucoes;

				// The pre-sale's own start time is kept only when it falls on today's date; a
				// pre-sale started yesterday keeps the printer time instead.
				if (preVendas.dataInicioEmissao.Date == DateTime.Now.Date)
					cupomFiscalVenda.dataInicioEmissao = preVendas.dataInicioEmissao;

				var paramGeraisCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
				// idNaturezaOperacaoNFE is only filled when the local general parameters define a
				// sales operation nature.
				if (paramGeraisCurrent != null && paramGeraisCurrent.idNaturezaOpeVenda != null)
				{
					cupomFiscalVenda.idNaturezaOperacaoNFE = paramGeraisCurrent.idNaturezaOpeVenda;
				}

				var empresaCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
				if (empresaCurrent != null)
				{
					if (empresaCurrent.NFCE && empresaCurrent.NFCETodas)
					{
						cupomFiscalVenda.chaveNFe = "0";
					}
				}


				//TRATAMENTO PARA CAPTURA E AVISADOR
				if (paramGeraisCurrent != null && paramGeraisCurrent.outraOS)
				{
					cupomFiscalVenda.comentarioSMS = null;
					cupomFiscalVenda.audit2 = null;

					if (preVendas.observacao != null && preVendas.observacao.Contains("3%"))
					{
						// Only the first item with product code "1" and the first with code "2"
						// are used; without a code "1" item both fields stay null.
						var itemAgua = preVendas.ItensPreVenda.FirstOrDefault(it => it.codigoProduto == "1");
						var itemCasco = preVendas.ItensPreVenda.FirstOrDefault(it => it.codigoProduto == "2");

						if (itemAgua != null)
						{
							// The suggestion is 3% of (itemAgua quantity minus itemCasco quantity)
							// times itemAgua's unit price, rounded to 2 places by decimal.Round's
							// default to-even midpoint rule. Example: 10 and 4 units at 8.00 give
							// qtde 6, total 48.00 and sugestao 1.44. The text uses current-culture
							// number and currency formats.
							decimal qtde = itemAgua.quantidade;
							if (itemCasco != null)
								qtde = qtde - itemCasco.quantidade;

							decimal total = qtde * itemAgua.valorUnitario;

							decimal sugestao = decimal.Round((3 * total) / 100, 2);
							cupomFiscalVenda.comentarioSMS = string.Format("SUGESTÃO DESCONTO: {0} ÁGUAS DE 20L = {1}", qtde.ToString("n0"), sugestao.ToString("c2"));
							cupomFiscalVenda.audit2 = sugestao.ToString("n2");
						}
					}
				}

				// idPreVendas is copied only for a positive id; zero or negative ids leave the
				// sale's own value untouched.
				if (preVendas.idPreVendas > 0)
					cupomFiscalVenda.idPreVendas = preVendas.idPreVendas;
				// Every pre-sale item, those in situation 0 included, is copied together with its
				// serials, and a null EAN becomes an empty string.
				foreach (var item in preVendas.ItensPreVenda)
				{
					var itensCupomFiscal = new ItensCupomFiscal
					{
						acrescimo = item.acrescimo,
						IAT = item.IAT,
						IPPT = item.IPPT,
						cancelamentoAcrescimo = item.cancelamentoAcrescimo,
						casasDecimaisQuantidade = item.casasDecimaisQuantidade,
						casasDecimaisValorUnitario = item.casasDecimaisValorUnitario,
						codigoProduto = item.codigoProduto,
						codigoUnidade = item.codigoUnidade,
						desconto = item.desconto,
						idProdutos = item.idProdutos,
						descricao = item.descricao,
						numeroItem = item.numeroItem,
						idSituacoesItens = item.idSituacoesItens,
						quantidade = item.quantidade,
						quantidadeCancelada = item.quantidadeCancelada,
						totalizadorParcial = item.totalizadorParcial,
						valorCancelado = item.valorCancelado,
						valorTotalLiquido = item.valorTotalLiquido,
						valorUnitario = item.valorUnitario,
						idCategoriaPagamento = item.idCategoriasPagamento,
						aliquota = item.aliquota,
						idTipoProduto = item.idTipoProduto,
						aliquotaSTR = item.aliquotaSTR,
						valorCusto = item.valorCusto,
						comissao = item.comissao,
						tabelaProdutos = item.tabelaProdutos,
						descontoMaximoProd = item.descontoMaximoProd,
						tagImp = item.tagImp,
						composicao = item.composicao,
						padraoComposicao = item.padraoComposicao,
						impNaoFiscal = item.impNaoFiscal,
						naoImprimirCupom = item.naoImprimirCupom,
						vTotTrib = item.vTotTrib,
						impostoIBPT = item.impostoIBPT,
						prodComNota = item.prodComNota,
						tamanho = item.tamanho,
						dataInclusao = item.dataInclusao,
						dataExclusao = item.dataExclusao,
						motivoExclusao = item.motivoExclusao,
						usuarioExclusao = item.usuarioExclusao,
						idTamanhos = item.idTamanhos,
						idCores = item.idCores,
						naoContabilizarNoAcrescimo = item.naoContabilizarNoAcrescimo,
						precoCad = item.precoCad,
						idDevices = item.idDevices,
						codigoFornecedor = item.codigoFornecedor,
						codigoEAN = item.codigoEAN ?? ""
					};

					if (item.ItensPreVendaSeriais.Any())
					{
						foreach (var itenSer in item.ItensPreVendaSeriais)
						{
							itensCupomFiscal.ItensCupomFiscalSeriais.Add(new ItensCupomFiscalSeriais
							{
								idProdutos = itenSer.idProdutos,
								idProdutosSeriais = itenSer.idProdutosSeriais
							});
						}
					}
					cupomFiscalVenda.ItensCupomFiscal.Add(itensCupomFiscal);
				}

				// seqSeg is read from the current sale before that sale is removed, so the
				// replacement carries the same sequence value.
				var cupomFisCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetCupomFiscalVendaCurrent();
				long? idSeqSeg = cupomFisCurrent.seqSeg;
				cupomFiscalVenda.seqSeg = idSeqSeg;

				FentaNia.Dicionarios.DicionariosCurrent.RemoveCupomFiscalVendaCurrent(cupomFisCurrent);

				// From here the point of sale works on the converted sale as its current sale.
				FentaNia.Dicionarios.DicionariosCurrent.SetCupomFiscalVendaCurrent(cupomFiscalVenda);

                // Situation 4 and the COO mark the pre-sale as printed, which makes the COO check
                // reject a repeated conversion. If the printer reported no number, COO holds -1
                // here while the sale stored 0.
                preVendas.idSituacoesItens = 4;
				preVendas.COO = cooCurrent;
			}
			catch (Exception e)
			{
				// Any failure after the coupon was opened clears the marker and cancels the coupon
				// on the printer. Only the message is rethrown, so callers get a plain Exception
				// without the original type or stack.
				FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
				JalveDor.ECF.ComandosImpressoraFiscal.CancelaCupom();
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Same flow as ConvertToCupom but restricted to items whose marcar is true. It has no 3%
		/// suggestion step, and it leaves the pre-sale's situation and COO as they were.
		/// </summary>
		public static void ConvertToCupomSelecionados(PreVendas preVendas, Pessoa pessoa, List<int> listaItens)
		{
			// Totals are refreshed through AtualizarTotalPreVendaSelecionados before subtotal and
			// valorTotalLiquido are copied into the sale below.
			FentaNia.Helpers.Util.AtualizarTotalPreVendaSelecionados(preVendas);


			if (!JalveDor.ECF.ComandosImpressoraFiscal.ImpressoraLigada())
			{
				FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
				return;
			}

			if (JalveDor.ECF.ComandosImpressoraFiscal.ObtemFlagsFiscais().Contains(1)) //Cupom Fisca Aberto
				throw new Exception("Existe um Cupom Aberto da ECF, encerre ele para poder imprimir a Pré-Venda");

			// Same preconditions as ConvertToCupom: the current sale must exist and hold no items,
			// and a mismatched devolution or wrong situation throws.
			var cupomCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetCupomFiscalVendaCurrent();
			if (cupomCurrent == null)
			{
				FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
				MessageBox.Show("DIFICULDADE PARA OBTER VENDA ATUAL\n\nTENTE NOVAMENTE POR FAVOR");
				return;
			}

			if (cupomCurrent != null && cupomCurrent.ItensCupomFiscal.Count > 0)
				throw new Exception("Existe uma venda em andamento.\n\nConclua ou cancele a mesma");
			if (cupomCurrent != null && cupomCurrent.idDevolucoes != null && preVendas.idDevolucoes != null && cupomCurrent.idDevolucoes != preVendas.idDevolucoes)
				throw new Exception("Pré-Venda e Venda atual do PDV estão referenciando devoluções diferetes.\n\nConclua Venda atual do PDV");

			if (preVendas.idSituacoesItens != 1 && preVendas.idSituacoesItens != 3 && preVendas.idSituacoesItens != 4)
				throw new Exception(preVendas.SituacoesItens != null ? "Essa Pré-Venda não pode ser Impressa, pois se encontra " + preVendas.SituacoesItens.descricao : "Essa Pré-Venda não pode ser Impressa, pois não esta com a situação ativa");

			if (preVendas.COO != null)
				throw new Exception("Pré-Venda ja emitida");

			var nomeFinal = "";
			long? cpfCnpj = null;

			if (pessoa == null)
			{
				if (!JalveDor.ECF.ComandosImpressoraFiscal.AbreCumpomFiscal(""))
					throw new Exception("Não foi possível abrir o Cupom");
			}
			else
			{
				nomeFinal = pessoa.nome;
				cpfCnpj = pessoa.PessoaJuridica != null ? pessoa.PessoaJuridica.cnpj : pessoa.PessoaFisica != null ? pessoa.PessoaFisica.cpf : 0;

				if (!JalveDor.ECF.ComandosImpressoraFiscal.AbreCumpomFiscalMFD(cpfCnpj.ToString(), nomeFinal, ""))
					throw new Exception("Não foi possível abrir o Cupom");
			}

			try
			{
				// Only marked items are sent, stopping at the first one the printer rejects; the
				// coupon is then cancelled and the method returns without throwing.
				if (preVendas.ItensPreVenda.Where(it => it.marcar == true).Any(item => !JalveDor.ECF.ComandosImpressoraFiscal.VendeItemDepartamento(item.codigoProduto, item.descricao, item.aliquota.ToString("f2"), item.valorUnitario.ToString("f3"), item.quantidade.ToString("f3"), item.acrescimo.ToString("f2"), item.desconto.ToString("f2"), "01", "Un", item.aliquotaSTR, item.idTipoProduto)))
				{
					FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
					JalveDor.ECF.ComandosImpressoraFiscal.CancelaCupom();
					return;
				}

				// Printer item numbers count only the sent items, so each marked item's position
				// is its 1-based index among marked items, not its numeroItem. Example: marked
				// items with numeroItem 2, 5 and 7, where 5 is in situation 0, cancel printer item
				// "2".
				foreach (var itePV in preVendas.ItensPreVenda.Where(f => f.marcar == true).Select((f, i) => new { f, pos = i + 1 }).Where(x => x.f.idSituacoesItens == 0))
					JalveDor.ECF.ComandosImpressoraFiscal.CancelaItemGenerico(itePV.pos.ToString(CultureInfo.InvariantCulture));

				var cooCurrent = -1;
				JalveDor.ECF.ComandosImpressoraFiscal.ObtemNumeroCupomFiscal(ref cooCurrent);
				var ccoCurrent = -1;
				JalveDor.ECF.ComandosImpressoraFiscal.ObtemCCF(ref ccoCurrent);

				var pdvCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
				if (pdvCurrent != null)
				{
					if (pdvCurrent.usarECFDefault) //USAR ALIQUOTA DA ECF DEFAULT
					{
						var impCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
						impCurrent.idMarcaECF = impCurrent.idMarcaECFPadrao;
						FentaNia.Dicionarios.DicionariosCurrent.SetImpressoraCurrent(impCurrent);
					}
					else //USAR NOVA ALIQUOTA COMPATIVEL COM IMPOSTO DA NOTA FISCAL
					{
						var impCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
						impCurrent.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale;
						FentaNia.Dicionarios.DicionariosCurrent.SetImpressoraCurrent(impCurrent);
					}
				}

				// Header is built the same way as in ConvertToCupom, with the printer clock as
				// start time and fixed "V" discount and surcharge types.
				var cupomFiscalVenda = new CupomFiscalVenda
				{
					acrescimo = preVendas.acrescimo,
					desconto = preVendas.desconto,
					cancelamentoAcrescimo = preVendas.cancelamentoAcrescimo,
					idClientes = preVendas.idClientes,
					idSituacoesItens = preVendas.idSituacoesItens,
					idVendedor = preVendas.idVendedor,
					nome = nomeFinal,
					documento = cpfCnpj,
					ordemAplicacao = preVendas.ordemAplicacao,
					subtotal = preVendas.subtotal,
					tipoAcrescimo = "V",
					tipoDesconto = "V",
					valorTotalLiquido = preVendas.valorTotalLiquido,
					COO = cooCurrent > -1 ? cooCurrent : 0,
					CCF_CVC_CBP = ccoCurrent > -1 ? ccoCurrent : 0,
					idECF = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent().idECF,
					dataInicioEmissao = JalveDor.ECF.ComandosImpressoraFiscal.DataHoraImpressora(),
					nomeReferenciaPreVenda = preVendas.nomeReferencia,
					iduOrdemServico = preVendas.iduOrdemServico,
					iduOrdemServicoGenerica = preVendas.iduOrdemServicoGenerica,
					idDevolucoes = preVendas.idDevolucoes,
					creditoPessoa = preVendas.creditoPessoa,
					idParceiro = preVendas.idParceiro,
					obsVenda = preVendas.observacao,
					info = preVendas.info,
					validada = preVendas.validada,
					vTotTrib = preVendas.vTotTrib,
					totalizada = preVendas.totalizada,
					idDevices = preVendas.idDevices,
					delivery = preVendas.delivery,
					viagem = preVendas.viagem,
					iduVendaModificada = preVendas.iduVendaModificada,
					numContaCliente = preVendas.numContaCliente
                };

				if (cupomCurrent != null && cupomCurrent.creditoPessoa != null && cupomCurrent.creditoPessoa > 0)
					cupomFiscalVenda.creditoPessoa = cupomCurrent.creditoPessoa;
				if (cupomCurrent != null && cupomCurrent.idDevolucoes != null)
					cupomFiscalVenda.idDevolucoes = cupomCurrent.idDevolucoes;

				if (preVendas.dataInicioEmissao.Date == DateTime.Now.Date)
					cupomFiscalVenda.dataInicioEmissao = preVendas.dataInicioEmissao;

				var paramGeraisCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
				if (paramGeraisCurrent != null && paramGeraisCurrent.idNaturezaOpeVenda != null)
				{
					cupomFiscalVenda.idNaturezaOperacaoNFE = paramGeraisCurrent.idNaturezaOpeVenda;
				}

				var empresaCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
				if (empresaCurrent != null)
				{
					if (empresaCurrent.NFCE && empresaCurrent.NFCETodas)
					{
						cupomFiscalVenda.chaveNFe = "0";
					}
				}

				if (preVendas.idPreVendas > 0)
					cupomFiscalVenda.idPreVendas = preVendas.idPreVendas;
				// Only marked items are copied; each copy keeps marcar true and takes idDevices
				// from the pre-sale header rather than from the item.
				foreach (var item in preVendas.ItensPreVenda.Where(it => it.marcar == true))
				{
					var itensCupomFiscal = new ItensCupomFiscal
					{
						acrescimo = item.acrescimo,
						IAT = item.IAT,
						IPPT = item.IPPT,
						cancelamentoAcrescimo = item.cancelamentoAcrescimo,
						casasDecimaisQuantidade = item.casasDecimaisQuantidade,
						casasDecimaisValorUnitario = item.casasDecimaisValorUnitario,
						codigoProduto = item.codigoProduto,
						codigoUnidade = item.codigoUnidade,
						desconto = item.desconto,
						idProdutos = item.idProdutos,
						descricao = item.descricao,
						numeroItem = item.numeroItem,
						idSituacoesItens = item.idSituacoesItens,
						quantidade = item.quantidade,
						quantidadeCancelada = item.quantidadeCancelada,
						totalizadorParcial = item.totalizadorParcial,
						valorCancelado = item.valorCancelado,
						valorTotalLiquido = item.valorTotalLiquido,
						valorUnitario = item.valorUnitario,
						idCategoriaPagamento = item.idCategoriasPagamento,
						aliquota = item.aliquota,
						idTipoProduto = item.idTipoProduto,
						aliquotaSTR = item.aliquotaSTR,
						valorCusto = item.valorCusto,
						comissao = item.comissao,
						tabelaProdutos = item.tabelaProdutos,
						descontoMaximoProd = item.descontoMaximoProd,
						tagImp = item.tagImp,
						composicao = item.composicao,
						padraoComposicao = item.padraoComposicao,
						impNaoFiscal = item.impNaoFiscal,
						naoImprimirCupom = item.naoImprimirCupom,
						vTotTrib = item.vTotTrib,
						impostoIBPT = item.impostoIBPT,
						prodComNota = item.prodComNota,
						tamanho = item.tamanho,
						dataInclusao = item.dataInclusao,
						dataExclusao = item.dataExclusao,
						motivoExclusao = item.motivoExclusao,
						usuarioExclusao = item.usuarioExclusao,
						idTamanhos = item.idTamanhos,
						idCores = item.idCores,
						naoContabilizarNoAcrescimo = item.naoContabilizarNoAcrescimo,
						precoCad = item.precoCad,
						idDevices = preVendas.idDevices,
						codigoFornecedor = item.codigoFornecedor,
						codigoEAN = item.codigoEAN ?? "",
						marcar = true
					};

					if (item.ItensPreVendaSeriais.Any())
					{
						foreach (var itenSer in item.ItensPreVendaSeriais)
						{
							itensCupomFiscal.ItensCupomFiscalSeriais.Add(new ItensCupomFiscalSeriais
							{
								idProdutos = itenSer.idProdutos,
								idProdutosSeriais = itenSer.idProdutosSeriais
							});
						}
					}
					cupomFiscalVenda.ItensCupomFiscal.Add(itensCupomFiscal);
				}

				var cupomFisCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetCupomFiscalVendaCurrent();
				long? idSeqSeg = cupomFisCurrent.seqSeg;
				cupomFiscalVenda.seqSeg = idSeqSeg;

				FentaNia.Dicionarios.DicionariosCurrent.RemoveCupomFiscalVendaCurrent(cupomFisCurrent);

				// The current sale is swapped as in ConvertToCupom, but preVendas keeps its
				// situation and a null COO, so the COO check does not block a later call for the
				// remaining items.
				FentaNia.Dicionarios.DicionariosCurrent.SetCupomFiscalVendaCurrent(cupomFiscalVenda);
			}
			catch (Exception e)
			{
				// Failure handling matches ConvertToCupom: clear the marker, cancel the printer
				// coupon and rethrow only the message.
				FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
				JalveDor.ECF.ComandosImpressoraFiscal.CancelaCupom();
				throw new Exception(e.Message);
			}
		}
	}
}
