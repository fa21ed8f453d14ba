/*
 * Fills an NF-e infNFe object from the DraleRio models: transport volumes, invoice totals and each
 * item's tax groups. Every amount becomes a string with a fixed number of decimals, formatted
 * through the CultureInfo passed in. The methods write straight into the objects they receive;
 * GetImpostos returns its result through an out parameter. Optional fields and groups stay null
 * unless the source value is present and, for most amounts, greater than zero. GetImpostos chooses
 * which tax groups an item gets and hands IPI to GetImpostosIPI.
 */
using System.Linq;

namespace FenmeLix
{
    public partial class NFeUtil
    {
        /// <summary>
        /// Builds one transport volume per entry in notaFiscal.VolumesNFE and stores them in
        /// infNFe.transp.vol, so infNFe.transp must already exist when this runs. A volume is added
        /// even when all of its fields end up unset.
        /// </summary>
        private static void GetVolumes(DraleRio.Models.NFE notaFiscal, notaNFE3.TNFeInfNFe infNFe, System.Globalization.CultureInfo ci)
        {
            System.Collections.Generic.List<notaNFE3.TNFeInfNFeTranspVol> listaVolumes = new System.Collections.Generic.List<notaNFE3.TNFeInfNFeTranspVol>();
            foreach(DraleRio.Models.VolumesNFE volume in notaFiscal.VolumesNFE)
            {
                notaNFE3.TNFeInfNFeTranspVol vol = new notaNFE3.TNFeInfNFeTranspVol();
                // Text fields are copied only when non-empty; otherwise the property stays null.
                if (!string.IsNullOrEmpty(volume.especie))
                {
                    vol.esp = FenmeLix.Validators.UitlValidacaoNFe.TrataStringNFe(volume.especie);
                }
                if (!string.IsNullOrEmpty(volume.marca))
                {
                    vol.marca = FenmeLix.Validators.UitlValidacaoNFe.TrataStringNFe(volume.marca);
                }
                if (!string.IsNullOrEmpty(volume.numeracao))
                {
                    vol.nVol = volume.numeracao;
                }
                // A nullable comparison with a null value is false, so a null weight and a zero
                // weight are both skipped. For example, a gross weight of 12.5 becomes "12.500"
                // with "f3", using the decimal separator of ci.
                if (volume.pesoBruto > 0)
                {
                    vol.pesoB = volume.pesoBruto.Value.ToString("f3", ci);
                }
                if (volume.pesoLiquido > 0)
                {
                    vol.pesoL = volume.pesoLiquido.Value.ToString("f3", ci);
                }
                // "f0" rounds to a whole number, so a quantity of 3 becomes "3".
                if (volume.quantidade > 0)
                {
                    vol.qVol = volume.quantidade.Value.ToString("f0", ci);
                }
                if (!string.IsNullOrEmpty(volume.lacres))
                {
                    System.Collections.Generic.List<notaNFE3.TNFeInfNFeTranspVolLacres> listLacres = new System.Collections.Generic.List<notaNFE3.TNFeInfNFeTranspVolLacres>();
                    // Each newline-separated line becomes one seal. Split keeps empty pieces, so
                    // "A\nB" gives two seals and "A\n" also gives two, the second built from an
                    // empty string.
                    foreach(string lacre in volume.lacres.Split('\n'))
                    {
                        notaNFE3.TNFeInfNFeTranspVolLacres lacretransp = new notaNFE3.TNFeInfNFeTranspVolLacres();
                        lacretransp.nLacre = FenmeLix.Validators.UitlValidacaoNFe.TrataStringNFe(lacre);
                        listLacres.Add(lacretransp);
                    }
                    if (listLacres.Count > 0)
                    {
                        vol.lacres = listLacres.ToArray();
                    }
                }
                listaVolumes.Add(vol);
            }
            // With no volumes, transp.vol is left as it was rather than set to an empty array.
            if (listaVolumes.Count > 0)
            {
                infNFe.transp.vol = listaVolumes.ToArray();
            }
        }

