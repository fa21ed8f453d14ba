/*
 * Turns one invoice line item's ICMS fields into the matching generated notaNFE3 ICMS element and
 * appends it to a list supplied by the caller. GetImpostosICMS picks the element class by matching
 * the item's tax-situation code string exactly. Two-digit codes, including the starred 10* and
 * 41*, fill groups that set a CST. Three-digit codes fill groups whose class names carry SN and
 * that set a CSOSN. Each branch writes amounts as two-decimal strings in the caller's culture and
 * maps codes through MyConversor. Branches differ in which inputs may be null: some are skipped
 * when null, some default to zero, and some are cast directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows;
using System.Xml.Serialization;
using DraleRio;
using DraleRio.Models;
using FentaNia;
using FenmeLix.Converters;
using System.Globalization;
using System.Windows.Controls;
using notaNFE3;
using System.ComponentModel.DataAnnotations;

namespace FenmeLix
{
    public partial class NFeUtil
    {
        #region Impostos
        /// <summary>
        /// Handles a single item per call and returns nothing; its only output is the wrapper
        /// appended to listaImpostos. The ci culture sets the decimal separator of every number
        /// written: 7m becomes "7,00" under a culture that uses a comma and "7.00" under one that
        /// uses a point.
        /// </summary>
        private static void GetImpostosICMS(CultureInfo ci, ItensNFE item, List<object> listaImpostos)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMS icms = new notaNFE3.TNFeInfNFeDetImpostoICMS();
            // The wrapper goes into the list before the switch assigns its Item. Because the list
            // holds this same reference, the element chosen below is what the list ends up
            // carrying. If the default branch throws, the wrapper has already been appended
            // without an Item assigned here.
            listaImpostos.Add(icms);
            // Matching is an exact string comparison. "0" or " 00" does not match "00", and a null
            // code falls to default like any unlisted value.
            switch (item.codigoSituacaoTributariaICMS)
            {
                case "00":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMS00 ICMS00;
                    icms.Item = ICMS00 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMS00();
                    ICMS00.CST = notaNFE3.TNFeInfNFeDetImpostoICMSICMS00CST.Item00;
                    // modBC and orig come from explicit casts of nullable codes, and casting a
                    // null nullable throws InvalidOperationException. Both codes must therefore be
                    // present for variant 00.
                    ICMS00.modBC = MyConversor.GetTDetImpostoICMSICMS00ModBC((int)item.codigoModalidadeBaseCalculoICMS);
                    ICMS00.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    // Every optional amount uses the same pattern: test for null, then unwrap and
                    // format with "f2", so 12.5m gives "12.50" and 3m gives "3.00". A null leaves
                    // the property unassigned.
                    if (item.baseCalculoICMS != null)
                        ICMS00.vBC = ((decimal)item.baseCalculoICMS).ToString("f2", ci);
                    if (item.aliquotaICMS != null)
                        ICMS00.pICMS = ((decimal)item.aliquotaICMS).ToString("f2", ci);
                    if (item.valorICMS != null)
                        ICMS00.vICMS = ((decimal)item.valorICMS).ToString("f2", ci);
                    break;
                // The starred code builds the ICMSPart group with the CST 10 marker and combines
                // the own-operation amounts of variant 00 with the ST amounts. Only the two mode
                // codes and the origin are cast without a guard; every amount, pBCOp and UFST may
                // be null.
                case "10*":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMSPart ICMSMP;
                    icms.Item = ICMSMP = new notaNFE3.TNFeInfNFeDetImpostoICMSICMSPart();
                    ICMSMP.CST = notaNFE3.TNFeInfNFeDetImpostoICMSICMSPartCST.Item10;
                    ICMSMP.modBC = MyConversor.GetTDetImpostoICMSICMSPartModBC((int)item.codigoModalidadeBaseCalculoICMS);
                    ICMSMP.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    if (item.baseCalculoICMS != null)
                        ICMSMP.vBC = ((decimal)item.baseCalculoICMS).ToString("f2", ci);
                    if (item.aliquotaICMS != null)
                        ICMSMP.pICMS = ((decimal)item.aliquotaICMS).ToString("f2", ci);
                    if (item.valorICMS != null)
                        ICMSMP.vICMS = ((decimal)item.valorICMS).ToString("f2", ci);
                    if (item.baseCalculoOperacaoPropriaICMS != null)
                        ICMSMP.pBCOp = ((decimal)item.baseCalculoOperacaoPropriaICMS).ToString("f2", ci);
                    if (item.reducaoBaseCalcICMS != null)
                        ICMSMP.pRedBC = ((decimal)item.reducaoBaseCalcICMS).ToString("f2", ci);
                    // The ST mode code is unwrapped with no null test, so it must be set even when
                    // every ST amount is null.
                    ICMSMP.modBCST = MyConversor.GetTDetImpostoICMSICMSPartModBCST((int)item.codigoModalidadeBaseCalculoICMSST);
                    if (item.reducaoBaseCalcICMSST != null)
                        ICMSMP.pRedBCST = ((decimal)item.reducaoBaseCalcICMSST).ToString("f2", ci);
                    if (item.margemValorAdicionadoICMSST != null)
                        ICMSMP.pMVAST = ((decimal)item.margemValorAdicionadoICMSST).ToString("f2", ci);
                    if (item.baseCalculoICMSST != null)
                        ICMSMP.vBCST = ((decimal)item.baseCalculoICMSST).ToString("f2", ci);
                    if (item.aliquotaICMSST != null)
                        ICMSMP.pICMSST = ((decimal)item.aliquotaICMSST).ToString("f2", ci);
                    if (item.valorICMSST != null)
                        ICMSMP.vICMSST = ((decimal)item.valorICMSST).ToString("f2", ci);
                    // UFST is set only for a non-empty state code; both null and "" leave it
                    // unassigned.
                    if (!String.IsNullOrEmpty(item.codigoUFICMS))
                        ICMSMP.UFST = MyConversor.GetEstado(item.codigoUFICMS);

                    break;
                // Differs from 10* in which inputs are required. The own-operation amounts are
                // optional here, but vBCST, pICMSST and vICMSST are cast directly, so a null in
                // any of them throws InvalidOperationException.
                case "10":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMS10 ICMS10;
                    icms.Item = ICMS10 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMS10();
                    ICMS10.CST = notaNFE3.TNFeInfNFeDetImpostoICMSICMS10CST.Item10;
                    ICMS10.modBC = MyConversor.GetTDetImpostoICMSICMS10ModBC((int)item.codigoModalidadeBaseCalculoICMS);
                    ICMS10.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    if (item.baseCalculoICMS != null)
                        ICMS10.vBC = ((decimal)item.baseCalculoICMS).ToString("f2", ci);
                    if (item.aliquotaICMS != null)
                        ICMS10.pICMS = ((decimal)item.aliquotaICMS).ToString("f2", ci);
                    if (item.valorICMS != null)
                        ICMS10.vICMS = ((decimal)item.valorICMS).ToString("f2", ci);
                    ICMS10.modBCST = MyConversor.GetTDetImpostoICMSICMS10ModBCST((int)item.codigoModalidadeBaseCalculoICMSST);
                    if (item.reducaoBaseCalcICMSST != null)
                        ICMS10.pRedBCST = ((decimal)item.reducaoBaseCalcICMSST).ToString("f2", ci);
                    if (item.margemValorAdicionadoICMSST != null)
                        ICMS10.pMVAST = ((decimal)item.margemValorAdicionadoICMSST).ToString("f2", ci);
                    ICMS10.vBCST = ((decimal)item.baseCalculoICMSST).ToString("f2", ci);
                    ICMS10.pICMSST = ((decimal)item.aliquotaICMSST).ToString("f2", ci);
                    ICMS10.vICMSST = ((decimal)item.valorICMSST).ToString("f2", ci);
                    break;

                // Variant 20 casts base, rate and value directly, so all three are required. Only
                // the base reduction and the relief fields may be null.
                case "20":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMS20 ICMS20;
                    icms.Item = ICMS20 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMS20();
                    ICMS20.CST = notaNFE3.TNFeInfNFeDetImpostoICMSICMS20CST.Item20;
                    ICMS20.modBC = MyConversor.GetTDetImpostoICMSICMS20ModBC((int)item.codigoModalidadeBaseCalculoICMS);
                    ICMS20.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    ICMS20.vBC = ((decimal)item.baseCalculoICMS).ToString("f2", ci);
                    ICMS20.pICMS = ((decimal)item.aliquotaICMS).ToString("f2", ci);
                    ICMS20.vICMS = ((decimal)item.valorICMS).ToString("f2", ci);
                    if (item.reducaoBaseCalcICMS != null)
                        ICMS20.pRedBC = ((decimal)item.reducaoBaseCalcICMS).ToString("f2", ci);
                    // The comparison is lifted over a nullable. A null code compares false against
                    // 0, so it falls into the else branch and resolves to Item1. A code of zero or
                    // above goes through the converter (zero gives Item0, whose element is removed
                    // from the XML later). A negative code resolves to Item9.
                    if (item.codigoMotivoDesoneracaoICMS >= 0)
                        ICMS20.motDesICMS = MyConversor.GetTDetImpostoICMSICMS20MotDesICMS((int)item.codigoMotivoDesoneracaoICMS);
                    else
                        if (item.codigoMotivoDesoneracaoICMS == null)
                            ICMS20.motDesICMS = notaNFE3.TNFeInfNFeDetImpostoICMSICMS20MotDesICMS.Item1;
                        else
                            ICMS20.motDesICMS = notaNFE3.TNFeInfNFeDetImpostoICMSICMS20MotDesICMS.Item9;
                    // The lifted comparison is false for null, zero and negative amounts, so
                    // vICMSDeson is written only for a positive value. An amount of 0m leaves it
                    // unassigned instead of emitting "0.00".
                    if ((item.valorDesoneracaoICMS > 0))
                        ICMS20.vICMSDeson = ((decimal)item.valorDesoneracaoICMS).ToString("f2", ci);
                    break;
                // Variant 30 has no own-operation block: no modBC, vBC, pICMS or vICMS is set. It
                // carries only the origin, the ST fields and the relief fields.
                case "30":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMS30 ICMS30;
                    icms.Item = ICMS30 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMS30();
                    ICMS30.CST = notaNFE3.TNFeInfNFeDetImpostoICMSICMS30CST.Item30;
                    ICMS30.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);

                    // The ST mode is required through its direct cast, while all five ST amounts
                    // below are optional.
                    ICMS30.modBCST = MyConversor.GetTDetImpostoICMSICMS30ModBCST((int)item.codigoModalidadeBaseCalculoICMSST);
                    if (item.reducaoBaseCalcICMSST != null)
                        ICMS30.pRedBCST = ((decimal)item.reducaoBaseCalcICMSST).ToString("f2", ci);
                    if (item.margemValorAdicionadoICMSST != null)
                        ICMS30.pMVAST = ((decimal)item.margemValorAdicionadoICMSST).ToString("f2", ci);
                    if (item.baseCalculoICMSST != null)
                        ICMS30.vBCST = ((decimal)item.baseCalculoICMSST).ToString("f2", ci);
                    if (item.aliquotaICMSST != null)
                        ICMS30.pICMSST = ((decimal)item.aliquotaICMSST).ToString("f2", ci);
                    if (item.valorICMSST != null)
                        ICMS30.vICMSST = ((decimal)item.valorICMSST).ToString("f2", ci);

                    // This follows the same lifted-null rule as variant 20. Null gives Item1, a
                    // code of zero or above is converted, and a negative code gives Item9.
                    if (item.codigoMotivoDesoneracaoICMS >= 0)
                        ICMS30.motDesICMS = MyConversor.GetTDetImpostoICMSICMS30MotDesICMS((int)item.codigoMotivoDesoneracaoICMS);
                    else
                        if (item.codigoMotivoDesoneracaoICMS == null)
                            ICMS30.motDesICMS = notaNFE3.TNFeInfNFeDetImpostoICMSICMS30MotDesICMS.Item1;
                        else
                            ICMS30.motDesICMS = notaNFE3.TNFeInfNFeDetImpostoICMSICMS30MotDesICMS.Item9;
                    // As in variant 20, only a positive relief amount is written.
                    if ((item.valorDesoneracaoICMS > 0))
                        ICMS30.vICMSDeson = ((decimal)item.valorDesoneracaoICMS).ToString("f2", ci);
                    break;
                // Three codes share the ICMS40 class. Its CST is converted from the code string
                // itself instead of being a fixed marker, so "40", "41" and "50" each reach the
                // converter as given.
                case "40":
                case "41":
                case "50":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMS40 ICMS40;
                    icms.Item = ICMS40 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMS40();
                    ICMS40.CST = MyConversor.GetTDetImpostoICMSICMS40CST(item.codigoSituacaoTributariaICMS);
                    ICMS40.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    // Here both the null branch and the negative-code branch yield Item1. A code
                    // of zero or above reaches the converter.
                    if (item.codigoMotivoDesoneracaoICMS >= 0)
                        ICMS40.motDesICMS = MyConversor.GetTDetImpostoICMSICMS40MotDesICMS((int)item.codigoMotivoDesoneracaoICMS);
                    else
                        if (item.codigoMotivoDesoneracaoICMS == null)
                            ICMS40.motDesICMS = notaNFE3.TNFeInfNFeDetImpostoICMSICMS40MotDesICMS.Item1;
                        else
                            ICMS40.motDesICMS = notaNFE3.TNFeInfNFeDetImpostoICMSICMS40MotDesICMS.Item1;
                    // This branch tests for null instead of a positive value, so an amount of 0m
                    // is written as "0.00". Variants 20, 30, 70 and 90 would omit it.
                    if ((item.valorDesoneracaoICMS != null))
                        ICMS40.vICMSDeson = ((decimal)item.valorDesoneracaoICMS).ToString("f2", ci);
                    break;
                // The starred 41 code builds the ICMSST group instead of ICMS40, again converting
                // its CST from the code string. All four retained-ST amounts are cast directly and
                // must be non-null.
                case "41*":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMSST ICMSST41;
                    icms.Item = ICMSST41 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMSST();
                    ICMSST41.CST = MyConversor.GetTDetImpostoICMSICMSSTCST(item.codigoSituacaoTributariaICMS);
                    ICMSST41.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    ICMSST41.vBCSTDest = ((decimal)item.baseCalculoICMSSTRetidoUFDestino).ToString("f2", ci);
                    ICMSST41.vBCSTRet = ((decimal)item.baseCalculoICMSSTRetidoUFRemetente).ToString("f2", ci);
                    ICMSST41.vICMSSTDest = ((decimal)item.ICMSSTRetidoUFDestino).ToString("f2", ci);
                    ICMSST41.vICMSSTRet = ((decimal)item.ICMSSTRetidoUFRemetente).ToString("f2", ci);
                    break;
                case "51":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMS51 ICMS51;
                    icms.Item = ICMS51 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMS51();
                    ICMS51.CST = notaNFE3.TNFeInfNFeDetImpostoICMSICMS51CST.Item51;
                    // Only this branch drives an XmlSerializer Specified flag, and modBC is
                    // emitted only while modBCSpecified is true. A null or negative mode code, for
                    // example -1, therefore omits the element instead of sending a converted
                    // value.
                    if (item.codigoModalidadeBaseCalculoICMS != null && item.codigoModalidadeBaseCalculoICMS > -1)
                    {
                        ICMS51.modBC = MyConversor.GetTDetImpostoICMSICMS51CSTModBC((int)item.codigoModalidadeBaseCalculoICMS);
                        ICMS51.modBCSpecified = true;
                    }
                    else
                    {
                        ICMS51.modBCSpecified = false;
                    }
                    // The origin is cast without a guard even though modBC is guarded, so the
                    // origin code is still required in variant 51.
                    ICMS51.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    // Every amount in variant 51 is optional and is skipped when null.
                    if (item.reducaoBaseCalcICMS != null)
                        ICMS51.pRedBC = ((decimal)item.reducaoBaseCalcICMS).ToString("f2", ci);
                    if (item.baseCalculoICMS != null)
                        ICMS51.vBC = ((decimal)item.baseCalculoICMS).ToString("f2", ci);
                    if (item.aliquotaICMS != null)
                        ICMS51.pICMS = ((decimal)item.aliquotaICMS).ToString("f2", ci);
                    if (item.valorICMS != null)
                        ICMS51.vICMS = ((decimal)item.valorICMS).ToString("f2", ci);
                    if (item.valorDevidoICMS != null)
                        ICMS51.vICMSOp = ((decimal)item.valorDevidoICMS).ToString("f2", ci);
                    if (item.porcentoDevolvido != null)
                        ICMS51.pDif = ((decimal)item.porcentoDevolvido).ToString("f2", ci);
                    if (item.valorIPIDevolvido != null)
                        ICMS51.vICMSDif = ((decimal)item.valorIPIDevolvido).ToString("f2", ci);
                    break;
                // Variant 60 copies previously retained values together with the FCP and
                // effective-value fields. Apart from orig, every field is optional, so an item
                // with all of them null yields only CST and orig.
                case "60":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMS60 ICMS60;
                    icms.Item = ICMS60 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMS60();
                    ICMS60.CST = notaNFE3.TNFeInfNFeDetImpostoICMSICMS60CST.Item60;
                    ICMS60.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    if (item.baseCalculoICMSRetidoAnteriormente != null)
                        ICMS60.vBCSTRet = ((decimal)item.baseCalculoICMSRetidoAnteriormente).ToString("f2", ci);
                    if (item.ICMSRetidoAnteriormente != null)
                        ICMS60.vICMSSTRet = ((decimal)item.ICMSRetidoAnteriormente).ToString("f2", ci);
                    if (item.pFCPSTRet != null)
                        ICMS60.pFCPSTRet = ((decimal)item.pFCPSTRet).ToString("f2", ci);
                    if (item.vFCPSTRet != null)
                        ICMS60.vFCPSTRet = ((decimal)item.vFCPSTRet).ToString("f2", ci);
                    if (item.vBCFCPSTRet != null)
                        ICMS60.vBCFCPSTRet = ((decimal)item.vBCFCPSTRet).ToString("f2", ci);
                    if (item.pRedBCEfet != null)
                        ICMS60.pRedBCEfet = ((decimal)item.pRedBCEfet).ToString("f2", ci);
                    if (item.vBCEfet != null)
                        ICMS60.vBCEfet = ((decimal)item.vBCEfet).ToString("f2", ci);
                    if (item.pICMSEfet != null)
                        ICMS60.pICMSEfet = ((decimal)item.pICMSEfet).ToString("f2", ci);
                    if (item.vICMSEfet != null)
                        ICMS60.vICMSEfet = ((decimal)item.vICMSEfet).ToString("f2", ci);
                    if (item.pST != null)
                        ICMS60.pST = ((decimal)item.pST).ToString("f2", ci);
                    break;
                // Variant 70 requires the most inputs. The own-operation amounts, pRedBC and the
                // three ST totals are cast directly, so only pRedBCST, pMVAST and the relief
                // fields may be null.
                case "70":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMS70 ICMS70;
                    icms.Item = ICMS70 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMS70();
                    ICMS70.CST = notaNFE3.TNFeInfNFeDetImpostoICMSICMS70CST.Item70;
                    // modBC here is derived from codigoModalidadeBaseCalculoICMS, as in the other
                    // variants.
                    ICMS70.modBC = MyConversor.GetTDetImpostoICMSICMS70ModBC(((int)item.codigoModalidadeBaseCalculoICMS).ToString());
                    ICMS70.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    ICMS70.vBC = ((decimal)item.baseCalculoICMS).ToString("f2", ci);
                    ICMS70.pICMS = ((decimal)item.aliquotaICMS).ToString("f2", ci);
                    ICMS70.vICMS = ((decimal)item.valorICMS).ToString("f2", ci);
                    ICMS70.pRedBC = ((decimal)item.reducaoBaseCalcICMS).ToString("f2", ci);

                    // The ST mode is also required here, through its direct cast.
                    ICMS70.modBCST = MyConversor.GetTDetImpostoICMSICMS70ModBCST((int)item.codigoModalidadeBaseCalculoICMSST);
                    if (item.reducaoBaseCalcICMSST != null)
                        ICMS70.pRedBCST = ((decimal)item.reducaoBaseCalcICMSST).ToString("f2", ci);
                    if (item.margemValorAdicionadoICMSST != null)
                        ICMS70.pMVAST = ((decimal)item.margemValorAdicionadoICMSST).ToString("f2", ci);
                    ICMS70.vBCST = ((decimal)item.baseCalculoICMSST).ToString("f2", ci);
                    ICMS70.pICMSST = ((decimal)item.aliquotaICMSST).ToString("f2", ci);
                    ICMS70.vICMSST = ((decimal)item.valorICMSST).ToString("f2", ci);

                    // This uses the same relief-reason mapping as variants 20 and 30. Null gives
                    // Item1, a code of zero or above is converted, and a negative code gives
                    // Item9.
                    if (item.codigoMotivoDesoneracaoICMS >= 0)
                        ICMS70.motDesICMS = MyConversor.GetTDetImpostoICMSICMS70MotDesICMS((int)item.codigoMotivoDesoneracaoICMS);
                    else
                        if (item.codigoMotivoDesoneracaoICMS == null)
                            ICMS70.motDesICMS = notaNFE3.TNFeInfNFeDetImpostoICMSICMS70MotDesICMS.Item1;
                        else
                            ICMS70.motDesICMS = notaNFE3.TNFeInfNFeDetImpostoICMSICMS70MotDesICMS.Item9;
                    // As in variants 20 and 30, only a positive relief amount is written.
                    if ((item.valorDesoneracaoICMS > 0))
                        ICMS70.vICMSDeson = ((decimal)item.valorDesoneracaoICMS).ToString("f2", ci);
                    break;
                // The plain and starred 90 codes build the same ICMS90 element, and every amount
                // in it is optional.
                case "90":
                case "90*":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMS90 ICMS90;
                    icms.Item = ICMS90 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMS90();
                    ICMS90.CST = notaNFE3.TNFeInfNFeDetImpostoICMSICMS90CST.Item90;
                    // Mode codes are converted only when non-null and above -1. Otherwise modBC is
                    // not assigned here, and this branch sets no Specified flag for it.
                    if (item.codigoModalidadeBaseCalculoICMS != null && item.codigoModalidadeBaseCalculoICMS > -1)
                    {
                        ICMS90.modBC = MyConversor.GetTDetImpostoICMSICMS90ModBC((int)item.codigoModalidadeBaseCalculoICMS);
                    }
                    ICMS90.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    if (item.baseCalculoICMS != null)
                        ICMS90.vBC = ((decimal)item.baseCalculoICMS).ToString("f2", ci);
                    if (item.aliquotaICMS != null)
                        ICMS90.pICMS = ((decimal)item.aliquotaICMS).ToString("f2", ci);
                    if (item.valorICMS != null)
                        ICMS90.vICMS = ((decimal)item.valorICMS).ToString("f2", ci);
                    if (item.reducaoBaseCalcICMS != null)
                        ICMS90.pRedBC = ((decimal)item.reducaoBaseCalcICMS).ToString("f2", ci);
                    // The ST mode uses the same guard as modBC above, so null or -1 skips the
                    // converter.
                    if (item.codigoModalidadeBaseCalculoICMSST != null && item.codigoModalidadeBaseCalculoICMSST > -1)
                    {
                        ICMS90.modBCST = MyConversor.GetTDetImpostoICMSICMS90ModBCST((int)item.codigoModalidadeBaseCalculoICMSST);
                    }
                    if (item.reducaoBaseCalcICMSST != null)
                        ICMS90.pRedBCST = ((decimal)item.reducaoBaseCalcICMSST).ToString("f2", ci);
                    if (item.margemValorAdicionadoICMSST != null)
                        ICMS90.pMVAST = ((decimal)item.margemValorAdicionadoICMSST).ToString("f2", ci);
                    if (item.baseCalculoICMSST != null)
                        ICMS90.vBCST = ((decimal)item.baseCalculoICMSST).ToString("f2", ci);
                    if (item.aliquotaICMSST != null)
                        ICMS90.pICMSST = ((decimal)item.aliquotaICMSST).ToString("f2", ci);
                    if (item.valorICMSST != null)
                        ICMS90.vICMSST = ((decimal)item.valorICMSST).ToString("f2", ci);
                    // The relief reason follows the rule of variants 20, 30 and 70: null gives
                    // Item1, a negative code gives Item9, and a code of zero or above goes through
                    // the converter.
                    if (item.codigoMotivoDesoneracaoICMS >= 0)
                        ICMS90.motDesICMS = MyConversor.GetTDetImpostoICMSICMS90MotDesICMS((int)item.codigoMotivoDesoneracaoICMS);
                    else
                        if (item.codigoMotivoDesoneracaoICMS == null)
                            ICMS90.motDesICMS = notaNFE3.TNFeInfNFeDetImpostoICMSICMS90MotDesICMS.Item1;
                        else
                            ICMS90.motDesICMS = notaNFE3.TNFeInfNFeDetImpostoICMSICMS90MotDesICMS.Item9;
                    if ((item.valorDesoneracaoICMS > 0))
                        ICMS90.vICMSDeson = ((decimal)item.valorDesoneracaoICMS).ToString("f2", ci);
                    break;
                // First of the groups that set CSOSN instead of CST. The credit rate pCredSN is
                // required through its direct cast, while the credit amount may be absent.
                case "101":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN101 SN101;
                    icms.Item = SN101 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN101();
                    SN101.CSOSN = notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN101CSOSN.Item101;
                    SN101.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    SN101.pCredSN = ((decimal)item.aliquotaAplicadaCalculoCreditoICMS).ToString("f2", ci);
                    if (item.creditoPodeAproveitadoICMS != null)
                        SN101.vCredICMSSN = ((decimal)item.creditoPodeAproveitadoICMS).ToString("f2", ci);
                    break;
                // Four codes share one class, with CSOSN converted from the code string. Only orig
                // is filled, so no amount is required beyond the origin code.
                case "102":
                case "103":
                case "300":
                case "400":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN102 SN102;
                    icms.Item = SN102 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN102();
                    SN102.CSOSN = MyConversor.GetTNFeInfNFeDetImpostoICMSICMSSN102CSOSN(item.codigoSituacaoTributariaICMS);
                    SN102.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    break;
                // Variant 201 requires both credit fields, the ST mode and the three ST totals to
                // be non-null; only the ST reduction and margin are optional.
                case "201":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN201 SN201;
                    icms.Item = SN201 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN201();
                    SN201.CSOSN = notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN201CSOSN.Item201;
                    SN201.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    SN201.pCredSN = ((decimal)item.aliquotaAplicadaCalculoCreditoICMS).ToString("f2", ci);
                    SN201.vCredICMSSN = ((decimal)item.creditoPodeAproveitadoICMS).ToString("f2", ci);
                    SN201.modBCST = MyConversor.GetTDetImpostoICMSICMSSN201ModBCST((int)item.codigoModalidadeBaseCalculoICMSST);
                    SN201.vBCST = ((decimal)item.baseCalculoICMSST).ToString("f2", ci);
                    SN201.pICMSST = ((decimal)item.aliquotaICMSST).ToString("f2", ci);
                    SN201.vICMSST = ((decimal)item.valorICMSST).ToString("f2", ci);
                    if (item.reducaoBaseCalcICMSST != null)
                        SN201.pRedBCST = ((decimal)item.reducaoBaseCalcICMSST).ToString("f2", ci);
                    if (item.margemValorAdicionadoICMSST != null)
                        SN201.pMVAST = ((decimal)item.margemValorAdicionadoICMSST).ToString("f2", ci);
                    break;
                // Same shape as 201 without the credit fields: the ST mode and the three ST totals
                // are required.
                case "202":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN202 SN202;
                    icms.Item = SN202 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN202();
                    SN202.CSOSN = notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN202CSOSN.Item202;
                    SN202.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    SN202.modBCST = MyConversor.GetTDetImpostoICMSICMSSN202ModBCST((int)item.codigoModalidadeBaseCalculoICMSST);
                    SN202.vBCST = ((decimal)item.baseCalculoICMSST).ToString("f2", ci);
                    SN202.pICMSST = ((decimal)item.aliquotaICMSST).ToString("f2", ci);
                    SN202.vICMSST = ((decimal)item.valorICMSST).ToString("f2", ci);
                    if (item.reducaoBaseCalcICMSST != null)
                        SN202.pRedBCST = ((decimal)item.reducaoBaseCalcICMSST).ToString("f2", ci);
                    if (item.margemValorAdicionadoICMSST != null)
                        SN202.pMVAST = ((decimal)item.margemValorAdicionadoICMSST).ToString("f2", ci);
                    break;
                // Only the previously retained ST base and amount are copied, and each is
                // optional.
                case "500":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN500 SN500;
                    icms.Item = SN500 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN500();
                    SN500.CSOSN = notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN500CSOSN.Item500;
                    SN500.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    if (item.baseCalculoICMSRetidoAnteriormente != null)
                        SN500.vBCSTRet = ((decimal)item.baseCalculoICMSRetidoAnteriormente).ToString("f2", ci);
                    if (item.ICMSRetidoAnteriormente != null)
                        SN500.vICMSSTRet = ((decimal)item.ICMSRetidoAnteriormente).ToString("f2", ci);
                    break;
                // Variant 900 accepts the most nulls. orig is converted only when present, both
                // mode codes use the -1 guard, and the six totals use ?? 0. A null base, rate or
                // value is therefore sent as "0.00" instead of being omitted or throwing.
                case "900":
                    notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN900 SN900;
                    icms.Item = SN900 = new notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN900();
                    SN900.CSOSN = notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN900CSOSN.Item900;
                    if (item.codigoModalidadeBaseCalculoICMS != null && item.codigoModalidadeBaseCalculoICMS > -1)
                    {
                        SN900.modBC = MyConversor.GetTDetImpostoICMSICMSSN900ModBC((int)item.codigoModalidadeBaseCalculoICMS);
                    }
                    if (item.idOrigemICMS != null)
                    {
                        SN900.orig = MyConversor.GetTOrigem((int)item.idOrigemICMS);
                    }
                    // Example: a null baseCalculoICMS becomes 0m and formats as "0.00", or "0,00"
                    // under a comma culture, while 150.5m becomes "150.50".
                    SN900.vBC = (item.baseCalculoICMS ?? 0).ToString("f2", ci);
                    SN900.pICMS = (item.aliquotaICMS ?? 0).ToString("f2", ci);
                    SN900.vICMS = (item.valorICMS ?? 0).ToString("f2", ci);
                    if (item.reducaoBaseCalcICMS != null)
                        SN900.pRedBC = ((decimal)item.reducaoBaseCalcICMS).ToString("f2", ci);
                    if (item.aliquotaAplicadaCalculoCreditoICMS != null)
                        SN900.pCredSN = ((decimal)item.aliquotaAplicadaCalculoCreditoICMS).ToString("f2", ci);
                    if (item.creditoPodeAproveitadoICMS != null)
                        SN900.vCredICMSSN = ((decimal)item.creditoPodeAproveitadoICMS).ToString("f2", ci);
                    if (item.codigoModalidadeBaseCalculoICMSST != null && item.codigoModalidadeBaseCalculoICMSST > -1)
                    {
                        SN900.modBCST = MyConversor.GetTDetImpostoICMSICMSSN900ModBCST((int)item.codigoModalidadeBaseCalculoICMSST);
                    }
                    if (item.reducaoBaseCalcICMSST != null)
                        SN900.pRedBCST = ((decimal)item.reducaoBaseCalcICMSST).ToString("f2", ci);
                    if (item.margemValorAdicionadoICMSST != null)
                        SN900.pMVAST = ((decimal)item.margemValorAdicionadoICMSST).ToString("f2", ci);
                    // The ST totals follow the same zero default as the own-operation totals
                    // above.
                    SN900.vBCST = (item.baseCalculoICMSST ?? 0).ToString("f2", ci);
                    SN900.pICMSST = (item.aliquotaICMSST ?? 0).ToString("f2", ci);
                    SN900.vICMSST = (item.valorICMSST ?? 0).ToString("f2", ci);
                    break;
                // Any unlisted code, including null, empty and differently padded strings, raises
                // ValidationException. The rejected code is appended to the message so the caller
                // can see which value failed.
                default:
                    throw new ValidationException("Situação tributária de ICMS não contemplada pelo sistema. " + item.codigoSituacaoTributariaICMS + "\nAlertar equipe de desenvolvimento.");
            }
        }

        #endregion
    }
}
