/*
 * Builds one electronic invoice (NFE) from a fiscal coupon sale. It loads the issuing company, the
 * sale, the operation nature and an optional recipient, and rejects the request when required
 * records are missing. It then fills the header from company data and fixed defaults. Each active
 * coupon item becomes an ItensNFE line carrying its share of the sale-level discount and surcharge
 * and its PIS, COFINS, ICMS and ISSQN values. Each dated payment becomes a duplicate, and the
 * first default ParametrosGerais row switches product code, description, EAN and fiscal-text
 * choices throughout.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;

using DraleRio.Models;
using SiLib;
using SiLib.Helpers;

#endregion

namespace ZenviRix.Services
{
		// Implements application logic using the DadosEntities context.
		public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
		{
				/// <summary>
				/// Returns a list whose only element is the NFE built from coupon idCupom, issued
				/// by idEmpresa under operation nature idNaturezaOperacao. idDestinatario is
				/// optional when the sale already has a client. Throws ValidationException when the
				/// company, sale or nature is not found, when neither recipient source exists, or
				/// when reading the company's fields fails.
				/// </summary>
				public List<NFE> GetNFEByCupom(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario)
				{
						// Divisor that turns stored percentage rates into fractions, e.g. a base
						// of 200 at rate 7.6 gives 200 * 7.6 / 100 = 15.2.
						int propDec = 100;
						// Header defaults that the rest of the method never changes: emission
						// type, model "55", generated status, and both finalizada and naoFinalizar
						// set to true.
						var nfe = new NFE
						{
								tipo = (int) SiLib.Helpers.TipoNota.Emissao,
								exibeMultiTransf = false,
								finalizada = (true),
								naoFinalizar = (true),
								modelo = ("55"),
								idStatusNFE = (IdStausNFe.Gerada),
						};
						var empresa = ObjectContext.Empresas
								.Include("Pessoa")
								.Include("Pessoa.PessoaFisica")
								.Include("Pessoa.PessoaJuridica")
								.FirstOrDefault(it => it.idEmpresa == idEmpresa);
						// Only the first row returned by the coupon lookup is used.
						var vendaCupom = CupomFiscalVendaLib.GetCupomFiscalVendaById(idCupom,ObjectContext).FirstOrDefault();

						var naturezaOperacao =
								ObjectContext.NaturezaOperacaoNFE.FirstOrDefault(it => it.idNaturezaOperacaoNFE == idNaturezaOperacao);
						// Stays null when idDestinatario matches no person; that is allowed only
						// if the sale carries its own client.
						var destinatario = ObjectContext.Pessoa.Include("PessoaFisica").FirstOrDefault(it => it.idPessoa == idDestinatario);
						// These checks come before any dereference of the three records, so the
						// code below can read them directly.
						if (empresa == null || vendaCupom == null || naturezaOperacao == null)
						{
								throw (new ValidationException("Empresa/Natureza Operação/Venda não localizada"));
						}
						// A recipient must come from somewhere: either the sale's client or the
						// explicit idDestinatario.
						if (vendaCupom.idClientes == null && destinatario == null)
						{
								throw (new ValidationException("Destinatário não localizado"));
						}
						if (vendaCupom != null)
								nfe.observacao = "Gerado da venda de IDU:" + vendaCupom.idu;
						if (empresa != null)
						{
								// Any failure reading the company fields, such as a missing
								// Pessoa, is rethrown as a ValidationException carrying the same
								// message.
								try
								{
										nfe.serie = (empresa.serieNFE);
										nfe.codigoUF = (empresa.Pessoa.codigoUF);
										nfe.codigoMunicipio = (empresa.Pessoa.codigoMunicipio);
										nfe.idPessoaEmitente = (empresa.idEmpresa);
										nfe.versaoXML = (empresa.versaoXMLNFe);
										nfe.tipoAmbiente = (empresa.tipoAmbienteNFe);
								}
								catch (Exception e)
								{
										throw (new ValidationException(e.Message));
								}
						}
						// Default document type, replaced further down when the operation nature
						// defines its own.
						nfe.idTipoDocumentoNFE = ((int) SiLib.Helpers.TipoDocumentoNotaFiscal.NotaFiscal);
						nfe.idFinalidadeNotaNFE = ((int) SiLib.Helpers.FinalidadeNotaFiscal.NFeNormal);
						nfe.idTipoDANFE = ((int) SiLib.Helpers.TipoDanfe.DANFEModelo1Retrato);
						nfe.idFormaEmissaoNFE = ((int) SiLib.Helpers.TipoImpressao.Normal);
						nfe.codigoModalidadeFrete = ((int) SiLib.Helpers.ModalidadeFrete.SemFrete);
						nfe.idTipoPagamentoNFE = ((int) SiLib.Helpers.TipoPagamento.Dinheiro);

						nfe.dataEmissao = (DateTime.Now);
						// An explicit recipient takes precedence over the client stored on the
						// sale.
						if (destinatario == null)
								nfe.idPessoaDestinatario = (vendaCupom.idClientes);
						else
								nfe.idPessoaDestinatario = (destinatario.idPessoa);
						nfe.idNaturezaOperacao = (idNaturezaOperacao);

						// Only when aplicarValores is set does the nature supply both info texts,
						// with each carriage return replaced by a hyphen, so "a\r\nb" becomes
						// "a-\nb". The same flag gates the item tax fields below.
						if (naturezaOperacao.aplicarValores)
						{
								nfe.informacoesContribuinte = ((naturezaOperacao.infoContribuinte ?? "").Replace("\r", "-"));
								nfe.informacoesFisco = ((naturezaOperacao.infoFisco ?? "").Replace("\r", "-"));
						}
						// The coupon's COO is appended to the fisco text, separated by ", " only
						// when that text is already non-empty.
						if (vendaCupom.COO > 0)
						{
								if (!string.IsNullOrEmpty(nfe.informacoesFisco))
										nfe.informacoesFisco += ", ";
								nfe.informacoesFisco += ("Referente ao cupom fiscal " + vendaCupom.COO);
						}
						if (naturezaOperacao.idTipoDocumentoNFE != null)
						{
								nfe.idTipoDocumentoNFE = naturezaOperacao.idTipoDocumentoNFE;
						}
						var descontoTotal = vendaCupom.desconto;
						var acrescimoTotal = vendaCupom.acrescimo;
						// Sale-level discount and surcharge as percentages of the subtotal,
						// rounded to two places, e.g. a discount of 10 on a subtotal of 300 gives
						// 3.33.
						var percDesc = Math.Round((descontoTotal * 100)/vendaCupom.subtotal,2);
						var percAcres = Math.Round((acrescimoTotal * 100) / vendaCupom.subtotal, 2);
						// Running sums of the rounded shares given to every item except the last;
						// the last item receives whatever remains.
						decimal rateioDescontoTotal = 0;
						decimal rateioAcrescimoTotal = 0;
						
						// indexItemNfe is zero-based and detects the last item, while item is the
						// one-based number written as both the item id and the item number.
						int indexItemNfe = 0;
						int item = 1;
						// Only active items are included. The query is deferred, so each
						// itensNfe.Count() call below evaluates it again.
						var itensNfe =
								vendaCupom.ItensCupomFiscal.Where(it => it.idSituacoesItens == (int) SiLib.Helpers.SituacaoVenda.Ativo);
						// May be null, and every flag read from it below checks for null first.
						var propF = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
						foreach (var venda in itensNfe)
						{
								// The product is dereferenced without a null check, so each active
								// item must reference an existing product.
								var prod = ProdutosLib.GetProdutosById(venda.idProdutos, ObjectContext).FirstOrDefault();
								var itens = new ItensNFE();
								itens.idItensNFE = item;
								itens.item = item;
								itens.abateEstoque = true;
								itens.finalizado = false;
								itens.comercialIgualTributado = true;
								itens.codigoNCM = prod.ProdutosBase.codigoNCM??"";
								itens.idTipoProduto = venda.idTipoProduto;
								itens.origemCadastro = 0;

								if ((propF != null) && (propF.gerarNotaKitProd))
								{
										itens.codigoProduto = prod.ProdutosBase.codigoFornecedor;
								}
								else
								{
										itens.codigoProduto = (venda.codigoProduto);
								}
								if ((propF != null) && (propF.descricaoFornNota))
								{
										itens.descricaoProduto = prod.ProdutosBase.descricaoFornecedor;
								}
								else
								{
										itens.descricaoProduto = venda.descricao;
								}
								// When the company opts out of EAN, both codes are blanked.
								// Otherwise a code is kept as stored only if it contains exactly
								// 13 digits, so a 12-digit code becomes "".
								if ((empresa != null) && empresa.naoUsaEANNFe)
								{
										itens.codigoEANComercial = "";
										itens.codigoEANTributada = "";
								}
								else
								{
										if (Util.ExtraiNumeros(prod.ProdutosBase.codigoEAN??"").Length == 13)
										{
												itens.codigoEANComercial = prod.ProdutosBase.codigoEAN;
										}
										else
										{
												itens.codigoEANComercial = "";
										}
										if (Util.ExtraiNumeros(prod.ProdutosBase.codigoEANTributado??"").Length == 13)
										{
												itens.codigoEANTributada = prod.ProdutosBase.codigoEANTributado;
										}
										else
										{
												itens.codigoEANTributada = "";
										}
								}

								itens.unidadeComercial = (prod.ProdutosBase.unidadeEstoque);
								// The taxable unit falls back to the stock unit when no taxed unit
								// code is set.
								if (!string.IsNullOrEmpty(prod.ProdutosBase.codigoUnidadeTributada))
								{
										itens.unidadeTributada = prod.ProdutosBase.codigoUnidadeTributada;
								}
								else
								{
										itens.unidadeTributada = prod.ProdutosBase.unidadeEstoque;
								}
								itens.quantidadeComercial = (venda.quantidade);
								itens.quantidadeTributada = (venda.quantidade);
								// An item-level surcharge is folded into the price, e.g. quantity
								// 3 at 10 with a surcharge of 1.5 gives a total of 31.5 and a unit
								// price of 10.5.
								if (venda.acrescimo > 0)
								{
										var totalCAcres = venda.quantidade * venda.valorUnitario + venda.acrescimo;
										itens.valorUnitarioComercial = (totalCAcres / venda.quantidade);
										itens.valorUnitarioTributado = (totalCAcres / venda.quantidade);
										itens.totalComercial = (totalCAcres);
										itens.totalTributado = (totalCAcres);
								}
								else
								{
										itens.valorUnitarioComercial = (venda.valorUnitario);
										itens.valorUnitarioTributado = (venda.valorUnitario);
										itens.totalComercial = (venda.quantidade * venda.valorUnitario);
										itens.totalTributado = (venda.quantidade * venda.valorUnitario);
								}
								// Spreads the sale surcharge across items. With a surcharge of 10
								// on a subtotal of 300 (3.33%) and item totals of 100 and 200, the
								// first item gets 3.33 and the last gets 10 − 3.33 = 6.67, so the
								// shares always add up to the sale total.
								if (acrescimoTotal > 0)
								{
										if (indexItemNfe == itensNfe.Count() - 1)
										{
												var res = acrescimoTotal - rateioAcrescimoTotal;
												itens.totalOutrasDespesas = res;
										}
										else
										{
												var vlr = Math.Round(itens.totalComercial*percAcres/100,2);
												itens.totalOutrasDespesas = (vlr);
												rateioAcrescimoTotal += vlr;
										}
								}

								// The item keeps its own discount and adds its share of the sale
								// discount, split by the same last-item-takes-remainder scheme as
								// the surcharge.
								itens.totalDesconto = venda.desconto;
								if (descontoTotal > 0)
								{
										if (indexItemNfe == itensNfe.Count() - 1)
										{
												var restoDesc = descontoTotal - rateioDescontoTotal;
												itens.totalDesconto = (venda.desconto +restoDesc);
										}
										else
										{
												var vlr = Math.Round(itens.totalComercial * percDesc / 100, 2);
												itens.totalDesconto = (venda.desconto + vlr);
												rateioDescontoTotal += vlr;
										}
								}

								itens.contabilizarTotal = (true);
								// Tax codes and rates are copied only for nullable nature fields
								// that have a value. For COFINS and PIS the calculation type
								// becomes -1 when the nature has none; otherwise these fields keep
								// the item's defaults.
								if (naturezaOperacao.aplicarValores)
								{
										itens.codigoCFOP = (naturezaOperacao.codigoCFOP);
										if (naturezaOperacao.codigoSituacaoTributariaCOFINS != null)
												itens.codigoSituacaoTributariaCOFINS = ((int) naturezaOperacao.codigoSituacaoTributariaCOFINS);
										if (naturezaOperacao.aliquotaCOFINS != null)
												itens.aliquotaCOFINS = ((decimal) naturezaOperacao.aliquotaCOFINS);
										if (naturezaOperacao.tipoCalculoCOFINS != null)
										{
												itens.tipoCalculoCOFINS = ((int) naturezaOperacao.tipoCalculoCOFINS);
										}else itens.tipoCalculoCOFINS = -1;
										if (naturezaOperacao.aliquotaCOFINSST != null)
												itens.aliquotaCOFINSST = ((decimal) naturezaOperacao.aliquotaCOFINSST);
										if (naturezaOperacao.tipoCalculoCOFINSST != null)
												itens.tipoCalculoCOFINSST = (naturezaOperacao.tipoCalculoCOFINSST);
										if (naturezaOperacao.codigoSituacaoTributariaPIS != null)
												itens.codigoSituacaoTributariaPIS = ((int) naturezaOperacao.codigoSituacaoTributariaPIS);
										if (naturezaOperacao.aliquotaPIS != null)
												itens.aliquotaPIS = ((decimal) naturezaOperacao.aliquotaPIS);
										if (naturezaOperacao.tipoCalculoPIS != null)
										{
												itens.tipoCalculoPIS = ((int) naturezaOperacao.tipoCalculoPIS);
										}else itens.tipoCalculoPIS = -1;
										if (naturezaOperacao.aliquotaPISST != null)
												itens.aliquotaPISST = ((decimal) naturezaOperacao.aliquotaPISST);
										if (naturezaOperacao.tipoCalculoPISST != null)
												itens.tipoCalculoPISST = (naturezaOperacao.tipoCalculoPISST);
								}

								// Normal COFINS and PIS are computed on the total net of discount
								// and rounded to two places, with a null rate yielding 0. The ST
								// variants use the gross total and are not rounded.
								if (itens.tipoCalculoCOFINS == (int) TipoCalculoCOFINS.Normal)
								{
										itens.baseCalculoCOFINS = (itens.totalComercial - itens.totalDesconto);
										itens.valorCOFINS =
												(Convert.ToDecimal(Math.Round((((itens.baseCalculoCOFINS*itens.aliquotaCOFINS)/propDec) ?? 0), 2)));
								}
								if (itens.tipoCalculoCOFINSST == (int) TipoCalculoCOFINSST.Normal)
								{
										itens.baseCalculoCOFINSST = itens.totalComercial;
										itens.valorCOFINSST = itens.baseCalculoCOFINSST*itens.aliquotaCOFINSST/propDec;
								}
								if (itens.tipoCalculoPIS == (int) TipoCalculoPIS.Normal)
								{
										itens.baseCalculoPIS = (itens.totalComercial - itens.totalDesconto);
										itens.valorPIS = (Convert.ToDecimal(Math.Round((((itens.baseCalculoPIS*itens.aliquotaPIS)/propDec) ?? 0), 2)));
								}
								if (itens.tipoCalculoPISST == (int) TipoCalculoPISST.Normal)
								{
										itens.baseCalculoPISST = itens.totalComercial;
										itens.valorPISST = itens.baseCalculoPISST*itens.aliquotaPISST/propDec;
								}
								itens.EXTIPI = (prod.EXTIPI);
								// Product texts are appended to the fisco info, each followed by a
								// space and skipped when already contained. Goods notes take the
								// specification and the long description; service notes take only
								// the short description.
								if ((propF != null) && propF.aplicarInfoFiscoProd)
								{
										if (nfe.idTipoDocumentoNFE == (int) TipoDocumentoNotaFiscal.NotaFiscal)
										{
												if (!string.IsNullOrEmpty(prod.ProdutosBase.ProdutosINFO.espeficicacao))
												{
														if (!(nfe.informacoesFisco ?? "").Contains(prod.ProdutosBase.ProdutosINFO.espeficicacao))
																nfe.informacoesFisco += prod.ProdutosBase.ProdutosINFO.espeficicacao + " ";
												}
												if (!string.IsNullOrEmpty(prod.ProdutosBase.ProdutosINFO.descricaoLonga))
												{
														if (!(nfe.informacoesFisco ?? "").Contains(prod.ProdutosBase.ProdutosINFO.descricaoLonga))
																nfe.informacoesFisco += prod.ProdutosBase.ProdutosINFO.descricaoLonga + " ";
												}
										}
										else if (nfe.idTipoDocumentoNFE == (int) TipoDocumentoNotaFiscal.NotaDeServico)// Nota de servico
										{
												if (!string.IsNullOrEmpty(prod.ProdutosBase.ProdutosINFO.descricaoCurta))
												{
														if (!(nfe.informacoesFisco ?? "").Contains(prod.ProdutosBase.ProdutosINFO.descricaoCurta))
																nfe.informacoesFisco += prod.ProdutosBase.ProdutosINFO.descricaoCurta + " ";
												}
										}
								}
								// With a two-character CST outside the listed codes and a rate
								// present, the ICMS base is the net total, optionally reduced. For
								// example, a base of 100 with a reduction of 20 becomes 80, and at
								// a rate of 18 the ICMS is 14.40. A three-character code only
								// records the rate as the credit rate.
								if (prod.ProdutosICMS != null)
								{
										itens.codigoRegimeTributarioProd = prod.ProdutosICMS.codigoRegimeTributarioProd;
										itens.idOrigemICMS = prod.ProdutosICMS.idOrigemICMS;
										itens.codigoSituacaoTributariaICMS = prod.ProdutosICMS.codigoSituacaoTributariaICMS; //cst                    
										// aplicando base e aliquotas
										if (prod.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
										{
												if (prod.ProdutosICMS.aliquota != null)
												{
														if (prod.ProdutosICMS.codigoSituacaoTributariaICMS != "30" &&
																prod.ProdutosICMS.codigoSituacaoTributariaICMS != "40" &&
																prod.ProdutosICMS.codigoSituacaoTributariaICMS != "41" &&
																prod.ProdutosICMS.codigoSituacaoTributariaICMS != "41*" &&
																prod.ProdutosICMS.codigoSituacaoTributariaICMS != "50" &&
																prod.ProdutosICMS.codigoSituacaoTributariaICMS != "60")
														{
																itens.baseCalculoICMS = itens.totalComercial - itens.totalDesconto;
																if ((propF != null) && propF.aplicarReducaoBaseCalculoProd)
																{
																		if (prod.ProdutosICMS.reducaoBaseCalculo != null)
																		{
																				decimal? rbc = prod.ProdutosICMS.reducaoBaseCalculo / propDec;
																				itens.baseCalculoICMS = itens.baseCalculoICMS - (itens.baseCalculoICMS * rbc);
																		}
																}
																itens.aliquotaICMS = prod.ProdutosICMS.aliquota;
																decimal vicms = Convert.ToDecimal(Math.Round((((itens.aliquotaICMS * itens.baseCalculoICMS) / propDec) ?? 0), 2));
																itens.valorICMS = vicms;
														}
												}
										}
										else if (prod.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
										{
												if (prod.ProdutosICMS.aliquota != null)
												{
														itens.aliquotaAplicadaCalculoCreditoICMS = prod.ProdutosICMS.aliquota;
												}
										}
										// These ICMS fields are copied whatever the CST length,
										// before GerarMVAST receives the product and the filled
										// item.
										itens.codigoUFICMS = prod.ProdutosICMS.codigoUF;
										itens.calculoCreditoICMS = prod.ProdutosICMS.calculoCredito;
										itens.reducaoBaseCalcICMS = prod.ProdutosICMS.reducaoBaseCalculo;
										itens.reducaoBaseCalcICMSST = prod.ProdutosICMS.reducaoBaseCalculoST;
										itens.margemValorAdicionadoICMSST = prod.ProdutosICMS.margemValorAdicICMSST;
										// This runs after the three-character branch and
										// overwrites the credit rate set there with the product's
										// stored value, when it has one.
										itens.aliquotaAplicadaCalculoCreditoICMS = prod.ProdutosICMS.aliquotaAplicadaCalcCred ?? itens.aliquotaAplicadaCalculoCreditoICMS;
										itens.codigoModalidadeBaseCalculoICMS = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
										itens.codigoModalidadeBaseCalculoICMSST = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
										NFELib.GerarMVAST(prod, itens);
								}
								// ISSQN uses the gross total with no discount deducted, and the
								// value is not rounded.
								if (prod.ProdutosISSQN != null)
								{
										itens.baseCalculoISSQN = itens.totalComercial;
										itens.aliquotaISSQN = prod.ProdutosISSQN.aliquota;
										itens.valorISSQN = (itens.baseCalculoISSQN*itens.aliquotaISSQN)/propDec;
										itens.codigoTributacaoISSQN = (prod.ProdutosISSQN.codigoTributacaoISSQN);
										itens.codigoServicosISSQN = (prod.ProdutosISSQN.codigoServicosISSQN);
								}
								nfe.ItensNFE.Add(itens);

								item++;
								indexItemNfe++;
						}

						// One duplicate is made per payment that has a reference date, numbered
						// from 1 and labelled "idu/n", so the sale's second dated payment becomes
						// "<idu>/2".
						var duplic = 1;
						foreach (
								var pagVenda in vendaCupom.PagamentosCupomFiscal.Where(it => it.dataReferencia != null).Select(it => it))
						{
								var parcelas = new DuplicatasNFE();
								parcelas.idStatusDuplicata = (byte) SiLib.Helpers.StatusDuplicata.DuplicataGerada;
								// The duplicate is attached to the NFE before its fields are
								// filled, and it takes the due date and amount directly from the
								// payment.
								nfe.DuplicatasNFE.Add(parcelas);
								parcelas.idNFE = (nfe.idNFE);
								parcelas.idDuplicatasNFE = (duplic);
								parcelas.dataVencimento = (pagVenda.dataReferencia);
								parcelas.valor = (pagVenda.valorPago);
								parcelas.numero = vendaCupom.idu + "/" + duplic;


								duplic++;
						}

						var retorno = new List<NFE> {nfe};


						return retorno;
				}
		}
}