        /// <summary>
        /// Replaces infNFe.total with a fresh group on every call, so anything set there earlier is
        /// lost. It fills the ICMS totals, then the ISSQN totals only when some item is a service
        /// (idTipoProduto 2), then the retained-tax group only when any retained value is positive.
        /// </summary>
        private static void GetTotais(DraleRio.Models.NFE notaFiscal, notaNFE3.TNFeInfNFe infNFe, System.Globalization.CultureInfo ci)
        {
            infNFe.total = new notaNFE3.TNFeInfNFeTotal();
            infNFe.total.ICMSTot = new notaNFE3.TNFeInfNFeTotalICMSTot();
            if (notaFiscal.vTotTrib != null)
            {
                infNFe.total.ICMSTot.vTotTrib = notaFiscal.vTotTrib.Value.ToString("f2", ci);
            }
            // These core totals are always written, even when zero; for example, a zero discount
            // becomes "0.00".
            infNFe.total.ICMSTot.vBC = notaFiscal.totalBaseCalculo.ToString("f2", ci);
            infNFe.total.ICMSTot.vBCST = notaFiscal.totalBaseCalculoST.ToString("f2", ci);
            infNFe.total.ICMSTot.vCOFINS = notaFiscal.totalCOFINS.ToString("f2", ci);
            infNFe.total.ICMSTot.vPIS = notaFiscal.totalPIS.ToString("f2", ci);
            infNFe.total.ICMSTot.vDesc = notaFiscal.totalDesconto.ToString("f2", ci);
            infNFe.total.ICMSTot.vFrete = notaFiscal.totalFrete.ToString("f2", ci);
            infNFe.total.ICMSTot.vICMS = notaFiscal.totalICMS.ToString("f2", ci);
            infNFe.total.ICMSTot.vII = notaFiscal.totalII.ToString("f2", ci);
            infNFe.total.ICMSTot.vIPI = notaFiscal.totalIPI.ToString("f2", ci);
            infNFe.total.ICMSTot.vNF = notaFiscal.totalNota.ToString("f2", ci);
            infNFe.total.ICMSTot.vOutro = notaFiscal.totalOutrasDespesas.ToString("f2", ci);
            infNFe.total.ICMSTot.vProd = notaFiscal.totalProdutosServicos.ToString("f2", ci);
            infNFe.total.ICMSTot.vSeg = notaFiscal.totalSeguro.ToString("f2", ci);
            infNFe.total.ICMSTot.vST = notaFiscal.totalICMSST.ToString("f2", ci);
            infNFe.total.ICMSTot.vICMSDeson = notaFiscal.totalICMSDesonerado.ToString("f2", ci);
            // A null FCP or IPI-return amount is written as "0.00" instead of being left out.
            infNFe.total.ICMSTot.vFCP = (notaFiscal.vFCP.HasValue ? notaFiscal.vFCP.GetValueOrDefault() : 0m).ToString("f2", ci);
            infNFe.total.ICMSTot.vFCPST = (notaFiscal.vFCPST.HasValue ? notaFiscal.vFCPST.GetValueOrDefault() : 0m).ToString("f2", ci);
            infNFe.total.ICMSTot.vFCPSTRet = (notaFiscal.vFCPSTRet.HasValue ? notaFiscal.vFCPSTRet.GetValueOrDefault() : 0m).ToString("f2", ci);
            infNFe.total.ICMSTot.vIPIDevol = (notaFiscal.vIPIDevol.HasValue ? notaFiscal.vIPIDevol.GetValueOrDefault() : 0m).ToString("f2", ci);
            // The destination and origin state amounts are written only when present and positive;
            // otherwise they stay null.
            if (notaFiscal.totFCPUFDest != null && notaFiscal.totFCPUFDest > 0)
            {
                infNFe.total.ICMSTot.vFCPUFDest = notaFiscal.totFCPUFDest.Value.ToString("f2", ci);
            }
            if (notaFiscal.totICMSUFDest != null && notaFiscal.totICMSUFDest > 0)
            {
                infNFe.total.ICMSTot.vICMSUFDest = notaFiscal.totICMSUFDest.Value.ToString("f2", ci);
            }
            if (notaFiscal.totICMSUFRemet != null && notaFiscal.totICMSUFRemet > 0)
            {
                infNFe.total.ICMSTot.vICMSUFRemet = notaFiscal.totICMSUFRemet.Value.ToString("f2", ci);
            }
            // ISSQN
            if (notaFiscal.ItensNFE.Any(it => it.idTipoProduto == 2))
            {
                infNFe.total.ISSQNtot = new notaNFE3.TNFeInfNFeTotalISSQNtot();
                if (notaFiscal.dataPrestacaoServ.HasValue)
                {
                    // The date is formatted as year-month-day, for example "2020-03-05", with no
                    // time part.
                    infNFe.total.ISSQNtot.dCompet = notaFiscal.dataPrestacaoServ.Value.ToString("yyyy-MM-dd");
                }
                if (notaFiscal.idRegimeEspecialTributacao.HasValue)
                {
                    // The Specified flag must be set together with cRegTrib; it marks the
                    // value-type field as present so it is written.
                    infNFe.total.ISSQNtot.cRegTribSpecified = true;
                    infNFe.total.ISSQNtot.cRegTrib = FenmeLix.Converters.MyConversor.GetTTotalISSQNtotCRegTrib(notaFiscal.idRegimeEspecialTributacao.Value);
                }
                // Each ISSQN amount is written only when greater than zero; null and zero leave
                // the field null.
                if (notaFiscal.totalBaseCalculoISSQN > 0)
                {
                    infNFe.total.ISSQNtot.vBC = notaFiscal.totalBaseCalculoISSQN.ToString("f2", ci);
                }
                if (notaFiscal.totalCOFINSISSQN > 0)
                {
                    infNFe.total.ISSQNtot.vCOFINS = notaFiscal.totalCOFINSISSQN.ToString("f2", ci);
                }
                if (notaFiscal.totalPISISSQN > 0)
                {
                    infNFe.total.ISSQNtot.vPIS = notaFiscal.totalPISISSQN.ToString("f2", ci);
                }
                if (notaFiscal.totalISSQN > 0)
                {
                    infNFe.total.ISSQNtot.vISS = notaFiscal.totalISSQN.ToString("f2", ci);
                }
                if (notaFiscal.totalISSQNNaoICMS > 0)
                {
                    infNFe.total.ISSQNtot.vServ = notaFiscal.totalISSQNNaoICMS.ToString("f2", ci);
                }
                if (notaFiscal.totalDeducaoISSQN > 0)
                {
                    // This line runs only after the > 0 check has passed, so the value is never
                    // null here and the 0m fallback is not reached.
                    infNFe.total.ISSQNtot.vDeducao = (notaFiscal.totalDeducaoISSQN.HasValue ? notaFiscal.totalDeducaoISSQN.GetValueOrDefault() : 0m).ToString("f2", ci);
                }
                if (notaFiscal.totalOutroISSQN > 0)
                {
                    infNFe.total.ISSQNtot.vOutro = (notaFiscal.totalOutroISSQN.HasValue ? notaFiscal.totalOutroISSQN.GetValueOrDefault() : 0m).ToString("f2", ci);
                }
                if (notaFiscal.totalDescIncondISSQN > 0)
                {
                    infNFe.total.ISSQNtot.vDescIncond = (notaFiscal.totalDescIncondISSQN.HasValue ? notaFiscal.totalDescIncondISSQN.GetValueOrDefault() : 0m).ToString("f2", ci);
                }
                if (notaFiscal.totalDescCondISSQN > 0)
                {
                    infNFe.total.ISSQNtot.vDescCond = (notaFiscal.totalDescCondISSQN.HasValue ? notaFiscal.totalDescCondISSQN.GetValueOrDefault() : 0m).ToString("f2", ci);
                }
                if (notaFiscal.totalRetencaoISSQN > 0)
                {
                    infNFe.total.ISSQNtot.vISSRet = (notaFiscal.totalRetencaoISSQN.HasValue ? notaFiscal.totalRetencaoISSQN.GetValueOrDefault() : 0m).ToString("f2", ci);
                }
            }
            // Valores retidos
            if (notaFiscal.totalBaseCalculoIRRF > 0 || notaFiscal.totalRetidoIRRF > 0
                || notaFiscal.baseCaculoRetidoPrevidencia > 0 || notaFiscal.totalRetidoPrevidencia > 0
                || notaFiscal.totalRetidoCOFINS > 0 || notaFiscal.totalRetidoPIS > 0
                || notaFiscal.totalRetidoCSLL > 0)
            {
                infNFe.total.retTrib = new notaNFE3.TNFeInfNFeTotalRetTrib();
                if (notaFiscal.totalBaseCalculoIRRF > 0)
                {
                    infNFe.total.retTrib.vBCIRRF = notaFiscal.totalBaseCalculoIRRF.ToString("f2", ci);
                }
                if (notaFiscal.totalRetidoIRRF > 0)
                {
                    infNFe.total.retTrib.vIRRF = notaFiscal.totalRetidoIRRF.ToString("f2", ci);
                }
                if (notaFiscal.baseCaculoRetidoPrevidencia > 0)
                {
                    infNFe.total.retTrib.vBCRetPrev = notaFiscal.baseCaculoRetidoPrevidencia.ToString("f2", ci);
                }
                if (notaFiscal.totalRetidoPrevidencia > 0)
                {
                    infNFe.total.retTrib.vRetPrev = notaFiscal.totalRetidoPrevidencia.ToString("f2", ci);
                }
                if (notaFiscal.totalRetidoCOFINS > 0)
                {
                    infNFe.total.retTrib.vRetCOFINS = notaFiscal.totalRetidoCOFINS.ToString("f2", ci);
                }
                if (notaFiscal.totalRetidoPIS > 0)
                {
                    infNFe.total.retTrib.vRetPIS = notaFiscal.totalRetidoPIS.ToString("f2", ci);
                }
                if (notaFiscal.totalRetidoCSLL > 0)
                {
                    infNFe.total.retTrib.vRetCSLL = notaFiscal.totalRetidoCSLL.ToString("f2", ci);
                }
            }
        }

