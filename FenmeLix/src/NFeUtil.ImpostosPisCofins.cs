/*
 * Fills the PIS, COFINS, import-tax and ISSQN parts of one invoice item's tax block from an item
 * model, formatting every amount as text with the culture passed in as ci. The COFINS and PIS
 * methods mirror each other. Each creates its group, attaches it to the shared impostos object,
 * and picks one of four variants by the item's tax situation code. Each then adds a substitution
 * group when its calculation-type field is set to something other than 0 or -1. The II and ISSQN
 * methods instead append a new group to a caller-supplied list. They fill it after the append, so
 * a failure part-way still leaves the group in the list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using FenmeLix.Converters;

namespace FenmeLix
{
    public partial class NFeUtil
    {

        #region Impostos

        /// <summary>
        /// Builds the COFINS group for one item into impostos.COFINS, and impostos.COFINSST when
        /// applicable. Every number is formatted with ci, so the decimal separator follows that
        /// culture: "f2" turns 12.5 into "12.50" under the invariant culture and "12,50" under
        /// pt-BR.
        /// </summary>
        private static void GetImpostosCOFINS(System.Globalization.CultureInfo ci, DraleRio.Models.ItensNFE item, notaNFE3.TNFeInfNFeDetImposto impostos)
        {
            notaNFE3.TNFeInfNFeDetImpostoCOFINS cofinsDet = new notaNFE3.TNFeInfNFeDetImpostoCOFINS();
            // The group is attached before the switch, so when the default case throws, the
            // caller's impostos already holds this COFINS group with no variant set.
            impostos.COFINS = cofinsDet;
            switch (item.codigoSituacaoTributariaCOFINS)
            {
                // Codes 1 and 2 take the rate-based variant. Base, rate and value must all have
                // values here, because .Value on an empty nullable throws
                // InvalidOperationException.
                case 01:
                case 02:
                    {
                        var cofins = new notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSAliq();
                        cofinsDet.Item = cofins;
                        // MyConversor converts the integer situation code into the CST type each
                        // variant expects; every branch uses the converter that matches its own
                        // variant class.
                        cofins.CST = MyConversor.GetTDetImpostoCOFINSCOFINSAliqCST(item.codigoSituacaoTributariaCOFINS);
                        cofins.vBC = item.baseCalculoCOFINS.Value.ToString("f2", ci);
                        cofins.pCOFINS = item.aliquotaCOFINS.Value.ToString("f2", ci);
                        cofins.vCOFINS = item.valorCOFINS.Value.ToString("f2", ci);
                        break;
                    }
                // Code 3 takes the quantity variant, which carries quantity and a per-unit rate
                // instead of base and percentage. Here both are formatted with two decimals, while
                // the 49–99 branch formats the same fields with four.
                case 03:
                    {
                        var cofins = new notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSQtde();
                        cofinsDet.Item = cofins;
                        cofins.CST = MyConversor.GetTDetImpostoCOFINSCOFINSQtdeCST(item.codigoSituacaoTributariaCOFINS);
                        cofins.qBCProd = item.quantidadeVendidaCOFINS.Value.ToString("f2", ci);
                        cofins.vAliqProd = item.aliquotaReiasCOFINS.Value.ToString("f2", ci);
                        cofins.vCOFINS = item.valorCOFINS.Value.ToString("f2", ci);
                        break;
                    }
                // Codes 4 and 6 to 9 take the NT variant, which carries only the CST and no
                // amounts. Code 5 is not listed, so it reaches the default case and throws.
                case 04:
                case 06:
                case 07:
                case 08:
                case 09:
                    {
                        var cofins = new notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSNT();
                        cofinsDet.Item = cofins;
                        cofins.CST = MyConversor.GetTDetImpostoCOFINSCOFINSNTCST(item.codigoSituacaoTributariaCOFINS);
                        break;
                    }
                // The remaining listed codes take the Outr variant. Its amounts live in two
                // parallel arrays: Items holds the formatted values and ItemsElementName holds the
                // element tag for each. Entry i of one describes entry i of the other, so tags and
                // values must be added in pairs and in the same order.
                case 49:
                case 50:
                case 51:
                case 52:
                case 53:
                case 54:
                case 55:
                case 56:
                case 60:
                case 61:
                case 62:
                case 63:
                case 64:
                case 65:
                case 66:
                case 67:
                case 70:
                case 71:
                case 72:
                case 73:
                case 74:
                case 75:
                case 98:
                case 99:
                    {
                        var cofins = new notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSOutr();
                        cofinsDet.Item = cofins;
                        cofins.CST = MyConversor.GetTDetImpostoCOFINSCOFINSOutrCST(item.codigoSituacaoTributariaCOFINS);
                        List<notaNFE3.ItemsChoiceType3> choicesCOFINS = new List<notaNFE3.ItemsChoiceType3>();
                        List<String> itensCOFINS = new List<string>();
                        // A tipoCalculoCOFINS of 0 selects the base-and-rate pair and 1 selects
                        // the quantity-and-unit-rate pair. Any other value, or a missing base or
                        // quantity, leaves Items, ItemsElementName and vCOFINS unset, so the group
                        // carries only its CST.
                        if (item.tipoCalculoCOFINS == 0)
                        {
                            // Only the base is checked here. aliquotaCOFINS and valorCOFINS are
                            // read with .Value and throw if they are null.
                            if (item.baseCalculoCOFINS.HasValue)
                            {
                                choicesCOFINS.Add(notaNFE3.ItemsChoiceType3.vBC);
                                itensCOFINS.Add(item.baseCalculoCOFINS.Value.ToString("f2", ci));
                                choicesCOFINS.Add(notaNFE3.ItemsChoiceType3.pCOFINS);
                                itensCOFINS.Add(item.aliquotaCOFINS.Value.ToString("f2", ci));
                                cofins.Items = itensCOFINS.ToArray();
                                cofins.ItemsElementName = choicesCOFINS.ToArray();
                                cofins.vCOFINS = item.valorCOFINS.Value.ToString("f2", ci);
                            }
                        }
                        else if (item.tipoCalculoCOFINS == 1)
                        {
                            // In this branch, quantity and unit rate use four decimals, so 3.5
                            // becomes "3.5000". Both must be present before anything is written.
                            if (item.quantidadeVendidaCOFINS.HasValue && item.aliquotaReiasCOFINS.HasValue)
                            {
                                choicesCOFINS.Add(notaNFE3.ItemsChoiceType3.qBCProd);
                                itensCOFINS.Add(item.quantidadeVendidaCOFINS.Value.ToString("f4", ci));
                                choicesCOFINS.Add(notaNFE3.ItemsChoiceType3.vAliqProd);
                                itensCOFINS.Add(item.aliquotaReiasCOFINS.Value.ToString("f4", ci));
                                cofins.Items = itensCOFINS.ToArray();
                                cofins.ItemsElementName = choicesCOFINS.ToArray();
                                cofins.vCOFINS = item.valorCOFINS.Value.ToString("f2", ci);
                            }
                        }
                        break;
                    }
                // Any code not listed above throws, and the code is appended to the message. The
                // COFINSST step below is then never reached.
                default:
                    throw new ValidationException("Situacao tributári de COFINS não contemplada pelo sistema.\nAlertar equipe de desenvolvimento.\n" + item.codigoSituacaoTributariaCOFINS);
            }
            //COFINS ST (opcional)
            if (item.tipoCalculoCOFINSST != null && (item.tipoCalculoCOFINSST != 0 && item.tipoCalculoCOFINSST != -1))
            {
                notaNFE3.TNFeInfNFeDetImpostoCOFINSST cofinsST = new notaNFE3.TNFeInfNFeDetImpostoCOFINSST();
                impostos.COFINSST = cofinsST;

                // The substitution value is written whenever it is present, whatever the
                // calculation type.
                if (item.valorCOFINSST.HasValue)
                    cofinsST.vCOFINS = item.valorCOFINSST.Value.ToString("f2", ci);

                List<notaNFE3.ItemsChoiceType4> choicesCOFINSST = new List<notaNFE3.ItemsChoiceType4>();
                List<String> itensCOFINSST = new List<string>();

                // Type 1 adds the rate and then the base, each only when present. The arrays
                // therefore hold zero, one or two entries, and tags and values always stay paired.
                if (item.tipoCalculoCOFINSST == 1)
                {
                    if (item.aliquotaCOFINSST.HasValue)
                    {
                        choicesCOFINSST.Add(notaNFE3.ItemsChoiceType4.pCOFINS);
                        itensCOFINSST.Add(item.aliquotaCOFINSST.Value.ToString("f2", ci));
                    }

                    if (item.baseCalculoCOFINSST.HasValue)
                    {
                        choicesCOFINSST.Add(notaNFE3.ItemsChoiceType4.vBC);
                        itensCOFINSST.Add(item.baseCalculoCOFINSST.Value.ToString("f2", ci));
                    }
                }
                else if (item.tipoCalculoCOFINSST == 2)
                {
                    // Type 2 adds both tags unconditionally but each value only when present. The
                    // two arrays have equal length only when both quantity and rate exist.
                    choicesCOFINSST.Add(notaNFE3.ItemsChoiceType4.qBCProd);
                    if (item.quantidadeVendidaCOFINSST.HasValue)
                        itensCOFINSST.Add(item.quantidadeVendidaCOFINSST.Value.ToString("f4", ci));

                    choicesCOFINSST.Add(notaNFE3.ItemsChoiceType4.vAliqProd);
                    if (item.aliquotaCOFINSST.HasValue)
                        itensCOFINSST.Add(item.aliquotaCOFINSST.Value.ToString("f4", ci));
                }

                // Both arrays are assigned even when empty, so the serializer receives zero-length
                // arrays rather than nulls.
                cofinsST.Items = itensCOFINSST.ToArray();
                cofinsST.ItemsElementName = choicesCOFINSST.ToArray();
            }
        }

        /// <summary>
        /// Builds the PIS group into impostos.PIS, and impostos.PISST when applicable. It follows
        /// the COFINS method step for step, using the PIS fields and the ItemsChoiceType1 and
        /// ItemsChoiceType2 tag enums.
        /// </summary>
        private static void GetImpostosPIS(System.Globalization.CultureInfo ci, DraleRio.Models.ItensNFE item, notaNFE3.TNFeInfNFeDetImposto impostos)
        {
            notaNFE3.TNFeInfNFeDetImpostoPIS pisDet = new notaNFE3.TNFeInfNFeDetImpostoPIS();
            // As with COFINS, the group is attached before the switch, so an unsupported code
            // still leaves an empty PIS group on impostos.
            impostos.PIS = pisDet;
            switch (item.codigoSituacaoTributariaPIS)
            {
                // Base, rate and value are dereferenced without checks, so all three must be set
                // for codes 1 and 2.
                case 01:
                case 02:
                    {
                        var pis = new notaNFE3.TNFeInfNFeDetImpostoPISPISAliq();
                        pisDet.Item = pis;
                        pis.CST = MyConversor.GetTDetImpostoPISPISAliqCST(item.codigoSituacaoTributariaPIS);
                        pis.vBC = item.baseCalculoPIS.Value.ToString("f2", ci);
                        pis.pPIS = item.aliquotaPIS.Value.ToString("f2", ci);
                        pis.vPIS = item.valorPIS.Value.ToString("f2", ci);
                        break;
                    }
                case 03:
                    {
                        var pis = new notaNFE3.TNFeInfNFeDetImpostoPISPISQtde();
                        pisDet.Item = pis;
                        pis.CST = MyConversor.GetTDetImpostoPISPISQtdeCST(item.codigoSituacaoTributariaPIS);
                        pis.qBCProd = item.quantidadeVendidaPIS.Value.ToString("f2", ci);
                        pis.vAliqProd = item.aliquotaReiasPIS.Value.ToString("f2", ci);
                        pis.vPIS = item.valorPIS.Value.ToString("f2", ci);
                        break;
                    }
                // Code 5 is absent here too and falls through to the exception.
                case 04:
                case 06:
                case 07:
                case 08:
                case 09:
                    {
                        var pis = new notaNFE3.TNFeInfNFeDetImpostoPISPISNT();
                        pisDet.Item = pis;
                        pis.CST = MyConversor.GetTDetImpostoPISPISNTCST(item.codigoSituacaoTributariaPIS);
                        break;
                    }
                case 49:
                case 50:
                case 51:
                case 52:
                case 53:
                case 54:
                case 55:
                case 56:
                case 60:
                case 61:
                case 62:
                case 63:
                case 64:
                case 65:
                case 66:
                case 67:
                case 70:
                case 71:
                case 72:
                case 73:
                case 74:
                case 75:
                case 98:
                case 99:
                    {
                        // The same parallel-array rule applies: each tag added to choicesPIS needs
                        // its value added to itensPIS at the same position.
                        var pis = new notaNFE3.TNFeInfNFeDetImpostoPISPISOutr();
                        pisDet.Item = pis;
                        pis.CST = MyConversor.GetTDetImpostoPISPISOutrCST(item.codigoSituacaoTributariaPIS);
                        List<notaNFE3.ItemsChoiceType1> choicesPIS = new List<notaNFE3.ItemsChoiceType1>();
                        List<String> itensPIS = new List<string>();
                        // Only tipoCalculoPIS values 0 and 1 fill amounts. Any other value leaves
                        // the Outr group with just its CST.
                        if (item.tipoCalculoPIS == 0)
                        {
                            // aliquotaPIS and valorPIS are read with .Value once the base is
                            // present, so they must also be set.
                            if (item.baseCalculoPIS.HasValue)
                            {
                                choicesPIS.Add(notaNFE3.ItemsChoiceType1.vBC);
                                itensPIS.Add(item.baseCalculoPIS.Value.ToString("f2", ci));
                                choicesPIS.Add(notaNFE3.ItemsChoiceType1.pPIS);
                                itensPIS.Add(item.aliquotaPIS.Value.ToString("f2", ci));
                                pis.vPIS = item.valorPIS.Value.ToString("f2", ci);
                                pis.Items = itensPIS.ToArray();
                                pis.ItemsElementName = choicesPIS.ToArray();
                                pis.vPIS = item.valorPIS.Value.ToString("f2", ci);
                            }
                        }
                        else if (item.tipoCalculoPIS == 1)
                        {
                            // Quantity and unit rate are written with four decimals, and only when
                            // both exist.
                            if (item.quantidadeVendidaPIS.HasValue && item.aliquotaReiasPIS.HasValue)
                            {
                                choicesPIS.Add(notaNFE3.ItemsChoiceType1.qBCProd);
                                itensPIS.Add(item.quantidadeVendidaPIS.Value.ToString("f4", ci));
                                choicesPIS.Add(notaNFE3.ItemsChoiceType1.vAliqProd);
                                itensPIS.Add(item.aliquotaReiasPIS.Value.ToString("f4", ci));
                                pis.Items = itensPIS.ToArray();
                                pis.ItemsElementName = choicesPIS.ToArray();
                                pis.vPIS = item.valorPIS.Value.ToString("f2", ci);
                            }
                        }
                        break;
                    }
                default:
                    throw new ValidationException("Situação tributária de PIS não contemplada pelo sistema.\nAlertar equipe de desenvolvimento.\n" + item.codigoSituacaoTributariaPIS);
            }
            //PIS ST (opcional)
            if (item.tipoCalculoPISST != null && (item.tipoCalculoPISST != 0 && item.tipoCalculoPISST != -1))
            {
                notaNFE3.TNFeInfNFeDetImpostoPISST pisST = new notaNFE3.TNFeInfNFeDetImpostoPISST();
                impostos.PISST = pisST;

                if (item.valorPISST.HasValue)
                    pisST.vPIS = item.valorPISST.Value.ToString("f2", ci);

                List<notaNFE3.ItemsChoiceType2> choicesPISST = new List<notaNFE3.ItemsChoiceType2>();
                List<String> itensPISST = new List<string>();
                // Type 1 adds rate and base as pairs, each only when present.
                if (item.tipoCalculoPISST == 1)
                {
                    if (item.aliquotaPISST.HasValue)
                    {
                        choicesPISST.Add(notaNFE3.ItemsChoiceType2.pPIS);
                        itensPISST.Add(item.aliquotaPISST.Value.ToString("f2", ci));
                    }

                    if (item.baseCalculoPISST.HasValue)
                    {
                        choicesPISST.Add(notaNFE3.ItemsChoiceType2.vBC);
                        itensPISST.Add(item.baseCalculoPISST.Value.ToString("f2", ci));
                    }
                }
                else if (item.tipoCalculoPISST == 2)
                {
                    // Type 2 always adds both tags, but the quantity and aliquotaReiasPISST values
                    // only when present. The arrays match in length only when both exist.
                    choicesPISST.Add(notaNFE3.ItemsChoiceType2.qBCProd);
                    if (item.quantidadeVendidaPISST.HasValue)
                        itensPISST.Add(item.quantidadeVendidaPISST.Value.ToString("f4", ci));

                    choicesPISST.Add(notaNFE3.ItemsChoiceType2.vAliqProd);
                    if (item.aliquotaReiasPISST.HasValue)
                        itensPISST.Add(item.aliquotaReiasPISST.Value.ToString("f4", ci));
                }
                // Assigned even when no branch added anything, giving empty arrays.
                pisST.Items = itensPISST.ToArray();
                pisST.ItemsElementName = choicesPISST.ToArray();
            }
        }
        #endregion

        #region Outras Impostos

        /// <summary>
        /// Creates an import-tax group and appends it to listaImpostos rather than setting a
        /// property on a tax object. Each of the four amounts is copied only when its source has a
        /// value, and any missing one stays null on the group. The inner braces only open a scope.
        /// </summary>
        private static void GetImpostosII(System.Globalization.CultureInfo ci, DraleRio.Models.ItensNFE item, List<object> listaImpostos)
        {
            notaNFE3.TNFeInfNFeDetImpostoII iiDet = new notaNFE3.TNFeInfNFeDetImpostoII();
            {
                listaImpostos.Add(iiDet);
                if (item.baseCalculoImportacao.HasValue)
                    iiDet.vBC = item.baseCalculoImportacao.Value.ToString("f2", ci);
                if (item.despesasAduaneirasImportacao.HasValue)
                    iiDet.vDespAdu = item.despesasAduaneirasImportacao.Value.ToString("f2", ci);
                if (item.valorImportacao.HasValue)
                    iiDet.vII = item.valorImportacao.Value.ToString("f2", ci);
                if (item.iofImportacao.HasValue)
                    iiDet.vIOF = item.iofImportacao.Value.ToString("f2", ci);
            }
        }

        /// <summary>
        /// Creates an ISSQN group and appends it to listaImpostos before filling it. The service
        /// code, rate, base and value are all read with .Value, so a null in any of them throws
        /// after the group is already in the list. The municipality code is copied as-is.
        /// </summary>
        private static void GetImpostosISSQN(System.Globalization.CultureInfo ci, DraleRio.Models.ItensNFE item, List<object> listaImpostos)
        {
            notaNFE3.TNFeInfNFeDetImpostoISSQN issqnDet = new notaNFE3.TNFeInfNFeDetImpostoISSQN();
            {
                listaImpostos.Add(issqnDet);
                // MyConversor turns the numeric service code into the cListServ type the group
                // expects.
                issqnDet.cListServ = MyConversor.GetTCListServ(item.codigoServicosISSQN.Value);
                issqnDet.cMunFG = item.codigoMunicipio;
                issqnDet.vAliq = item.aliquotaISSQN.Value.ToString("f2", ci);
                issqnDet.vBC = item.baseCalculoISSQN.Value.ToString("f2", ci);
                issqnDet.vISSQN = item.valorISSQN.Value.ToString("f2", ci);
            }
        }
        #endregion

    }
}
