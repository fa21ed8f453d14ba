/*
 * Copies the tax groups of one NF-e 4 invoice item, as held in the notaNFE4 types, onto an
 * ItensNFE entity. DefineImpostoItemNota walks item.imposto.Items and picks a branch by the
 * runtime type of each entry: IPI, II, ISSQN or ICMS. The ICMS branch then dispatches again on the
 * concrete variant held in its Item. Text amounts are parsed as decimals with the caller's
 * CultureInfo, and most optional values are written only when present, so fields the document
 * lacks keep whatever the entity already held. The ISSQN branch also reads, and may insert and
 * save, a ServicosISSQN row through the given context.
 */
using Newtonsoft.Json;
using DraleRio;
using DraleRio.Models;
using SiLib.Helpers;
using SiLibUtil.Helpers;
using Util = SiLibUtil.Helpers.Util;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mail;
using System.Runtime.CompilerServices;

namespace SiLib
{
	public partial class NFELib
	{
		#region "Imposto"
		/// <summary>
		/// Fills itemNota in place and returns nothing. ObjectContext is used only by the ISSQN
		/// branch; ci is used by every decimal.Parse. Entries are handled in the order of
		/// item.imposto.Items, and a later entry overwrites fields an earlier one set: with two
		/// ICMS entries, the second one's values remain. Entries of any other type are skipped
		/// without error. A parse failure or the unsupported-ICMS exception stops the loop midway,
		/// leaving itemNota with only the fields set so far.
		/// </summary>
		private static void DefineImpostoItemNota(DadosEntities ObjectContext, CultureInfo ci, notaNFE4.TNFeInfNFeDet item, ItensNFE itemNota)
		{
			// A null item.imposto or a null Items array throws NullReferenceException here. An
			// empty Items array leaves itemNota untouched.
			foreach (object obj in item.imposto.Items)
			{
				// IPI group. The TIpiIPITrib form carries the calculation values and TIpiIPINT
				// only a CST. Both forms then share the CNPJProd, cEnq, cSelo and qSelo handling
				// below.
				if (obj is notaNFE4.TIpi)
				{
					// The as-cast cannot yield null here, because the is-test above has already
					// matched.
					notaNFE4.TIpi tipi = obj as notaNFE4.TIpi;
					// If Item is null or of another type, neither inner branch runs and usaIPI is
					// not set. The shared fields after the inner if/else are still copied.
					if (tipi.Item is notaNFE4.TIpiIPITrib)
					{
						// The direct cast is safe from InvalidCastException because the is-test
						// just matched.
						notaNFE4.TIpiIPITrib tipiIPITrib = (notaNFE4.TIpiIPITrib)tipi.Item;
						decimal num = -1;
						// ItemsElementName and Items are parallel arrays: the name at position k
						// says what Items[k] holds. When the names array is null, no calculation
						// value is stored, but the CST and usaIPI below are still set.
						if (tipiIPITrib.ItemsElementName != null)
						{
							// num2 is the shared index into Items. It advances on every name,
							// matched or not, so the two arrays stay aligned even when a name is
							// not one of the four handled.
							int num2 = 0;
							foreach (notaNFE4.ItemsChoiceType itemsChoiceType in tipiIPITrib.ItemsElementName)
							{
								// pIPI and vBC both set tipoCalculoIPI to 1, while qUnid and vUnid
								// set it to 2. Example: names [vBC, pIPI] with Items ["100.00",
								// "10.00"] and an invariant ci give baseCalculoIPI 100.00,
								// aliquotaIPI 10.00 and tipoCalculoIPI 1.
								if (itemsChoiceType.ToString() == "pIPI")
								{
									itemNota.tipoCalculoIPI = new int?(1);
									// Items[num2] is the value paired with the current name. An
									// array shorter than ItemsElementName throws
									// IndexOutOfRangeException.
									itemNota.aliquotaIPI = new decimal?(decimal.Parse(tipiIPITrib.Items[num2], ci));
									// vIPI is parsed again on every matched name, so it must be
									// present whenever any of the four names appears. A null vIPI
									// makes decimal.Parse throw.
									itemNota.valorIPI = new decimal?(decimal.Parse(tipiIPITrib.vIPI, ci));
								}
								else if (itemsChoiceType.ToString() == "qUnid")
								{
									// A names list mixing the 1 and 2 groups leaves tipoCalculoIPI
									// set by whichever matched name comes last.
									itemNota.tipoCalculoIPI = new int?(2);
									itemNota.quantidadeVendidaIPI = new decimal?(decimal.Parse(tipiIPITrib.Items[num2], ci));
									itemNota.valorIPI = new decimal?(decimal.Parse(tipiIPITrib.vIPI, ci));
								}
								else if (itemsChoiceType.ToString() == "vBC")
								{
									itemNota.tipoCalculoIPI = new int?(1);
									// The same vIPI is written again here, so the result does not
									// depend on which of the four names is met last.
									itemNota.baseCalculoIPI = new decimal?(decimal.Parse(tipiIPITrib.Items[num2], ci));
									itemNota.valorIPI = new decimal?(decimal.Parse(tipiIPITrib.vIPI, ci));
								}
								else if (itemsChoiceType.ToString() == "vUnid")
								{
									itemNota.tipoCalculoIPI = new int?(2);
									// vUnid lands in aliquotaReaisIPI, kept separate from the
									// percentage held in aliquotaIPI.
									itemNota.aliquotaReaisIPI = new decimal?(decimal.Parse(tipiIPITrib.Items[num2], ci));
									itemNota.valorIPI = new decimal?(decimal.Parse(tipiIPITrib.vIPI, ci));
								}
								num2++;
							}
						}
						// The CST enum's name is converted through Util.ConverteItemToInt. usaIPI
						// is set whatever the names array held.
						itemNota.idSituacaoTributariaIPI = new int?(Util.ConverteItemToInt(tipiIPITrib.CST.ToString()));
						itemNota.usaIPI = true;
					}
					else if (tipi.Item is notaNFE4.TIpiIPINT)
					{
						notaNFE4.TIpiIPINT tipiIPINT = (notaNFE4.TIpiIPINT)tipi.Item;
						// Non-taxed IPI stores only the CST. Rate, base, quantity and value fields
						// keep their earlier contents.
						itemNota.idSituacaoTributariaIPI = new int?(Util.ConverteItemToInt(tipiIPINT.CST.ToString()));
						itemNota.usaIPI = true;
					}
					// The four shared IPI fields are copied only when non-empty, so an absent tag
					// never clears a value already on itemNota.
					if (!string.IsNullOrEmpty(tipi.CNPJProd))
					{
						itemNota.cnpjProdutorIPI = tipi.CNPJProd;
					}
					if (!string.IsNullOrEmpty(tipi.cEnq))
					{
						// cEnq is stored as text, with no conversion.
						itemNota.codigoEnquadramentoLegalIPI = tipi.cEnq;
					}
					if (!string.IsNullOrEmpty(tipi.cSelo))
					{
						itemNota.codigoSeloControle = tipi.cSelo;
					}
					if (!string.IsNullOrEmpty(tipi.qSelo))
					{
						// Convert.ToInt32 throws FormatException if qSelo is not a whole number.
						// For example, "12" gives 12, but "12.0" fails.
						itemNota.quantidadeSeloControle = new int?(Convert.ToInt32(tipi.qSelo));
					}
				}
				else if (obj is notaNFE4.TNFeInfNFeDetImpostoII)
				{
					// II group: each of the four amounts is optional and copied only when
					// non-empty. IsNullOrEmpty, unlike the null-only checks in the ICMS branch,
					// keeps an empty tag from reaching decimal.Parse.
					notaNFE4.TNFeInfNFeDetImpostoII tnfeinfNFeDetImpostoII = (notaNFE4.TNFeInfNFeDetImpostoII)obj;
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoII.vBC))
					{
						itemNota.baseCalculoImportacao = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoII.vBC, ci));
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoII.vDespAdu))
					{
						itemNota.despesasAduaneirasImportacao = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoII.vDespAdu, ci));
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoII.vIOF))
					{
						itemNota.iofImportacao = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoII.vIOF, ci));
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoII.vII))
					{
						itemNota.valorImportacao = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoII.vII, ci));
					}
					// usaII is set even when all four amounts were absent.
					itemNota.usaII = true;
				}
				else if (obj is notaNFE4.TNFeInfNFeDetImpostoISSQN)
				{
					// Sets usaICMS false and idTipoProduto 2, the opposite values from the ICMS
					// branch. If an item carries both groups, whichever comes later in Items
					// decides these two fields.
					itemNota.usaICMS = false;
					itemNota.idTipoProduto = new int?(2);
					notaNFE4.TNFeInfNFeDetImpostoISSQN tnfeinfNFeDetImpostoISSQN = (notaNFE4.TNFeInfNFeDetImpostoISSQN)obj;
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.vBC))
					{
						// Like the II amounts, every optional ISSQN amount is guarded by
						// IsNullOrEmpty, so missing or empty tags leave the entity field
						// unchanged.
						itemNota.baseCalculoISSQN = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoISSQN.vBC, ci));
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.vAliq))
					{
						itemNota.aliquotaISSQN = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoISSQN.vAliq, ci));
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.vISSQN))
					{
						itemNota.valorISSQN = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoISSQN.vISSQN, ci));
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.cMunFG))
					{
						// cMunFG is passed through Util.ExtraiNumeros and stored as the string
						// that call returns. It is not parsed to a number.
						itemNota.codigoMunicipio = Util.ExtraiNumeros(tnfeinfNFeDetImpostoISSQN.cMunFG.ToString());
					}
					// The enum name of cListServ is turned into an int by Util.ConverteItemToInt.
					// That int is the key looked up in ServicosISSQN and also the value stored on
					// the item.
					int codServ = Util.ConverteItemToInt(tnfeinfNFeDetImpostoISSQN.cListServ.ToString());
					// The lambda captures codServ, so the query compares against the converted
					// code. For example, code 1401 matches the row whose codigoServicosISSQN is
					// 1401.
					ServicosISSQN os = ObjectContext.ServicosISSQN.FirstOrDefault((ServicosISSQN it) => it.codigoServicosISSQN == codServ);
					// A code with no row is created on the spot. Its description is the code
					// followed by a fixed text, so the item can still reference it.
					if (os == null)
					{
						os = new ServicosISSQN();
						os.codigoServicosISSQN = codServ;
						os.descricao = codServ.ToString() + " GERADO POR IMPORTACAO AUTOMÁTICA";
						ObjectContext.ServicosISSQN.AddObject(os);
						// SaveChanges writes the new row immediately, before the caller persists
						// itemNota. On an ObjectContext, this call also persists every other
						// pending change tracked by that context at this moment, not only the new
						// row.
						ObjectContext.SaveChanges();
					}
					// The code is assigned only after the lookup or insert, so it refers to a row
					// that was either found or just saved.
					itemNota.codigoServicosISSQN = new int?(codServ);
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.cMun))
					{
						// cMun is handled like cMunFG above but goes to codigoMunicipioISSQN, so
						// the two municipality fields can differ.
						itemNota.codigoMunicipioISSQN = Util.ExtraiNumeros(tnfeinfNFeDetImpostoISSQN.cMun.ToString());
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.vDeducao))
					{
						// vDeducao, vOutro, vDescIncond, vDescCond and vISSRet are each optional
						// and written independently.
						itemNota.deducaoISSQN = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoISSQN.vDeducao, ci));
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.vOutro))
					{
						itemNota.outroISSQN = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoISSQN.vOutro, ci));
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.vDescIncond))
					{
						itemNota.descIncondISSQN = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoISSQN.vDescIncond, ci));
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.vDescCond))
					{
						itemNota.descCondISSQN = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoISSQN.vDescCond, ci));
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.vISSRet))
					{
						itemNota.retencaoISSQN = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoISSQN.vISSRet, ci));
					}
					_ = tnfeinfNFeDetImpostoISSQN.indISS;
					// indISS is always converted, even when no other ISSQN value is present. Its
					// enum name goes through Util.ExtraiNumeros and then int.Parse, which throws
					// FormatException if the extracted text is empty or not an integer.
					itemNota.idExigibilidadeISSQN = new int?(int.Parse(Util.ExtraiNumeros(tnfeinfNFeDetImpostoISSQN.indISS.ToString())));
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.cServico))
					{
						// cServico and nProcesso are copied as text only when non-empty.
						itemNota.codigoISSQN = tnfeinfNFeDetImpostoISSQN.cServico;
					}
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.nProcesso))
					{
						itemNota.numProcISSQN = tnfeinfNFeDetImpostoISSQN.nProcesso;
					}
					// indIncentivo maps Item0 to true and Item1 to false. Any other member leaves
					// indIncentivoISSQN unchanged.
					if (!string.IsNullOrEmpty(tnfeinfNFeDetImpostoISSQN.indIncentivo.ToString()))
					{
						if (tnfeinfNFeDetImpostoISSQN.indIncentivo == notaNFE4.TNFeInfNFeDetImpostoISSQNIndIncentivo.Item0)
						{
							itemNota.indIncentivoISSQN = new bool?(true);
						}
						else if (tnfeinfNFeDetImpostoISSQN.indIncentivo == notaNFE4.TNFeInfNFeDetImpostoISSQNIndIncentivo.Item1)
						{
							itemNota.indIncentivoISSQN = new bool?(false);
						}
					}
				}
				else if (obj is notaNFE4.TNFeInfNFeDetImpostoICMS)
				{
					// Sets usaICMS true and idTipoProduto 1, then dispatches on the concrete
					// variant in Item. The normal-regime variants set codigoRegimeTributarioProd
					// to 2, and the ICMSSN variants set it to 1.
					itemNota.usaICMS = true;
					itemNota.idTipoProduto = new int?(1);
					notaNFE4.TNFeInfNFeDetImpostoICMS tnfeinfNFeDetImpostoICMS = obj as notaNFE4.TNFeInfNFeDetImpostoICMS;
					// Each variant copies only the fields its type declares. Amounts are tested
					// with != null only, so an empty string reaches decimal.Parse and throws
					// FormatException. Code fields such as orig, modBC and modBCST go through
					// their enum names and Util.ConverteItemToInt; CST or CSOSN go through
					// Util.ConverteItemToStr.
					if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS00)
					{
						// ICMS00 reads the rate, base and value, orig, modBC, CST, and only pFCP
						// and vFCP of the FCP fields. vBCFCP is left as it was.
						itemNota.codigoRegimeTributarioProd = new int?(2);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMS00 tnfeinfNFeDetImpostoICMSICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS00)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMS.pICMS != null)
						{
							// decimal.Parse follows ci's separators. With an invariant ci, "18.00"
							// gives 18.00; a culture using ',' as the decimal separator reads the
							// same text differently. ci must therefore match the document's number
							// format.
							itemNota.aliquotaICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBC != null)
						{
							itemNota.baseCalculoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBC, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vICMS != null)
						{
							itemNota.valorICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMS, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.orig;
						// orig and modBC are stored as ints taken from their enum names, while the
						// CST below is stored as a string.
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.orig.ToString()));
						_ = tnfeinfNFeDetImpostoICMSICMS.modBC;
						itemNota.codigoModalidadeBaseCalculoICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.modBC.ToString()));
						if (tnfeinfNFeDetImpostoICMSICMS.pFCP != null)
						{
							itemNota.pFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vFCP != null)
						{
							itemNota.vFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vFCP, ci));
						}
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMS.CST.ToString());
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS10)
					{
						// ICMS10 reads the own ICMS fields and also the ST set: aliquotaICMSST,
						// baseCalculoICMSST, valorICMSST, reducaoBaseCalcICMSST and
						// margemValorAdicionadoICMSST. It also reads both modBC and modBCST, and
						// all six FCP fields.
						itemNota.codigoRegimeTributarioProd = new int?(2);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMS10 tnfeinfNFeDetImpostoICMSICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS10)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMS.pICMS != null)
						{
							itemNota.aliquotaICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBC != null)
						{
							itemNota.baseCalculoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBC, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vICMS != null)
						{
							itemNota.valorICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pICMSST != null)
						{
							// The ST amounts follow the same null-only guard: an absent tag keeps
							// the earlier value, while an empty tag throws.
							itemNota.aliquotaICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBCST != null)
						{
							itemNota.baseCalculoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vICMSST != null)
						{
							itemNota.valorICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pRedBCST != null)
						{
							itemNota.reducaoBaseCalcICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pRedBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pMVAST != null)
						{
							itemNota.margemValorAdicionadoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pMVAST, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMS.CST.ToString());
						// modBC and modBCST go to separate fields, so a variant that reads only
						// one leaves the other unchanged.
						_ = tnfeinfNFeDetImpostoICMSICMS.modBC;
						itemNota.codigoModalidadeBaseCalculoICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.modBC.ToString()));
						_ = tnfeinfNFeDetImpostoICMSICMS.modBCST;
						itemNota.codigoModalidadeBaseCalculoICMSST = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.modBCST.ToString()));
						// The FCP values are read for both the plain set (vBCFCP, pFCP, vFCP) and
						// the ST-suffixed set (vBCFCPST, pFCPST, vFCPST).
						if (tnfeinfNFeDetImpostoICMSICMS.vBCFCP != null)
						{
							itemNota.vBCFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pFCP != null)
						{
							itemNota.pFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vFCP != null)
						{
							itemNota.vFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBCFCPST != null)
						{
							itemNota.vBCFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pFCPST != null)
						{
							itemNota.pFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vFCPST != null)
						{
							itemNota.vFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vFCPST, ci));
						}
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSPart)
					{
						// ICMSPart reads the same ICMS and ST fields and both modalities as
						// ICMS10, plus pBCOp and UFST. No FCP field is read.
						itemNota.codigoRegimeTributarioProd = new int?(2);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMSPart tnfeinfNFeDetImpostoICMSICMSPart = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSPart)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMSPart.pICMS != null)
						{
							itemNota.aliquotaICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSPart.pICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSPart.vBC != null)
						{
							itemNota.baseCalculoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSPart.vBC, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSPart.vICMS != null)
						{
							itemNota.valorICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSPart.vICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSPart.pICMSST != null)
						{
							itemNota.aliquotaICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSPart.pICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSPart.vBCST != null)
						{
							itemNota.baseCalculoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSPart.vBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSPart.vICMSST != null)
						{
							itemNota.valorICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSPart.vICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSPart.pRedBCST != null)
						{
							itemNota.reducaoBaseCalcICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSPart.pRedBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSPart.pMVAST != null)
						{
							itemNota.margemValorAdicionadoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSPart.pMVAST, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMSPart.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSPart.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMSPart.CST.ToString());
						_ = tnfeinfNFeDetImpostoICMSICMSPart.modBC;
						itemNota.codigoModalidadeBaseCalculoICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSPart.modBC.ToString()));
						_ = tnfeinfNFeDetImpostoICMSICMSPart.modBCST;
						itemNota.codigoModalidadeBaseCalculoICMSST = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSPart.modBCST.ToString()));
						if (tnfeinfNFeDetImpostoICMSICMSPart.pBCOp != null)
						{
							// pBCOp is stored as parsed in baseCalculoOperacaoPropriaICMS, with no
							// scaling.
							itemNota.baseCalculoOperacaoPropriaICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSPart.pBCOp, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMSPart.UFST;
						// UFST is stored through plain ToString rather than the Util converters,
						// so codigoUFICMS receives the enum member's name itself.
						itemNota.codigoUFICMS = tnfeinfNFeDetImpostoICMSICMSPart.UFST.ToString();
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSST)
					{
						// ICMSST copies only two bases: vBCSTDest into baseCalculoICMSST and
						// vBCSTRet into baseCalculoICMSRetidoAnteriormente. No orig or CST is
						// read, so idOrigemICMS and codigoSituacaoTributariaICMS keep any earlier
						// value.
						itemNota.codigoRegimeTributarioProd = new int?(2);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMSST tnfeinfNFeDetImpostoICMSICMSST = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSST)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMSST.vBCSTDest != null)
						{
							itemNota.baseCalculoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSST.vBCSTDest, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSST.vBCSTRet != null)
						{
							itemNota.baseCalculoICMSRetidoAnteriormente = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSST.vBCSTRet, ci));
						}
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS20)
					{
						// ICMS20 reads the own ICMS fields with pRedBC, orig, CST and modBC, then
						// vICMSDeson and motDesICMS, and the plain FCP fields. No ST field is
						// read.
						itemNota.codigoRegimeTributarioProd = new int?(2);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMS20 tnfeinfNFeDetImpostoICMSICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS20)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMS.pICMS != null)
						{
							itemNota.aliquotaICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBC != null)
						{
							itemNota.baseCalculoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBC, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vICMS != null)
						{
							itemNota.valorICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pRedBC != null)
						{
							// pRedBC goes to reducaoBaseCalcICMS, which is a separate field from
							// the ST reduction reducaoBaseCalcICMSST.
							itemNota.reducaoBaseCalcICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pRedBC, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMS.CST.ToString());
						_ = tnfeinfNFeDetImpostoICMSICMS.modBC;
						itemNota.codigoModalidadeBaseCalculoICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.modBC.ToString()));
						if (tnfeinfNFeDetImpostoICMSICMS.vICMSDeson != null)
						{
							itemNota.valorDesoneracaoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMSDeson, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.motDesICMS;
						// motDesICMS is converted unconditionally, so codigoMotivoDesoneracaoICMS
						// is written for this variant even when vICMSDeson is absent.
						int value = Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.motDesICMS.ToString());
						itemNota.codigoMotivoDesoneracaoICMS = new int?(value);
						if (tnfeinfNFeDetImpostoICMSICMS.vBCFCP != null)
						{
							itemNota.vBCFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pFCP != null)
						{
							itemNota.pFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vFCP != null)
						{
							itemNota.vFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vFCP, ci));
						}
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS30)
					{
						// ICMS30 reads only the ST rate, base, value, reduction and MVA, plus
						// orig, CST, modBCST, the vICMSDeson/motDesICMS pair and the ST FCP
						// fields. The own rate, base, value and modBC keep earlier values.
						itemNota.codigoRegimeTributarioProd = new int?(2);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMS30 tnfeinfNFeDetImpostoICMSICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS30)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMS.pICMSST != null)
						{
							itemNota.aliquotaICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBCST != null)
						{
							itemNota.baseCalculoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vICMSST != null)
						{
							itemNota.valorICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pRedBCST != null)
						{
							itemNota.reducaoBaseCalcICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pRedBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pMVAST != null)
						{
							itemNota.margemValorAdicionadoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pMVAST, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMS.CST.ToString());
						_ = tnfeinfNFeDetImpostoICMSICMS.modBCST;
						itemNota.codigoModalidadeBaseCalculoICMSST = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.modBCST.ToString()));
						if (tnfeinfNFeDetImpostoICMSICMS.vICMSDeson != null)
						{
							itemNota.valorDesoneracaoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMSDeson, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.motDesICMS;
						// As in ICMS20, the reason code is written whenever this variant is
						// present.
						int value2 = Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.motDesICMS.ToString());
						itemNota.codigoMotivoDesoneracaoICMS = new int?(value2);
						if (tnfeinfNFeDetImpostoICMSICMS.vBCFCPST != null)
						{
							itemNota.vBCFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pFCPST != null)
						{
							itemNota.pFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vFCPST != null)
						{
							itemNota.vFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vFCPST, ci));
						}
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS40)
					{
						// ICMS40 reads only vICMSDeson, motDesICMS, orig and CST. No base, rate,
						// value or modalidade is touched.
						itemNota.codigoRegimeTributarioProd = new int?(2);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMS40 tnfeinfNFeDetImpostoICMSICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS40)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMS.vICMSDeson != null)
						{
							itemNota.valorDesoneracaoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMSDeson, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.motDesICMS;
						int value3 = Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.motDesICMS.ToString());
						itemNota.codigoMotivoDesoneracaoICMS = new int?(value3);
						_ = tnfeinfNFeDetImpostoICMSICMS.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMS.CST.ToString());
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS51)
					{
						// ICMS51 reads the own rate, base, pRedBC and value, orig, modBC, CST and
						// the plain FCP fields. No ST or desoneração field is read.
						itemNota.codigoRegimeTributarioProd = new int?(2);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMS51 tnfeinfNFeDetImpostoICMSICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS51)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMS.pICMS != null)
						{
							itemNota.aliquotaICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBC != null)
						{
							itemNota.baseCalculoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBC, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pRedBC != null)
						{
							itemNota.reducaoBaseCalcICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pRedBC, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vICMS != null)
						{
							itemNota.valorICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMS, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.orig.ToString()));
						_ = tnfeinfNFeDetImpostoICMSICMS.modBC;
						itemNota.codigoModalidadeBaseCalculoICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.modBC.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMS.CST.ToString());
						if (tnfeinfNFeDetImpostoICMSICMS.vBCFCP != null)
						{
							itemNota.vBCFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pFCP != null)
						{
							itemNota.pFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vFCP != null)
						{
							itemNota.vFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vFCP, ci));
						}
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS60)
					{
						// ICMS60 stores the retained values: vBCSTRet and vICMSSTRet go to the
						// RetidoAnteriormente fields. It then reads the retained FCP fields
						// (vBCFCPSTRet, pFCPSTRet, vFCPSTRet), pST and the four *Efet fields. No
						// modBC is read.
						itemNota.codigoRegimeTributarioProd = new int?(2);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMS60 tnfeinfNFeDetImpostoICMSICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS60)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMS.vBCSTRet != null)
						{
							itemNota.baseCalculoICMSRetidoAnteriormente = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCSTRet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vICMSSTRet != null)
						{
							itemNota.ICMSRetidoAnteriormente = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMSSTRet, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMS.CST.ToString());
						// The *STRet FCP values have their own entity fields and do not overwrite
						// vBCFCPST, pFCPST or vFCPST.
						if (tnfeinfNFeDetImpostoICMSICMS.vBCFCPSTRet != null)
						{
							itemNota.vBCFCPSTRet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCFCPSTRet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pFCPSTRet != null)
						{
							itemNota.pFCPSTRet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pFCPSTRet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vFCPSTRet != null)
						{
							itemNota.vFCPSTRet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vFCPSTRet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pST != null)
						{
							itemNota.pST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pST, ci));
						}
						// The four *Efet values go to entity fields of the same names. They are
						// each optional and independent.
						if (tnfeinfNFeDetImpostoICMSICMS.pRedBCEfet != null)
						{
							itemNota.pRedBCEfet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pRedBCEfet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBCEfet != null)
						{
							itemNota.vBCEfet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCEfet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pICMSEfet != null)
						{
							itemNota.pICMSEfet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pICMSEfet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vICMSEfet != null)
						{
							itemNota.vICMSEfet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMSEfet, ci));
						}
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS70)
					{
						// ICMS70 reads the own fields with pRedBC, orig, modBC, CST, the
						// vICMSDeson/motDesICMS pair and both FCP sets. The ST rate, base, value
						// and modBCST are not read here.
						itemNota.codigoRegimeTributarioProd = new int?(2);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMS70 tnfeinfNFeDetImpostoICMSICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS70)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMS.pICMS != null)
						{
							itemNota.aliquotaICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBC != null)
						{
							itemNota.baseCalculoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBC, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pRedBC != null)
						{
							itemNota.reducaoBaseCalcICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pRedBC, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vICMS != null)
						{
							itemNota.valorICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMS, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.orig.ToString()));
						_ = tnfeinfNFeDetImpostoICMSICMS.modBC;
						itemNota.codigoModalidadeBaseCalculoICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.modBC.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMS.CST.ToString());
						if (tnfeinfNFeDetImpostoICMSICMS.vICMSDeson != null)
						{
							itemNota.valorDesoneracaoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMSDeson, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.motDesICMS;
						int value4 = Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.motDesICMS.ToString());
						itemNota.codigoMotivoDesoneracaoICMS = new int?(value4);
						if (tnfeinfNFeDetImpostoICMSICMS.vBCFCP != null)
						{
							itemNota.vBCFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pFCP != null)
						{
							itemNota.pFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vFCP != null)
						{
							itemNota.vFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBCFCPST != null)
						{
							itemNota.vBCFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pFCPST != null)
						{
							itemNota.pFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vFCPST != null)
						{
							itemNota.vFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vFCPST, ci));
						}
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS90)
					{
						// ICMS90 reads the widest set of the normal-regime variants: own fields
						// with pRedBC, ST fields with pRedBCST and pMVAST, both modalidades, orig,
						// CST, vICMSDeson/motDesICMS and both FCP sets. Only the retained and
						// *Efet fields are absent.
						itemNota.codigoRegimeTributarioProd = new int?(2);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMS90 tnfeinfNFeDetImpostoICMSICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS90)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMS.pICMS != null)
						{
							itemNota.aliquotaICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBC != null)
						{
							itemNota.baseCalculoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBC, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pRedBC != null)
						{
							itemNota.reducaoBaseCalcICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pRedBC, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vICMS != null)
						{
							itemNota.valorICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBCST != null)
						{
							itemNota.baseCalculoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pICMSST != null)
						{
							itemNota.aliquotaICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vICMSST != null)
						{
							itemNota.valorICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pRedBCST != null)
						{
							itemNota.reducaoBaseCalcICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pRedBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pMVAST != null)
						{
							itemNota.margemValorAdicionadoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pMVAST, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.orig.ToString()));
						_ = tnfeinfNFeDetImpostoICMSICMS.modBC;
						itemNota.codigoModalidadeBaseCalculoICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.modBC.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMS.CST.ToString());
						_ = tnfeinfNFeDetImpostoICMSICMS.modBCST;
						// modBCST is always converted here, so codigoModalidadeBaseCalculoICMSST
						// is written even when no ST amount was present.
						itemNota.codigoModalidadeBaseCalculoICMSST = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.modBCST.ToString()));
						if (tnfeinfNFeDetImpostoICMSICMS.vICMSDeson != null)
						{
							itemNota.valorDesoneracaoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vICMSDeson, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMS.motDesICMS;
						int value5 = Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMS.motDesICMS.ToString());
						itemNota.codigoMotivoDesoneracaoICMS = new int?(value5);
						if (tnfeinfNFeDetImpostoICMSICMS.vBCFCP != null)
						{
							itemNota.vBCFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pFCP != null)
						{
							itemNota.pFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vFCP != null)
						{
							itemNota.vFCP = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vFCP, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vBCFCPST != null)
						{
							itemNota.vBCFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vBCFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.pFCPST != null)
						{
							itemNota.pFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.pFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMS.vFCPST != null)
						{
							itemNota.vFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMS.vFCPST, ci));
						}
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN101)
					{
						// The ICMSSN variants store CSOSN, not CST, in the same
						// codigoSituacaoTributariaICMS field, and set codigoRegimeTributarioProd
						// to 1. SN101 reads only the credit pair (pCredSN, vCredICMSSN), orig and
						// CSOSN.
						itemNota.codigoRegimeTributarioProd = new int?(1);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN101 tnfeinfNFeDetImpostoICMSICMSSN = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN101)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMSSN.pCredSN != null)
						{
							itemNota.aliquotaAplicadaCalculoCreditoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pCredSN, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vCredICMSSN != null)
						{
							// For SN101, vCredICMSSN is stored in calculoCreditoICMS.
							itemNota.calculoCreditoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vCredICMSSN, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMSSN.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSSN.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMSSN.CSOSN.ToString());
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN102)
					{
						// SN102 reads only orig and CSOSN. Every amount field keeps its earlier
						// value.
						itemNota.codigoRegimeTributarioProd = new int?(1);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN102 tnfeinfNFeDetImpostoICMSICMSSN = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN102)tnfeinfNFeDetImpostoICMS.Item;
						_ = tnfeinfNFeDetImpostoICMSICMSSN.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSSN.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMSSN.CSOSN.ToString());
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN201)
					{
						// SN201 reads the credit pair, then the ST rate, base, value, reduction
						// and MVA, modBCST, orig, CSOSN and the ST FCP fields. No own rate, base,
						// value or modBC is read.
						itemNota.codigoRegimeTributarioProd = new int?(1);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN201 tnfeinfNFeDetImpostoICMSICMSSN = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN201)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMSSN.pCredSN != null)
						{
							itemNota.aliquotaAplicadaCalculoCreditoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pCredSN, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vCredICMSSN != null)
						{
							itemNota.calculoCreditoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vCredICMSSN, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vBCST != null)
						{
							itemNota.baseCalculoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pICMSST != null)
						{
							itemNota.aliquotaICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vICMSST != null)
						{
							itemNota.valorICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pRedBCST != null)
						{
							itemNota.reducaoBaseCalcICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pRedBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pMVAST != null)
						{
							itemNota.margemValorAdicionadoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pMVAST, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMSSN.modBCST;
						// As in the normal regime, modBCST is written unconditionally once this
						// variant is present.
						itemNota.codigoModalidadeBaseCalculoICMSST = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSSN.modBCST.ToString()));
						_ = tnfeinfNFeDetImpostoICMSICMSSN.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSSN.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMSSN.CSOSN.ToString());
						if (tnfeinfNFeDetImpostoICMSICMSSN.vBCFCPST != null)
						{
							itemNota.vBCFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vBCFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pFCPST != null)
						{
							itemNota.pFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vFCPST != null)
						{
							itemNota.vFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vFCPST, ci));
						}
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN202)
					{
						// SN202 reads the same ST fields, modBCST, orig, CSOSN and ST FCP fields
						// as SN201, but without the credit pair.
						itemNota.codigoRegimeTributarioProd = new int?(1);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN202 tnfeinfNFeDetImpostoICMSICMSSN = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN202)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMSSN.vBCST != null)
						{
							itemNota.baseCalculoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pICMSST != null)
						{
							itemNota.aliquotaICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vICMSST != null)
						{
							itemNota.valorICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pRedBCST != null)
						{
							itemNota.reducaoBaseCalcICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pRedBCST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pMVAST != null)
						{
							itemNota.margemValorAdicionadoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pMVAST, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMSSN.modBCST;
						itemNota.codigoModalidadeBaseCalculoICMSST = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSSN.modBCST.ToString()));
						_ = tnfeinfNFeDetImpostoICMSICMSSN.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSSN.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMSSN.CSOSN.ToString());
						if (tnfeinfNFeDetImpostoICMSICMSSN.vBCFCPST != null)
						{
							itemNota.vBCFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vBCFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pFCPST != null)
						{
							itemNota.pFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vFCPST != null)
						{
							itemNota.vFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vFCPST, ci));
						}
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN500)
					{
						// SN500 reads the same retained, retained-FCP, pST and *Efet fields as
						// ICMS60, with CSOSN in place of CST.
						itemNota.codigoRegimeTributarioProd = new int?(1);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN500 tnfeinfNFeDetImpostoICMSICMSSN = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN500)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMSSN.vBCSTRet != null)
						{
							itemNota.baseCalculoICMSRetidoAnteriormente = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vBCSTRet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vICMSSTRet != null)
						{
							itemNota.ICMSRetidoAnteriormente = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vICMSSTRet, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMSSN.orig;
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSSN.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMSSN.CSOSN.ToString());
						if (tnfeinfNFeDetImpostoICMSICMSSN.vBCFCPSTRet != null)
						{
							itemNota.vBCFCPSTRet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vBCFCPSTRet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pFCPSTRet != null)
						{
							itemNota.pFCPSTRet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pFCPSTRet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vFCPSTRet != null)
						{
							itemNota.vFCPSTRet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vFCPSTRet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pST != null)
						{
							itemNota.pST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pRedBCEfet != null)
						{
							itemNota.pRedBCEfet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pRedBCEfet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vBCEfet != null)
						{
							itemNota.vBCEfet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vBCEfet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pICMSEfet != null)
						{
							itemNota.pICMSEfet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pICMSEfet, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vICMSEfet != null)
						{
							itemNota.vICMSEfet = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vICMSEfet, ci));
						}
					}
					else if (tnfeinfNFeDetImpostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN900)
					{
						// SN900 reads pICMS, pRedBC, pMVAST, the credit pair, pICMSST, pRedBCST,
						// both modalidades, orig, CSOSN and the ST FCP fields. No vBC, vICMS,
						// vBCST or vICMSST is read for this variant.
						itemNota.codigoRegimeTributarioProd = new int?(1);
						notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN900 tnfeinfNFeDetImpostoICMSICMSSN = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN900)tnfeinfNFeDetImpostoICMS.Item;
						if (tnfeinfNFeDetImpostoICMSICMSSN.pICMS != null)
						{
							itemNota.aliquotaICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pICMS, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pRedBC != null)
						{
							itemNota.reducaoBaseCalcICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pRedBC, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pMVAST != null)
						{
							itemNota.margemValorAdicionadoICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pMVAST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vCredICMSSN != null)
						{
							// Here vCredICMSSN goes into creditoPodeAproveitadoICMS, whereas SN101
							// and SN201 store it in calculoCreditoICMS. The same tag therefore
							// lands in different entity fields depending on the variant.
							itemNota.creditoPodeAproveitadoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vCredICMSSN, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pCredSN != null)
						{
							itemNota.aliquotaAplicadaCalculoCreditoICMS = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pCredSN, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pICMSST != null)
						{
							itemNota.aliquotaICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pICMSST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pRedBCST != null)
						{
							itemNota.reducaoBaseCalcICMSST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pRedBCST, ci));
						}
						_ = tnfeinfNFeDetImpostoICMSICMSSN.modBCST;
						itemNota.codigoModalidadeBaseCalculoICMSST = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSSN.modBCST.ToString()));
						_ = tnfeinfNFeDetImpostoICMSICMSSN.modBC;
						itemNota.codigoModalidadeBaseCalculoICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSSN.modBC.ToString()));
						itemNota.idOrigemICMS = new int?(Util.ConverteItemToInt(tnfeinfNFeDetImpostoICMSICMSSN.orig.ToString()));
						itemNota.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(tnfeinfNFeDetImpostoICMSICMSSN.CSOSN.ToString());
						if (tnfeinfNFeDetImpostoICMSICMSSN.vBCFCPST != null)
						{
							itemNota.vBCFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vBCFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.pFCPST != null)
						{
							itemNota.pFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.pFCPST, ci));
						}
						if (tnfeinfNFeDetImpostoICMSICMSSN.vFCPST != null)
						{
							itemNota.vFCPST = new decimal?(decimal.Parse(tnfeinfNFeDetImpostoICMSICMSSN.vFCPST, ci));
						}
					}
					else
					{
						// Reached for any other ICMS variant and also for a null Item, since the
						// is-tests fail on null. The ValidationException ends the whole call, with
						// Item appended to the message by string concatenation (its ToString, or
						// nothing if null). Fields copied from earlier entries stay on itemNota.
						throw new ValidationException("Tributação de ICMS não implementada. Avisar suporte\n" + tnfeinfNFeDetImpostoICMS.Item);
					}
				}
			}
		}
		#endregion
	}
}