        /// <summary>
        /// Creates a new tax group for one item and returns it through impostos. The list gathers
        /// ICMS or ISSQN first, then IPI, then II. It is copied into Items in that order, so the
        /// order of the calls decides the order of the entries.
        /// </summary>
        private static void GetImpostos(System.Globalization.CultureInfo ci, DraleRio.Models.ItensNFE item, out notaNFE3.TNFeInfNFeDetImposto impostos)
        {
            impostos = new notaNFE3.TNFeInfNFeDetImposto();
            System.Collections.Generic.List<object> listaImpostos = new System.Collections.Generic.List<object>();
            impostos.Items = new object[1];
            // A null or non-2 item type counts as goods and gets ICMS; type 2 gets ISSQN, so an
            // item never gets both.
            if (item.idTipoProduto == null || item.idTipoProduto != 2) // não é Serviço
            {
                GetImpostosICMS(ci, item, listaImpostos);
            }
            else if (item.idTipoProduto != null && item.idTipoProduto == 2)
            {
                GetImpostosISSQN(ci, item, listaImpostos);
            }
            // IPI
            if ((item.idSituacaoTributariaIPI != null && item.idSituacaoTributariaIPI != -1) || item.usaIPI)
            {
                GetImpostosIPI(ci, item, listaImpostos);
            }
            // II
            if (item.usaII || item.baseCalculoImportacao != null)
            {
                GetImpostosII(ci, item, listaImpostos);
            }
            // Items must be assigned here, before PIS and COFINS, because those two methods
            // receive the whole impostos object rather than the list.
            impostos.Items = listaImpostos.ToArray();
            // PIS
            GetImpostosPIS(ci, item, impostos);
            // COFINS
            GetImpostosCOFINS(ci, item, impostos);
        }

