/*
 * Copies the tax data of one NF-e item into a product's ICMS and IPI records, then may let general
 * parameters override part of the ICMS record. DefineImpostoProduto walks the item's tax elements.
 * Each ICMS element builds a fresh ProdutosICMS whose fields are chosen by the concrete type of
 * its Item, and each IPI element builds a fresh ProdutosFornecedorIPI; both are attached to the
 * Produtos passed in, which is the only state the method changes. Numeric text from the note is
 * parsed with the caller's CultureInfo, and a unit ST value is derived by dividing the ST amount
 * by the item's commercial quantity. An ICMS variant with no matching branch stops the import with
 * a ValidationException.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using DraleRio;
using DraleRio.Models;
using SiLibUtil.Helpers;
using System.Web.Configuration;
using widestring = System.String;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace SiLib
{
    public partial class NFELib
    {
            /// <summary>
            /// Mutates p in place and returns nothing. ci, item and p are dereferenced without
            /// checks, so they must be non-null; paramGerais may be null, which only skips the
            /// override at the bottom of the loop. A bad number in a field parsed outside a try
            /// throws out of the method. In that case p keeps whatever records were attached by
            /// earlier elements, because each record is assigned only after its branch finishes.
            /// </summary>
            private static void DefineImpostoProduto(CultureInfo ci, notaNFE4.TNFeInfNFeDet item, Produtos p, ParametrosGerais paramGerais)
            {
                // Set to true when the parameter override below runs for any element.
                Boolean aplicouParamGeral = false;
                                // Items can hold ICMS and IPI objects side by side, and elements
                                // of any other type fall through both checks untouched. Order
                                // matters because the parameter override at the end of the loop
                                // body runs after every element, so it only sees the ICMS record
                                // attached up to that point.
                                foreach (object imposto in item.imposto.Items)
                                {
                                    // Each ICMS element produces a new record that replaces
                                    // p.ProdutosICMS. Any field the chosen branch does not set
                                    // stays at the new object's default rather than keeping an
                                    // earlier value.
                                    if (imposto is notaNFE4.TNFeInfNFeDetImpostoICMS)
                                    {
                                        ProdutosICMS pICMS = new ProdutosICMS();
                                        // Stamped with local DateTime.Now when the record is
                                        // created, before any branch runs.
                                        pICMS.dataUltUpdate = DateTime.Now;

                                        // The as cast cannot give null here, because the is test
                                        // above already matched the same object.
                                        notaNFE4.TNFeInfNFeDetImpostoICMS impostoICMS = imposto as notaNFE4.TNFeInfNFeDetImpostoICMS;
                                        // Exactly one branch runs, picked by the runtime type of
                                        // the Item choice. The CST branches set REGIME_NORMAL and
                                        // the CSOSN branches set REGIME_SIMPLES_NP. Both kinds
                                        // write their code into the same
                                        // codigoSituacaoTributariaICMS field, so only the regime
                                        // tells a CST from a CSOSN.
                                        if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS00)
                                        {
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMS00 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS00)impostoICMS.Item;
                                            // This branch parses pICMS with no null check, so a
                                            // missing rate throws ArgumentNullException and
                                            // non-numeric text throws FormatException, and either
                                            // one escapes the method. ci decides the separator:
                                            // with a culture whose decimal mark is a comma, the
                                            // text 18.00 would not read as eighteen.
                                            pICMS.aliquota = decimal.Parse(iICMS.pICMS, ci);
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_NORMAL;
                                            // orig is passed as its ToString text, not as a
                                            // number, and the result of Util.ConverteItemToInt is
                                            // what gets stored.
                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CST.ToString());
                                            var modBC = iICMS.modBC;
                                            // Only the base-calculation mode for the own operation
                                            // is stored; this branch sets no ST field.
                                            pICMS.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(iICMS.modBC.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS10)
                                        {
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMS10 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS10)impostoICMS.Item;
                                            // Every percentage below is parsed only when present,
                                            // so an absent one leaves its field at the default. A
                                            // present but malformed one still throws, because
                                            // these parses are outside the try.
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_NORMAL;
                                            
                                            // The own rate goes to aliquota and the ST rate to
                                            // aliquotaST, two separate fields that one record can
                                            // hold together.
                                            if (iICMS.pICMS != null)
                                                pICMS.aliquota = decimal.Parse(iICMS.pICMS, ci);
                                            if (iICMS.pICMSST != null)
                                                pICMS.aliquotaST = decimal.Parse(iICMS.pICMSST, ci);

                                            // The unit ST value is the total ST amount divided by
                                            // the commercial quantity. For example, vICMSST 12.50
                                            // with qCom 5.0000 gives 2.50. The try swallows any
                                            // failure, including a null vICMSST, so a missing or
                                            // malformed amount leaves valorUnitarioST unset
                                            // instead of stopping the import.
                                            try
                                            {
                                                decimal valICMSST = decimal.Parse(iICMS.vICMSST, ci);
                                                decimal valQuantidade = decimal.Parse(item.prod.qCom, ci);
                                                // Both values must be positive. A zero quantity
                                                // therefore never reaches the division, and a zero
                                                // or negative amount also leaves the field
                                                // untouched.
                                                if (valICMSST > 0 && valQuantidade > 0)
                                                    pICMS.valorUnitarioST = valICMSST / valQuantidade;
                                            }
                                            catch (Exception ex)
                                            {
                                            }

                                            // MVA and ST base reduction are optional and are
                                            // copied only when the note carries them.
                                            if (iICMS.pMVAST != null)
                                                pICMS.margemValorAdicICMSST = decimal.Parse(iICMS.pMVAST, ci);
                                            if (iICMS.pRedBCST != null)
                                                pICMS.reducaoBaseCalculoST = decimal.Parse(iICMS.pRedBCST, ci);

                                            // Origin and CST are read with no presence check,
                                            // unlike the percentages above.
                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CST.ToString());

                                            var modBC = iICMS.modBC;
                                            // Stored in the field for the own operation's base
                                            // mode.
                                            pICMS.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(iICMS.modBC.ToString());

                                            var modBCST = iICMS.modBCST;
                                            // modBCST goes to a field separate from modBC, so one
                                            // record can hold both the own mode and the ST mode.
                                            pICMS.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(iICMS.modBCST.ToString());

                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSPart)
                                        {
                                            // This variant fills the same rate, ST and mode fields
                                            // as the ICMS10 branch, plus the own-operation base
                                            // percentage and the ST state.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMSPart iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSPart)impostoICMS.Item;
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_NORMAL;

                                            // Same unit ST derivation as above. Here it runs
                                            // before the rates are parsed, but because it cannot
                                            // throw out, the order does not change the result.
                                            try
                                            {
                                                decimal valICMSST = decimal.Parse(iICMS.vICMSST, ci);
                                                decimal valQuantidade = decimal.Parse(item.prod.qCom, ci);
                                                if (valICMSST > 0 && valQuantidade > 0)
                                                    pICMS.valorUnitarioST = valICMSST / valQuantidade;
                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                            // Each of these four percentages is optional and keeps
                                            // its default when absent.
                                            if (iICMS.pICMS != null)
                                                pICMS.aliquota = decimal.Parse(iICMS.pICMS, ci);
                                            if (iICMS.pICMSST != null)
                                                pICMS.aliquotaST = decimal.Parse(iICMS.pICMSST, ci);
                                            if (iICMS.pMVAST != null)
                                                pICMS.margemValorAdicICMSST = decimal.Parse(iICMS.pMVAST, ci);
                                            if (iICMS.pRedBCST != null)
                                                pICMS.reducaoBaseCalculoST = decimal.Parse(iICMS.pRedBCST, ci);

                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CST.ToString());

                                            var modBC = iICMS.modBC;
                                            pICMS.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(iICMS.modBC.ToString());

                                            var modBCST = iICMS.modBCST;
                                            pICMS.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(iICMS.modBCST.ToString());
                                            // pBCOp is optional and goes to
                                            // baseCalculoOperacaoPropria only when present.
                                            if (iICMS.pBCOp != null)
                                                pICMS.baseCalculoOperacaoPropria = decimal.Parse(iICMS.pBCOp, ci);

                                            var UFST = iICMS.UFST;
                                            // codigoUF takes UFST's ToString text directly,
                                            // without passing through Util the way the other codes
                                            // do.
                                            pICMS.codigoUF = iICMS.UFST.ToString();

                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSST)
                                        {
                                            // Only origin and CST are taken from this variant;
                                            // none of its amounts or rates reach the record.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMSST iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSST)impostoICMS.Item;
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_NORMAL;
                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CST.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS20)
                                        {
                                            // This branch stores the own rate and base reduction
                                            // (both optional), the base mode, and the relief
                                            // reason code, and it stores no ST data.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMS20 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS20)impostoICMS.Item;
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_NORMAL;

                                            if (iICMS.pICMS != null)
                                                pICMS.aliquota = decimal.Parse(iICMS.pICMS, ci);
                                            // pRedBC goes to reducaoBaseCalculo, which is a
                                            // separate field from the ST reduction
                                            // reducaoBaseCalculoST.
                                            if (iICMS.pRedBC != null)
                                                pICMS.reducaoBaseCalculo = decimal.Parse(iICMS.pRedBC, ci);

                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CST.ToString());
                                            var modBC = iICMS.modBC;
                                            pICMS.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(iICMS.modBC.ToString());
                                            var motDesC = iICMS.motDesICMS;
                                            // motDesICMS is converted with no presence check and
                                            // stored in codigoMotivoDesoneracao.
                                            pICMS.codigoMotivoDesoneracao = Util.ConverteItemToInt(iICMS.motDesICMS.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS30)
                                        {
                                            // This branch fills only ST data plus origin, CST and
                                            // relief reason. It stores no own rate and no own base
                                            // mode.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMS30 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS30)impostoICMS.Item;
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_NORMAL;
                                            try
                                            {
                                                // Same derivation: for example, vICMSST 30.00 over
                                                // qCom 4 gives a valorUnitarioST of 7.50, and any
                                                // parse failure leaves the field unset.
                                                decimal valICMSST = decimal.Parse(iICMS.vICMSST, ci);
                                                decimal valQuantidade = decimal.Parse(item.prod.qCom, ci);
                                                if (valICMSST > 0 && valQuantidade > 0)
                                                    pICMS.valorUnitarioST = valICMSST / valQuantidade;
                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                            if (iICMS.pICMSST != null)
                                                pICMS.aliquotaST = decimal.Parse(iICMS.pICMSST, ci);
                                            if (iICMS.pRedBCST != null)
                                                pICMS.reducaoBaseCalculoST = decimal.Parse(iICMS.pRedBCST, ci);
                                            if (iICMS.pMVAST != null)
                                                pICMS.margemValorAdicICMSST = decimal.Parse(iICMS.pMVAST, ci);

                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CST.ToString());

                                            var modBC = iICMS.modBCST;
                                            // The ST base mode is stored in the ST mode field;
                                            // codigoModalidadeBaseCalculoICMS stays at its default
                                            // for this variant.
                                            pICMS.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(iICMS.modBCST.ToString());

                                            var motDesC = iICMS.motDesICMS;
                                            pICMS.codigoMotivoDesoneracao = Util.ConverteItemToInt(iICMS.motDesICMS.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS40)
                                        {
                                            // Only origin, CST and the relief reason code are
                                            // copied from this variant.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMS40 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS40)impostoICMS.Item;
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_NORMAL;
                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CST.ToString());
                                            var motDesC = iICMS.motDesICMS;
                                            pICMS.codigoMotivoDesoneracao = Util.ConverteItemToInt(iICMS.motDesICMS.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS51)
                                        {
                                            // This branch stores the own rate, the base reduction
                                            // and the base mode, and stores no ST or relief data.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMS51 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS51)impostoICMS.Item;
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_NORMAL;
                                            if (iICMS.pICMS != null)
                                                pICMS.aliquota = decimal.Parse(iICMS.pICMS, ci);
                                            if (iICMS.pRedBC != null)
                                                pICMS.reducaoBaseCalculo = decimal.Parse(iICMS.pRedBC, ci);

                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CST.ToString());
                                            var modBC = iICMS.modBC;
                                            pICMS.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(iICMS.modBC.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS60)
                                        {
                                            // Only origin and CST are copied from this variant.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMS60 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS60)impostoICMS.Item;
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_NORMAL;

                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CST.ToString());

                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS70)
                                        {
                                            // This variant fills both the own fields and the ST
                                            // fields, including both base modes and the relief
                                            // reason.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMS70 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS70)impostoICMS.Item;

                                            // The unit ST derivation runs first here; its failures
                                            // are swallowed, so the assignments below always run.
                                            try
                                            {
                                                decimal valICMSST = decimal.Parse(iICMS.vICMSST, ci);
                                                decimal valQuantidade = decimal.Parse(item.prod.qCom, ci);
                                                if (valICMSST > 0 && valQuantidade > 0)
                                                    pICMS.valorUnitarioST = valICMSST / valQuantidade;
                                            }
                                            catch (Exception ex)
                                            {
                                            }

                                            // The regime is set after the unit ST step. Because
                                            // that step cannot throw out, this order gives the
                                            // same record as setting it first.
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_NORMAL;
                                            if (iICMS.pMVAST != null)
                                                pICMS.margemValorAdicICMSST = decimal.Parse(iICMS.pMVAST, ci);
                                            if (iICMS.pICMS != null)
                                                pICMS.aliquota = decimal.Parse(iICMS.pICMS, ci);
                                            // pRedBC fills the own reduction and pRedBCST further
                                            // down fills the ST reduction; either may be absent on
                                            // its own.
                                            if (iICMS.pRedBC != null)
                                                pICMS.reducaoBaseCalculo = decimal.Parse(iICMS.pRedBC, ci);

                                            if (iICMS.pICMSST != null)
                                                pICMS.aliquotaST = decimal.Parse(iICMS.pICMSST, ci);
                                            if (iICMS.pRedBCST != null)
                                                pICMS.reducaoBaseCalculoST = decimal.Parse(iICMS.pRedBCST, ci);
                                            var modBCST = iICMS.modBCST;
                                            pICMS.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(iICMS.modBCST.ToString());
                                            var modBC = iICMS.modBC;
                                            pICMS.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(iICMS.modBC.ToString());
                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CST.ToString());
                                            var motDesC = iICMS.motDesICMS;
                                            pICMS.codigoMotivoDesoneracao = Util.ConverteItemToInt(iICMS.motDesICMS.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS90)
                                        {
                                            // Same field layout as the ICMS70 branch: own and ST
                                            // rates, both reductions, both base modes, origin, CST
                                            // and relief reason.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMS90 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS90)impostoICMS.Item;

                                            try
                                            {
                                                decimal valICMSST = decimal.Parse(iICMS.vICMSST, ci);
                                                decimal valQuantidade = decimal.Parse(item.prod.qCom, ci);
                                                if (valICMSST > 0 && valQuantidade > 0)
                                                    pICMS.valorUnitarioST = valICMSST / valQuantidade;
                                            }
                                            catch (Exception ex)
                                            {
                                            }

                                            // Any of the five optional percentages below that is
                                            // missing keeps its default value.
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_NORMAL;
                                            if (iICMS.pMVAST != null)
                                                pICMS.margemValorAdicICMSST = decimal.Parse(iICMS.pMVAST, ci);
                                            if (iICMS.pICMS != null)
                                                pICMS.aliquota = decimal.Parse(iICMS.pICMS, ci);
                                            if (iICMS.pRedBC != null)
                                                pICMS.reducaoBaseCalculo = decimal.Parse(iICMS.pRedBC, ci);
                                            if (iICMS.pICMSST != null)
                                                pICMS.aliquotaST = decimal.Parse(iICMS.pICMSST, ci);
                                            if (iICMS.pRedBCST != null)
                                                pICMS.reducaoBaseCalculoST = decimal.Parse(iICMS.pRedBCST, ci);
                                            var modBCST = iICMS.modBCST;
                                            pICMS.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(iICMS.modBCST.ToString());
                                            var modBC = iICMS.modBC;
                                            pICMS.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(iICMS.modBC.ToString());
                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CST.ToString());
                                            var motDesC = iICMS.motDesICMS;
                                            pICMS.codigoMotivoDesoneracao = Util.ConverteItemToInt(iICMS.motDesICMS.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN101)
                                        {
                                            // This CSOSN variant carries credit data: pCredSN goes
                                            // to aliquotaAplicadaCalcCred and vCredICMSSN to
                                            // calculoCredito, each only when present. It leaves
                                            // aliquota untouched.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN101 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN101)impostoICMS.Item;
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_SIMPLES_NP;
                                            if (iICMS.pCredSN != null)
                                                pICMS.aliquotaAplicadaCalcCred = decimal.Parse(iICMS.pCredSN, ci);
                                            if (iICMS.vCredICMSSN != null)
                                                pICMS.calculoCredito = decimal.Parse(iICMS.vCredICMSSN, ci);

                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            // The CSOSN, not a CST, fills
                                            // codigoSituacaoTributariaICMS; the REGIME_SIMPLES_NP
                                            // set above is what marks the code as a CSOSN.
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CSOSN.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN102)
                                        {
                                            // Only regime, origin and CSOSN are set for this
                                            // variant.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN102 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN102)impostoICMS.Item;
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_SIMPLES_NP;

                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CSOSN.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN201)
                                        {
                                            // This variant combines the credit fields of SN101
                                            // with the ST fields, and it stores only the ST base
                                            // mode.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN201 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN201)impostoICMS.Item;

                                            try
                                            {
                                                // For example, vICMSST 9.00 over qCom 3 gives 3.00;
                                                // an empty or missing amount leaves valorUnitarioST
                                                // unset.
                                                decimal valICMSST = decimal.Parse(iICMS.vICMSST, ci);
                                                decimal valQuantidade = decimal.Parse(item.prod.qCom, ci);
                                                if (valICMSST > 0 && valQuantidade > 0)
                                                    pICMS.valorUnitarioST = valICMSST / valQuantidade;
                                            }
                                            catch (Exception ex)
                                            {
                                            }

                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_SIMPLES_NP;

                                            if (iICMS.pCredSN != null)
                                                pICMS.aliquotaAplicadaCalcCred = decimal.Parse(iICMS.pCredSN, ci);
                                            if (iICMS.vCredICMSSN != null)
                                                pICMS.calculoCredito = decimal.Parse(iICMS.vCredICMSSN, ci);
                                            if (iICMS.pMVAST != null)
                                                pICMS.margemValorAdicICMSST = decimal.Parse(iICMS.pMVAST, ci);
                                            if (iICMS.pICMSST != null)
                                                pICMS.aliquotaST = decimal.Parse(iICMS.pICMSST, ci);
                                            if (iICMS.pRedBCST != null)
                                                pICMS.reducaoBaseCalculoST = decimal.Parse(iICMS.pRedBCST, ci);
                                            var modBCST = iICMS.modBCST;
                                            pICMS.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(iICMS.modBCST.ToString());

                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CSOSN.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN202)
                                        {
                                            // This variant has ST fields like SN201 but no credit
                                            // fields.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN202 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN202)impostoICMS.Item;

                                            try
                                            {
                                                decimal valICMSST = decimal.Parse(iICMS.vICMSST, ci);
                                                decimal valQuantidade = decimal.Parse(item.prod.qCom, ci);
                                                if (valICMSST > 0 && valQuantidade > 0)
                                                    pICMS.valorUnitarioST = valICMSST / valQuantidade;
                                            }
                                            catch (Exception ex)
                                            {
                                            }

                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_SIMPLES_NP;
                                            if (iICMS.pMVAST != null)
                                                pICMS.margemValorAdicICMSST = decimal.Parse(iICMS.pMVAST, ci);
                                            if (iICMS.pICMSST != null)
                                                pICMS.aliquotaST = decimal.Parse(iICMS.pICMSST, ci);
                                            if (iICMS.pRedBCST != null)
                                                pICMS.reducaoBaseCalculoST = decimal.Parse(iICMS.pRedBCST, ci);
                                            var modBCST = iICMS.modBCST;
                                            pICMS.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(iICMS.modBCST.ToString());
                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CSOSN.ToString());
                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN500)
                                        {
                                            // Only regime, origin and CSOSN are set for this
                                            // variant.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN500 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN500)impostoICMS.Item;
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_SIMPLES_NP;

                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CSOSN.ToString());

                                        }
                                        else if (impostoICMS.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN900)
                                        {
                                            // This is the only CSOSN branch that fills aliquota
                                            // and reducaoBaseCalculo. It also fills every ST field
                                            // and both base modes, while the regime stays
                                            // REGIME_SIMPLES_NP.
                                            notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN900 iICMS = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN900)impostoICMS.Item;

                                            try
                                            {
                                                decimal valICMSST = decimal.Parse(iICMS.vICMSST, ci);
                                                decimal valQuantidade = decimal.Parse(item.prod.qCom, ci);
                                                if (valICMSST > 0 && valQuantidade > 0)
                                                    pICMS.valorUnitarioST = valICMSST / valQuantidade;
                                            }
                                            catch (Exception ex)
                                            {
                                            }

                                            // The regime is assigned after the swallowed unit ST
                                            // step, as in the other branches that derive it.
                                            pICMS.codigoRegimeTributarioProd = ConstantsBSL.REGIME_SIMPLES_NP;
                                            if (iICMS.pICMS != null)
                                                pICMS.aliquota = decimal.Parse(iICMS.pICMS, ci);
                                            if (iICMS.pRedBC != null)
                                                pICMS.reducaoBaseCalculo = decimal.Parse(iICMS.pRedBC, ci);
                                            if (iICMS.pMVAST != null)
                                                pICMS.margemValorAdicICMSST = decimal.Parse(iICMS.pMVAST, ci);
                                            if (iICMS.pICMSST != null)
                                                pICMS.aliquotaST = decimal.Parse(iICMS.pICMSST, ci);
                                            if (iICMS.pRedBCST != null)
                                                pICMS.reducaoBaseCalculoST = decimal.Parse(iICMS.pRedBCST, ci);
                                            var modBC = iICMS.modBC;
                                            pICMS.codigoModalidadeBaseCalculoICMS = Util.ConverteItemToInt(iICMS.modBC.ToString());

                                            var modBCST = iICMS.modBCST;
                                            pICMS.codigoModalidadeBaseCalculoICMSST = Util.ConverteItemToInt(iICMS.modBCST.ToString());

                                            pICMS.idOrigemICMS = Util.ConverteItemToInt(iICMS.orig.ToString());
                                            pICMS.codigoSituacaoTributariaICMS = Util.ConverteItemToStr(iICMS.CSOSN.ToString());

                                        }
                                        else
                                        {
                                            // Any other Item type aborts the import. The message
                                            // appends the Item's ToString text, and p.ProdutosICMS
                                            // keeps its previous value because the assignment
                                            // below is skipped.
                                            throw new ValidationException("Tributação de ICMS do produto não implementada. Avisar suporte.\n" + impostoICMS.Item);
                                        }
                                        // Replaces any ICMS record the product already had,
                                        // including one attached by an earlier element of this
                                        // same loop.
                                        p.ProdutosICMS = pICMS;
                                    }
                                    else if (imposto is notaNFE4.TIpi)
                                    {
                                        // A new IPI record is built for each IPI element and
                                        // assigned at the end, so, as with ICMS, the last IPI
                                        // element in the list is the one that stays.
                                        ProdutosFornecedorIPI pIPIFornec = new ProdutosFornecedorIPI();
                                        notaNFE4.TIpi impostoIPI = imposto as notaNFE4.TIpi;
                                        // Only the taxed and non-taxed choices set a situation
                                        // code. With any other Item type, idSituacaoTributariaIPI
                                        // keeps its default, but the record is still attached.
                                        if(impostoIPI.Item is notaNFE4.TIpiIPITrib)
                                        {
                                            notaNFE4.TIpiIPITrib iIPI = (notaNFE4.TIpiIPITrib)impostoIPI.Item;
                                            decimal vIPI = -1;
                                            // ItemsElementName and Items are parallel arrays: the
                                            // name at index i says what Items[i] holds. For
                                            // example, names [vBC, pIPI] with items [100.00, 5.00]
                                            // give aliquota 5.00 at i = 1. A note without a pIPI
                                            // entry leaves aliquota unset.
                                            if (iIPI.ItemsElementName != null && iIPI.ItemsElementName.Any())
                                            {
                                                Int32 i = 0;
                                                foreach (notaNFE4.ItemsChoiceType itemsE in iIPI.ItemsElementName)
                                                {
                                                    // The match compares the choice's ToString text with
                                                    // the literal pIPI, and the value is parsed with ci
                                                    // like the ICMS percentages.
                                                    if (itemsE.ToString() == "pIPI")
                                                        pIPIFornec.aliquota = decimal.Parse(iIPI.Items[i], ci);

                                                    // Incremented for every entry, matched or not, so
                                                    // the index stays aligned with Items.
                                                    i++;
                                                }
                                            }

                                            // The IPI CST is converted through Util in the same
                                            // way as the ICMS codes.
                                            pIPIFornec.idSituacaoTributariaIPI = Util.ConverteItemToInt(iIPI.CST.ToString());
                                        }
                                        else if (impostoIPI.Item is notaNFE4.TIpiIPINT)
                                        {
                                            //Não tributado
                                            notaNFE4.TIpiIPINT iIPI = (notaNFE4.TIpiIPINT)impostoIPI.Item;

                                            // For the non-taxed choice only the CST is kept; no
                                            // rate is read.
                                            pIPIFornec.idSituacaoTributariaIPI = Util.ConverteItemToInt(iIPI.CST.ToString());
                                        }

                                        // These three optional strings are copied only when
                                        // non-empty, so an empty value in the note leaves the
                                        // record's field at its default instead of storing an
                                        // empty string.
                                        if (!string.IsNullOrEmpty(impostoIPI.CNPJProd))
                                            pIPIFornec.cnpjProdutor = impostoIPI.CNPJProd;

                                        if (!string.IsNullOrEmpty(impostoIPI.cEnq))
                                            pIPIFornec.codigoEnquadramentoLegal = impostoIPI.cEnq;

                                        if (!string.IsNullOrEmpty(impostoIPI.cSelo))
                                            pIPIFornec.codigoSeloControle = impostoIPI.cSelo;

                                        // Replaces any IPI record the product already had.
                                        p.ProdutosFornecedorIPI = pIPIFornec;
                                    }

                                    //Aplica os parametros gerais de ICMS ao produto, sobrepondo a tributacao da NFE
                                    if (paramGerais != null && paramGerais.aliquotaICMS.HasValue && paramGerais.codigoRegimeTributarioProd.HasValue &&
                                        paramGerais.idOrigemICMS.HasValue && !string.IsNullOrEmpty(paramGerais.codigoSituacaoTributariaICMS) &&
                                        paramGerais.codigoModalidadeBaseCalculoICMS.HasValue)
                                    {
                                        //Tem parametros gerais tributacao de produtos
                                        var iICMS = p.ProdutosICMS;
                                        // This block runs inside the loop after every tax element,
                                        // IPI ones included, and acts on p.ProdutosICMS as it
                                        // stands at that moment. The general rate goes to aliquota
                                        // for REGIME_NORMAL and to aliquotaAplicadaCalcCred for
                                        // any other regime. For example, with regime REGIME_NORMAL
                                        // and aliquotaICMS 12, an aliquota of 18 parsed from the
                                        // note becomes 12.
                                        if(paramGerais.codigoRegimeTributarioProd.Value == ConstantsBSL.REGIME_NORMAL)
                                            iICMS.aliquota = paramGerais.aliquotaICMS;
                                        else
                                            iICMS.aliquotaAplicadaCalcCred = paramGerais.aliquotaICMS;
                                    
                                        // Regime, situation code and base mode are overwritten as
                                        // well. idOrigemICMS must be present for the block to run
                                        // but is not copied, so the origin read from the note
                                        // stays. If the regime changes, the rate field filled from
                                        // the note is not cleared.
                                        iICMS.codigoRegimeTributarioProd = paramGerais.codigoRegimeTributarioProd;
                                        iICMS.codigoSituacaoTributariaICMS = paramGerais.codigoSituacaoTributariaICMS;
                                        iICMS.codigoModalidadeBaseCalculoICMS = paramGerais.codigoModalidadeBaseCalculoICMS;
                                        // Once set, the flag stays true for the rest of the loop.
                                        aplicouParamGeral = true;
                                    }
                                }
        }
    }
}
