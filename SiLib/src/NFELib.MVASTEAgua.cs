/*
 * Fills the ICMS and ICMS ST fields of an ItensNFE item in place and returns nothing; some paths
 * also set flags on the NFE. GerarMVAST derives ST from the product's margin and ST rate when the
 * item's product is CST "201". GerarCalculosAgua uses a fixed 18% rate and branches on the
 * destination's codigoUF ("SE", "BA" or any other). Both methods read totalComercial,
 * quantidadeComercial and aliquotaAplicadaCalculoCreditoICMS from the item, so the caller must set
 * these first.
 */
using System;
using DraleRio.Models;

namespace SiLib {
    public partial class NFELib {
        /// <summary>
        /// Changes novoItem only when ProdutosICMS exists, margin and ST rate are both positive and
        /// the CST is "201"; in every other case the item is left as it was.
        /// </summary>
        public static void GerarMVAST(Produtos p, ItensNFE novoItem) {
            var tam = 100;

            if (p.ProdutosICMS != null &&
                (p.ProdutosICMS.margemValorAdicICMSST != null &&
                 p.ProdutosICMS.margemValorAdicICMSST > 0 &&
                 p.ProdutosICMS.aliquotaST != null &&
                 p.ProdutosICMS.aliquotaST > 0 &&
                 p.ProdutosICMS.codigoSituacaoTributariaICMS == "201")) {
                novoItem.margemValorAdicionadoICMSST = p.ProdutosICMS.margemValorAdicICMSST;
                novoItem.aliquotaICMSST = p.ProdutosICMS.aliquotaST;

                // The coalescing to zero only unwraps the nullables, since both values were just
                // copied from fields checked to be positive.
                var aliquotaST = novoItem.aliquotaICMSST ??
                                 0;

                decimal totalProduto = novoItem.totalComercial;

                var margemVA =
                    novoItem.margemValorAdicionadoICMSST ??
                    0;

                // ST equals the ST rate on the margin-raised base minus the same rate on the plain
                // total. For example, total 100, margin 40 and rate 18 give 18, then 140, then
                // 25.2, so st is 7.2.
                var calcAux = (totalProduto*(aliquotaST/100));
                var calcAux2 = totalProduto + (totalProduto*(margemVA/100));
                var calcAux3 = (calcAux2*(aliquotaST/100));
                var st =
                    calcAux3 - calcAux;

                // The base is stored unrounded; only the ST value is rounded to two places.
                novoItem.baseCalculoICMSST = calcAux2;
                novoItem.valorICMSST = Math.Round(st, 2);

                //Caso usar pela opçao de gerar MVA 50% de credito ICMS
                if (novoItem.aliquotaAplicadaCalculoCreditoICMS > 0) {
                    // Credit is totalComercial times the credit rate over 100: 200 at 12 gives 24.
                    // The own ICMS fields are then nulled, so only the credit remains.
                    novoItem.creditoPodeAproveitadoICMS =
                        ((novoItem.totalComercial*
                          novoItem.aliquotaAplicadaCalculoCreditoICMS)/
                         tam);
                    novoItem.baseCalculoICMS = null;
                    novoItem.aliquotaICMS = null;
                    novoItem.valorICMS = null;
                }
            }
        }