        /// <summary>
        /// Adds an IPI group to the list, then fills it according to idSituacaoTributariaIPI. Codes
        /// 1–5 and 51–55 get the non-taxed form; codes 0, 49, 50 and 99 get the taxed form. Any
        /// other code, including null, throws a ValidationException.
        /// </summary>
        private static void GetImpostosIPI(System.Globalization.CultureInfo ci, DraleRio.Models.ItensNFE item, System.Collections.Generic.List<object> listaImpostos)
        {
            notaNFE3.TIpi ipi = new notaNFE3.TIpi();
            listaImpostos.Add(ipi);
            // The stamp code, legal framing code and producer CNPJ are copied only when non-empty.
            if (!string.IsNullOrEmpty(item.codigoSeloControle))
            {
                ipi.cSelo = item.codigoSeloControle;
            }
            if (!string.IsNullOrEmpty(item.codigoEnquadramentoLegalIPI))
            {
                ipi.cEnq = item.codigoEnquadramentoLegalIPI;
            }
            if (!string.IsNullOrEmpty(item.cnpjProdutorIPI))
            {
                ipi.CNPJProd = item.cnpjProdutorIPI;
            }
            ipi.Item = new object();
            switch (item.idSituacaoTributariaIPI)
            {
                case 01:
                case 02:
                case 03:
                case 04:
                case 05:
                case 51:
                case 52:
                case 53:
                case 54:
                case 55:
                    // The non-taxed form carries only the CST, converted from the numeric code by
                    // MyConversor.
                    notaNFE3.TIpiIPINT possuiIpi = new notaNFE3.TIpiIPINT();
                    ipi.Item = possuiIpi;
                    possuiIpi.CST = FenmeLix.Converters.MyConversor.GetTIpiIPINTCST(item.idSituacaoTributariaIPI.Value);
                    break;
                case 00:
                case 49:
                case 50:
                case 99:
                    // The taxed form always gets its CST. Its calculation values are added only
                    // when tipoCalculoIPI is nonzero and a base or a quantity is present.
                    notaNFE3.TIpiIPITrib calcularIpi = new notaNFE3.TIpiIPITrib();
                    ipi.Item = calcularIpi;
                    calcularIpi.CST = FenmeLix.Converters.MyConversor.GetTIpiIPITribCST(item.idSituacaoTributariaIPI.Value);
                    if (item.tipoCalculoIPI != null && item.tipoCalculoIPI.Value != 0)
                    {
                        // The base-or-quantity check does not match the calculation type. Type 1
                        // needs baseCalculoIPI, aliquotaIPI and valorIPI to be non-null, and type
                        // 2 needs quantidadeVendidaIPI, aliquotaReaisIPI and valorIPI; otherwise
                        // .Value throws InvalidOperationException.
                        if (item.baseCalculoIPI != null || item.quantidadeVendidaIPI != null)
                        {
                            System.Collections.Generic.List<notaNFE3.ItemsChoiceType> lstChoiceType = new System.Collections.Generic.List<notaNFE3.ItemsChoiceType>();
                            System.Collections.Generic.List<string> lstItens = new System.Collections.Generic.List<string>();
                            if (item.tipoCalculoIPI != null && item.tipoCalculoIPI.Value == 1)
                            {
                                lstChoiceType.Add(notaNFE3.ItemsChoiceType.vBC);
                                lstItens.Add(item.baseCalculoIPI.Value.ToString("f2", ci));
                                lstChoiceType.Add(notaNFE3.ItemsChoiceType.pIPI);
                                lstItens.Add(item.aliquotaIPI.Value.ToString("f2", ci));
                                calcularIpi.vIPI = item.valorIPI.Value.ToString("f2", ci);
                            }
                            else if (item.tipoCalculoIPI != null && item.tipoCalculoIPI.Value == 2)
                            {
                                lstChoiceType.Add(notaNFE3.ItemsChoiceType.qUnid);
                                lstItens.Add(item.quantidadeVendidaIPI.Value.ToString("f4", ci));
                                lstChoiceType.Add(notaNFE3.ItemsChoiceType.vUnid);
                                lstItens.Add(item.aliquotaReaisIPI.Value.ToString("f4", ci));
                                calcularIpi.vIPI = item.valorIPI.Value.ToString("f2", ci);
                            }
                            // Items and ItemsElementName are parallel arrays, where
                            // ItemsElementName[i] names the element for Items[i]. A tipoCalculoIPI
                            // other than 1 or 2 leaves both arrays empty.
                            calcularIpi.Items = lstItens.ToArray();
                            calcularIpi.ItemsElementName = lstChoiceType.ToArray();
                        }
                    }
                    break;
                default:
                    // The message includes the code; a null code is shown as an empty string.
                    throw new System.ComponentModel.DataAnnotations.ValidationException("Situação tributária de IPI não contemplada pelo sistema. " + item.idSituacaoTributariaIPI.ToString() + "\nAlertar equipe de desenvolvimento.");
            }
        }
    }
}
