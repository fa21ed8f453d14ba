/*
 * Reads the ICMS group of one NF-e line item and returns its ICMS rate as a decimal, parsing every
 * numeric string with the culture passed in. GetAliquotaICMS walks the item's tax entries, stops
 * at the first ICMS entry, and branches on the concrete type of that entry's Item, with one branch
 * per CST or CSOSN group. Each branch copies that group's rates, base reductions, ST margins and
 * codes into a fresh ProdutosICMS. The method then returns only its aliquota, or 0 when the group
 * sets none. An item with no ICMS entry also yields 0, and an unrecognised group raises a
 * ValidationException.
 */
#region using

using notaNFE4;
using DraleRio.Models;
using SiLibUtil.Helpers;
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

#endregion using

namespace SiLib
{



	public partial class NFELib
	{

		/// <summary>
		/// ci must describe the number format used in the item's strings, since every decimal.Parse
		/// below uses it. item.imposto.Items is enumerated directly, so the item must carry an
		/// imposto with a non-null Items collection.
		/// </summary>
		public static decimal GetAliquotaICMS(CultureInfo ci, TNFeInfNFeDet item)
		{
			// Only the first ICMS entry counts, because its block ends in a return. Entries of
			// other tax types are passed over by the type test below.
			foreach (var icms in item.imposto.Items)
			{
				if (icms is TNFeInfNFeDetImpostoICMS)
				{
					// Built fresh on each call and kept local. Of everything filled in below, only
					// aliquota reaches the caller, through the return at the end of this block.
					var produtosIcms = new ProdutosICMS();
					produtosIcms.dataUltUpdate = DateTime.Now;
					var icms2 = icms as TNFeInfNFeDetImpostoICMS;
					// The type tests run in sequence and the first match wins. Branches whose
					// group has no pICMS leave aliquota unset, so for them the method returns 0.
					if (icms2.Item is TNFeInfNFeDetImpostoICMSICMS00)
					{
						var icms00 = (TNFeInfNFeDetImpostoICMSICMS00)icms2.Item;
						// Unlike the later branches, pICMS is parsed here without a null check, so
						// this group needs the rate. A null string makes decimal.Parse throw
						// ArgumentNullException and a malformed one throws FormatException, and
						// either ends the method.
						produtosIcms.aliquota = decimal.Parse(icms00.pICMS, ci);
						// Every CST-coded branch sets this to 2, while the CSOSN-coded branches
						// further down set 1.
						produtosIcms.codigoRegimeTributarioProd = 2;
						// orig, CST and modBC reach the Util helpers as their ToString text, not
						// as raw values; the same pattern holds for every code below.
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms00.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms00.CST.ToString());
						var modBC = icms00.modBC; //TStandardModalidadeBaseCalculoICMS
						produtosIcms.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(icms00.modBC.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMS10)
					{
						var icms10 = (TNFeInfNFeDetImpostoICMSICMS10)icms2.Item;
						produtosIcms.codigoRegimeTributarioProd = 2;
						// Optional fields are parsed only when present and otherwise leave their
						// target untouched. A present but malformed string still throws out of the
						// method, since these parses sit outside any try.
						if (icms10.pICMS != null)
							produtosIcms.aliquota = decimal.Parse(icms10.pICMS, ci);
						if (icms10.pICMSST != null)
							produtosIcms.aliquotaST = decimal.Parse(icms10.pICMSST, ci);
						// Derives the ST amount per commercial unit as vICMSST divided by the
						// item's qCom; for example, 12.50 over a quantity of 5 gives 2.50. The
						// empty catch swallows any parse failure of either string, so
						// valorUnitarioST stays unset instead of aborting the item. The same block
						// recurs in every branch that carries vICMSST.
						try
						{
							var vICMSST = decimal.Parse(icms10.vICMSST, ci);
							var qtd = decimal.Parse(item.prod.qCom, ci);
							// A zero quantity never reaches the division, and a zero or negative
							// amount or quantity also leaves valorUnitarioST unset.
							if (vICMSST > 0 && qtd > 0)
								produtosIcms.valorUnitarioST = vICMSST / qtd;
						}
						catch { }

						if (icms10.pMVAST != null)
							produtosIcms.margemValorAdicICMSST = decimal.Parse(icms10.pMVAST, ci);
						if (icms10.pRedBCST != null)
							produtosIcms.reducaoBaseCalculoST = decimal.Parse(icms10.pRedBCST, ci);
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms10.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms10.CST.ToString());
						var modBC = icms10.modBC; //TStandardModalidadeBaseCalculoICMS
						produtosIcms.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(icms10.modBC.ToString());
						var modBCST = icms10.modBCST; //TStandardModalidadeBaseCalculoICMSST
						produtosIcms.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(icms10.modBCST.ToString());

					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMSPart)
					{
						// ICMSPart reuses the icms10 name but is a separate type. Besides the ST
						// fields, it also reads pBCOp and UFST.
						var icms10 = (TNFeInfNFeDetImpostoICMSICMSPart)icms2.Item;
						produtosIcms.codigoRegimeTributarioProd = 2;
						try
						{
							var vICMSST = decimal.Parse(icms10.vICMSST, ci);
							var qtd = decimal.Parse(item.prod.qCom, ci);
							if (vICMSST > 0 && qtd > 0)
								produtosIcms.valorUnitarioST = vICMSST / qtd;
						}
						catch { }


						if (icms10.pICMS != null)
							produtosIcms.aliquota = decimal.Parse(icms10.pICMS, ci);
						if (icms10.pICMSST != null)
							produtosIcms.aliquotaST = decimal.Parse(icms10.pICMSST, ci);
						if (icms10.pMVAST != null)
							produtosIcms.margemValorAdicICMSST = decimal.Parse(icms10.pMVAST, ci);
						if (icms10.pRedBCST != null)
							produtosIcms.reducaoBaseCalculoST = decimal.Parse(icms10.pRedBCST, ci);
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms10.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms10.CST.ToString());
						var modBC = icms10.modBC; //TStandardModalidadeBaseCalculoICMS
						produtosIcms.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(icms10.modBC.ToString());
						var modBCST = icms10.modBCST; //TStandardModalidadeBaseCalculoICMSST
						produtosIcms.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(icms10.modBCST.ToString());
						if (icms10.pBCOp != null)
							produtosIcms.baseCalculoOperacaoPropria = decimal.Parse(icms10.pBCOp, ci);
						var ufST = icms10.UFST;  //TStandardUF
						// codigoUF receives the ToString text of UFST rather than a numeric code.
						produtosIcms.codigoUF = icms10.UFST.ToString();
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMSST)
					{
						// This group records only the origin. No CST code, rate or ST field is
						// copied, so this branch always returns 0.
						var icms10 = (TNFeInfNFeDetImpostoICMSICMSST)icms2.Item;
						produtosIcms.codigoRegimeTributarioProd = 2;
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms10.orig.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMS20)
					{
						var icms20 = (TNFeInfNFeDetImpostoICMSICMS20)icms2.Item;
						produtosIcms.codigoRegimeTributarioProd = 2;
						if (icms20.pICMS != null)
							produtosIcms.aliquota = decimal.Parse(icms20.pICMS, ci);
						if (icms20.pRedBC != null)
							produtosIcms.reducaoBaseCalculo = decimal.Parse(icms20.pRedBC, ci);
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms20.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms20.CST.ToString());
						var modBC = icms20.modBC; //TStandardModalidadeBaseCalculoICMS
						produtosIcms.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(icms20.modBC.ToString());

						var motDesICMS = icms20.motDesICMS;
						produtosIcms.codigoMotivoDesoneracao = Util.ConverteItemToInt(icms20.motDesICMS.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMS30)
					{
						// Group 30 fills ST rates and the per-unit ST value but reads no pICMS, so
						// its result is always 0.
						var icms30 = (TNFeInfNFeDetImpostoICMSICMS30)icms2.Item;
						produtosIcms.codigoRegimeTributarioProd = 2;
						try
						{
							var vICMSST = decimal.Parse(icms30.vICMSST, ci);
							var qtd = decimal.Parse(item.prod.qCom, ci);
							if (vICMSST > 0 && qtd > 0)
								produtosIcms.valorUnitarioST = vICMSST / qtd;
						}
						catch { }
						if (icms30.pICMSST != null)
							produtosIcms.aliquotaST = decimal.Parse(icms30.pICMSST, ci);
						if (icms30.pRedBCST != null)
							produtosIcms.reducaoBaseCalculoST = decimal.Parse(icms30.pRedBCST, ci);
						if (icms30.pMVAST != null)
							produtosIcms.margemValorAdicICMSST = decimal.Parse(icms30.pMVAST, ci);
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms30.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms30.CST.ToString());
						var modBCST = icms30.modBCST; //TStandardModalidadeBaseCalculoICMSST
						produtosIcms.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(icms30.modBCST.ToString());

						var motDesICMS = icms30.motDesICMS;
						produtosIcms.codigoMotivoDesoneracao = Util.ConverteItemToInt(icms30.motDesICMS.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMS40)
					{
						// Group 40 copies only origin, CST and the motDesICMS code, so it returns
						// 0.
						var icms40 = (TNFeInfNFeDetImpostoICMSICMS40)icms2.Item;
						produtosIcms.codigoRegimeTributarioProd = 2;
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms40.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms40.CST.ToString());
						var motDesICMS = icms40.motDesICMS;
						produtosIcms.codigoMotivoDesoneracao = Util.ConverteItemToInt(icms40.motDesICMS.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMS51)
					{
						var icms51 = (TNFeInfNFeDetImpostoICMSICMS51)icms2.Item;
						produtosIcms.codigoRegimeTributarioProd = 2;
						if (icms51.pICMS != null)
							produtosIcms.aliquota = decimal.Parse(icms51.pICMS, ci);
						if (icms51.pRedBC != null)
							produtosIcms.reducaoBaseCalculo = decimal.Parse(icms51.pRedBC, ci);
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms51.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms51.CST.ToString());
						var modBC = icms51.modBC; //TStandardModalidadeBaseCalculoICMS
						produtosIcms.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(icms51.modBC.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMS60)
					{
						// Group 60 copies only origin and CST, so it returns 0.
						var icms60 = (TNFeInfNFeDetImpostoICMSICMS60)icms2.Item;
						produtosIcms.codigoRegimeTributarioProd = 2;
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms60.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms60.CST.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMS70)
					{
						// Groups 70 and 90 carry both own-operation and ST fields. Computing the
						// per-unit ST value first has no effect on the rest, since each assignment
						// targets a distinct field.
						var icms70 = (TNFeInfNFeDetImpostoICMSICMS70)icms2.Item;
						try
						{
							var vICMSST = decimal.Parse(icms70.vICMSST, ci);
							var qtd = decimal.Parse(item.prod.qCom, ci);
							if (vICMSST > 0 && qtd > 0)
								produtosIcms.valorUnitarioST = vICMSST / qtd;
						}
						catch { }
						produtosIcms.codigoRegimeTributarioProd = 2;
						if (icms70.pMVAST != null)
							produtosIcms.margemValorAdicICMSST = decimal.Parse(icms70.pMVAST, ci);
						if (icms70.pICMS != null)
							produtosIcms.aliquota = decimal.Parse(icms70.pICMS, ci);
						if (icms70.pRedBC != null)
							produtosIcms.reducaoBaseCalculo = decimal.Parse(icms70.pRedBC, ci);
						if (icms70.pICMSST != null)
							produtosIcms.aliquotaST = decimal.Parse(icms70.pICMSST, ci);
						if (icms70.pRedBCST != null)
							produtosIcms.reducaoBaseCalculoST = decimal.Parse(icms70.pRedBCST, ci);
						var modBCST = icms70.modBCST; //TStandardModalidadeBaseCalculoICMSST
						produtosIcms.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(icms70.modBCST.ToString());
						var modBC = icms70.modBC; //TStandardModalidadeBaseCalculoICMS
						produtosIcms.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(icms70.modBC.ToString());
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms70.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms70.CST.ToString());
						var motDesICMS = icms70.motDesICMS;
						produtosIcms.codigoMotivoDesoneracao = Util.ConverteItemToInt(icms70.motDesICMS.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMS90)
					{
						var icms90 = (TNFeInfNFeDetImpostoICMSICMS90)icms2.Item;
						try
						{
							var vICMSST = decimal.Parse(icms90.vICMSST, ci);
							var qtd = decimal.Parse(item.prod.qCom, ci);
							if (vICMSST > 0 && qtd > 0)
								produtosIcms.valorUnitarioST = vICMSST / qtd;
						}
						catch { }
						produtosIcms.codigoRegimeTributarioProd = 2;
						if (icms90.pMVAST != null)
							produtosIcms.margemValorAdicICMSST = decimal.Parse(icms90.pMVAST, ci);
						if (icms90.pICMS != null)
							produtosIcms.aliquota = decimal.Parse(icms90.pICMS, ci);
						if (icms90.pRedBC != null)
							produtosIcms.reducaoBaseCalculo = decimal.Parse(icms90.pRedBC, ci);
						if (icms90.pICMSST != null)
							produtosIcms.aliquotaST = decimal.Parse(icms90.pICMSST, ci);
						if (icms90.pRedBCST != null)
							produtosIcms.reducaoBaseCalculoST = decimal.Parse(icms90.pRedBCST, ci);
						var modBCST = icms90.modBCST; //TStandardModalidadeBaseCalculoICMSST
						produtosIcms.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(icms90.modBCST.ToString());
						var modBC = icms90.modBC; //TStandardModalidadeBaseCalculoICMS
						produtosIcms.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(icms90.modBC.ToString());
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms90.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms90.CST.ToString());
						var motDesICMS = icms90.motDesICMS;
						produtosIcms.codigoMotivoDesoneracao = Util.ConverteItemToInt(icms90.motDesICMS.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMSSN101)
					{
						// From here on the branches handle CSOSN groups. They set the regime to 1
						// and store the CSOSN code in the same codigoSituacaoTributariaICMS field
						// that the CST branches use. SN101 reads only the credit rate and credit
						// value, not pICMS, so it returns 0.
						var icms101 = (TNFeInfNFeDetImpostoICMSICMSSN101)icms2.Item;
						produtosIcms.codigoRegimeTributarioProd = 1;
						if (icms101.pCredSN != null)
							produtosIcms.aliquotaAplicadaCalcCred = decimal.Parse(icms101.pCredSN, ci);
						if (icms101.vCredICMSSN != null)
							produtosIcms.calculoCredito = decimal.Parse(icms101.vCredICMSSN, ci);
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms101.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms101.CSOSN.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMSSN102)
					{
						// SN102 copies only origin and CSOSN, so it returns 0.
						var icms102 = (TNFeInfNFeDetImpostoICMSICMSSN102)icms2.Item;
						produtosIcms.codigoRegimeTributarioProd = 1;
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms102.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms102.CSOSN.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMSSN201)
					{
						// SN201 fills credit and ST fields but reads no pICMS, so its result is 0.
						var icms201 = (TNFeInfNFeDetImpostoICMSICMSSN201)icms2.Item;
						try
						{
							var vICMSST = decimal.Parse(icms201.vICMSST, ci);
							var qtd = decimal.Parse(item.prod.qCom, ci);
							if (vICMSST > 0 && qtd > 0)
								produtosIcms.valorUnitarioST = vICMSST / qtd;
						}
						catch { }
						produtosIcms.codigoRegimeTributarioProd = 1;
						if (icms201.pCredSN != null)
							produtosIcms.aliquotaAplicadaCalcCred = decimal.Parse(icms201.pCredSN, ci);
						if (icms201.vCredICMSSN != null)
							produtosIcms.calculoCredito = decimal.Parse(icms201.vCredICMSSN, ci);
						if (icms201.pMVAST != null)
							produtosIcms.margemValorAdicICMSST = decimal.Parse(icms201.pMVAST, ci);
						if (icms201.pICMSST != null)
							produtosIcms.aliquotaST = decimal.Parse(icms201.pICMSST, ci);
						if (icms201.pRedBCST != null)
							produtosIcms.reducaoBaseCalculoST = decimal.Parse(icms201.pRedBCST, ci);
						var modBCST = icms201.modBCST; //TStandardModalidadeBaseCalculoICMSST
						produtosIcms.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(icms201.modBCST.ToString());
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms201.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms201.CSOSN.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMSSN202)
					{
						// SN202 fills only ST fields, origin and CSOSN, so it returns 0.
						var icms202 = (TNFeInfNFeDetImpostoICMSICMSSN202)icms2.Item;
						try
						{
							var vICMSST = decimal.Parse(icms202.vICMSST, ci);
							var qtd = decimal.Parse(item.prod.qCom, ci);
							if (vICMSST > 0 && qtd > 0)
								produtosIcms.valorUnitarioST = vICMSST / qtd;
						}
						catch { }
						produtosIcms.codigoRegimeTributarioProd = 1;
						if (icms202.pMVAST != null)
							produtosIcms.margemValorAdicICMSST = decimal.Parse(icms202.pMVAST, ci);
						if (icms202.pICMSST != null)
							produtosIcms.aliquotaST = decimal.Parse(icms202.pICMSST, ci);
						if (icms202.pRedBCST != null)
							produtosIcms.reducaoBaseCalculoST = decimal.Parse(icms202.pRedBCST, ci);
						var modBCST = icms202.modBCST; //TStandardModalidadeBaseCalculoICMSST
						produtosIcms.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(icms202.modBCST.ToString());
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms202.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms202.CSOSN.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMSSN500)
					{

						// SN500 copies only origin and CSOSN, so it returns 0.
						var icms500 = (TNFeInfNFeDetImpostoICMSICMSSN500)icms2.Item;
						produtosIcms.codigoRegimeTributarioProd = 1;
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms500.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms500.CSOSN.ToString());
					}
					else if (icms2.Item is TNFeInfNFeDetImpostoICMSICMSSN900)
					{
						// SN900 is the only CSOSN branch that reads pICMS, so it is the only one
						// of them that can return a nonzero rate.
						var icms900 = (TNFeInfNFeDetImpostoICMSICMSSN900)icms2.Item;
						try
						{
							var vICMSST = decimal.Parse(icms900.vICMSST, ci);
							var qtd = decimal.Parse(item.prod.qCom, ci);
							if (vICMSST > 0 && qtd > 0)
								produtosIcms.valorUnitarioST = vICMSST / qtd;
						}
						catch { }
						produtosIcms.codigoRegimeTributarioProd = 1;
						if (icms900.pICMS != null)
							produtosIcms.aliquota = decimal.Parse(icms900.pICMS, ci);
						if (icms900.pRedBC != null)
							produtosIcms.reducaoBaseCalculo = decimal.Parse(icms900.pRedBC, ci);
						if (icms900.pMVAST != null)
							produtosIcms.margemValorAdicICMSST = decimal.Parse(icms900.pMVAST, ci);
						if (icms900.pICMSST != null)
							produtosIcms.aliquotaST = decimal.Parse(icms900.pICMSST, ci);
						if (icms900.pRedBCST != null)
							produtosIcms.reducaoBaseCalculoST = decimal.Parse(icms900.pRedBCST, ci);
						var modBC = icms900.modBC; //TStandardModalidadeBaseCalculoICMS
						produtosIcms.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(icms900.modBC.ToString());
						var modBCST = icms900.modBCST; //TStandardModalidadeBaseCalculoICMSST
						produtosIcms.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(icms900.modBCST.ToString());
						produtosIcms.idOrigemICMS = Util.ConverteItemToInt(icms900.orig.ToString());
						produtosIcms.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(icms900.CSOSN.ToString());
					}
					else
					{
						// Reaching this point means the ICMS entry's Item matched none of the
						// types above. The exception message appends the Item's ToString text, and
						// nothing is returned for the item.
						throw new ValidationException("Tributação de ICMS do produto não implementada. Avisar suporte.\n" + icms2.Item);
					}
					// Every matched branch ends here, and a null aliquota becomes 0. For example,
					// a group 00 with pICMS parsed as 18.00 returns 18.00, while a group 40
					// returns 0.
					return produtosIcms.aliquota ?? 0;
				}
			}
			// Reached when no entry is an ICMS group, including when Items is empty. The 0
			// returned here equals what a group without pICMS yields, so the caller cannot tell
			// these cases apart from the result alone.
			return 0;
		}
	}
}