        /// <summary>
        /// The ST branch needs paramPadrao with incluirSTNFe and gerarICMSST; it dereferences
        /// pessoaDestinatario, which must then be non-null. Nothing here rounds the results.
        /// </summary>
        public static void GerarCalculosAgua(Pessoa pessoaDestinatario, ParametrosGerais paramPadrao,
            decimal valorPautaProduto, bool gerarICMSST, decimal valorUnitAgua, bool consumidorFinal,
            ItensNFE novoItem, NaturezaOperacaoNFE naturezaOperacao, NFE nfe) {
            var tam = 100;
            decimal aliqICMSP = 18;
            if ((paramPadrao != null && paramPadrao.incluirSTNFe) && gerarICMSST) {
                if (pessoaDestinatario.codigoUF == "SE") {
                    if (novoItem.aliquotaAplicadaCalculoCreditoICMS > 0) {
                        novoItem.creditoPodeAproveitadoICMS =
                            ((novoItem.totalComercial*
                              novoItem.aliquotaAplicadaCalculoCreditoICMS)/
                             tam);
                        novoItem.baseCalculoICMS = null;
                        novoItem.aliquotaICMS = null;
                        novoItem.valorICMS = null;
                    }

                    // The ST base is the quantity times the gap between the pauta and the unit
                    // value. Quantity 10, unit 2 and pauta 3 give 20 and 30, so the base is 10 and
                    // ST is 1.8. A unit value above the pauta zeroes ST.
                    if (valorUnitAgua <= valorPautaProduto) {
                        var VLR1 = valorUnitAgua;
                        var VLR3 = novoItem.quantidadeComercial;
                        var VLR4 = VLR3*VLR1;
                        var VLR5 = VLR3*valorPautaProduto;
                        var VLR6 = VLR5 - VLR4; //bc st retido
                        //VLR 7 = VLR 6 X 18%
                        novoItem.baseCalculoICMSST =
                            VLR6;
                        novoItem.aliquotaICMSST = aliqICMSP;
                        novoItem.valorICMSST = (aliqICMSP*VLR6)/100;
                    }
                    else {
                        novoItem.baseCalculoICMSST = 0;
                        novoItem.aliquotaICMSST = 0;
                        novoItem.valorICMSST = 0;
                    }

                    // This runs after ST is computed and overrides it, switching the item to CST
                    // "400" with zeroed ST and marking the NFE as final consumer.
                    if (consumidorFinal) {
                        nfe.indFinal = true;
                        novoItem.codigoSituacaoTributariaICMS = "400";
                        novoItem.baseCalculoICMSST = 0;
                        novoItem.aliquotaICMSST = 0;
                        novoItem.valorICMSST = 0;
                    }
                }
                else if (pessoaDestinatario.codigoUF == "BA") {
                    if (novoItem.aliquotaAplicadaCalculoCreditoICMS > 0) {
                        novoItem.creditoPodeAproveitadoICMS =
                            ((novoItem.totalComercial*
                              novoItem.aliquotaAplicadaCalculoCreditoICMS)/
                             (decimal) tam);
                        novoItem.baseCalculoICMS = null;
                        novoItem.aliquotaICMS = null;
                        novoItem.valorICMS = null;
                    }

                    // Unlike SE, the pauta is ignored. The margin equals the base, so bc is double
                    // the base, and ST is 18% of bc less 12% of the base. Quantity 10 and unit 2
                    // give base 20, bc 40, 7.2 minus 2.4, so ST is 4.8.
                    novoItem.codigoModalidadeBaseCalculoICMSST = 8;
                    var vlU = valorUnitAgua;
                    var qtde = novoItem.quantidadeComercial;
                    var vb = (qtde*vlU);
                    var mva = vb*1;
                    var bc = (vb + mva);
                    var vlICST = bc*aliqICMSP/100;
                    var vlrT = vb*12/100;
                    var vlrS = vlICST - vlrT;

                    novoItem.baseCalculoICMSST = bc;
                    novoItem.aliquotaICMSST = aliqICMSP;
                    novoItem.valorICMSST = vlrS;

                    if (consumidorFinal) {
                        nfe.indFinal = true;
                        novoItem.codigoSituacaoTributariaICMS = "400";
                        novoItem.baseCalculoICMSST = 0;
                        novoItem.aliquotaICMSST = 0;
                        novoItem.valorICMSST = 0;
                    }
                }
                else {
                    //Caso usar pela opçao de gerar MVA 50% de credito ICMS
                    if (novoItem.aliquotaAplicadaCalculoCreditoICMS > 0) {
                        novoItem.creditoPodeAproveitadoICMS =
                            ((novoItem.totalComercial*
                              novoItem.aliquotaAplicadaCalculoCreditoICMS)/
                             tam);
                        novoItem.baseCalculoICMS = null;
                        novoItem.aliquotaICMS = null;
                        novoItem.valorICMS = null;
                    }

                    // Same pauta rule as SE, but the value is computed from the stored nullable
                    // fields rather than the locals.
                    if (valorUnitAgua <= valorPautaProduto) {
                        var VLR1 = valorUnitAgua;
                        var VLR3 = novoItem.quantidadeComercial;
                        var VLR4 = VLR3*VLR1;
                        var VLR5 = VLR3*valorPautaProduto;
                        var VLR6 = VLR5 - VLR4; //bc st retido
                        //VLR 7 = VLR 6 X 18%
                        novoItem.baseCalculoICMSST =
                            VLR6;
                        novoItem.aliquotaICMSST = aliqICMSP;
                        novoItem.valorICMSST =
                            (novoItem.aliquotaICMSST*novoItem.baseCalculoICMSST)/
                            tam;
                    }
                    else {
                        novoItem.baseCalculoICMSST = 0;
                        novoItem.aliquotaICMSST = 0;
                        novoItem.valorICMSST = 0;
                    }

                    // semIEST is set for every destination other than SE and BA, even when the
                    // consumer override below then clears ST.
                    nfe.semIEST = true;

                    if (consumidorFinal) {
                        nfe.indFinal = true;
                        novoItem.codigoSituacaoTributariaICMS = "400";
                        novoItem.baseCalculoICMSST = 0;
                        novoItem.aliquotaICMSST = 0;
                        novoItem.valorICMSST = 0;
                    }
                }
            }
            else if ((paramPadrao != null && paramPadrao.incluirSTNFe) && !gerarICMSST) {
                if (novoItem.codigoSituacaoTributariaICMS == "400") {
                    if (naturezaOperacao != null && (naturezaOperacao.descricao ?? "").ToLower().Contains("venda")) {
                        novoItem.codigoCFOP = "5102";
                    }
                }
            }
            // Runs on every path, including a null paramPadrao, and also covers items switched to
            // "400" by the final-consumer branches above.
            if (novoItem.codigoSituacaoTributariaICMS == "400") {
                novoItem.baseCalculoICMS = 0;
            }
        }
    }
}
