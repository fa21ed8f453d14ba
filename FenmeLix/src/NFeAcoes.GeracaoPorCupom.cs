/*
 * Turns the lines of a sales receipt into a draft electronic invoice. Header fields come from the
 * current company and the chosen operation nature, and each item is filled from its matching
 * product record. The work runs through one static method: first the header, then a loop that
 * builds one ItensNFE per receipt line with its taxes, then one payment, and finally a call to
 * NFeUtil.CalcularTotaisNota. Failures show a message box and return null rather than throwing, so
 * callers must check for null. The company comes from DicionariosCurrent, which is shared
 * application state read once per call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using DraleRio;
using DraleRio.Models;
using FentaNia;
using FentaNia.Dicionarios;
using FentaNia.Helpers;

namespace FenmeLix
{
    public partial class NFeAcoes
    {

        /// <summary>
        /// Builds an unsaved draft invoice from a receipt: one item per receipt line, numbered from
        /// 1, then a single payment and the note totals. Returns null when no current company is
        /// set or when a receipt line has no matching product.
        /// </summary>
        public static NFE GerarNFeUsandoCupomVenda(int idDestinatario, NaturezaOperacaoNFE naturezaOperacao, List<ItensCupomFiscal> listaItens, List<DraleRio.Models.Produtos> listaProdutos, FormaPagamento fPag)
        {
            // This is the divisor for each tax calculation below (COFINS, PIS, ICMS, ISSQN), so
            // the rates are applied as percentages: a rate of 18 on a base of 50.00 gives 50.00 ×
            // 18 / 100 = 9.00.
            int unidadeAPI = 100;

            NFE nfe = new NFE();
            nfe.exibeMultiTransf = true;
            nfe.finalizada = true;
            nfe.naoFinalizar = true;
            nfe.idStatusNFE = (int)NFeStatus.Digitada;
            // An empty or null model on the operation nature falls back to "65". The model is set
            // first because the series lookup and the dataHora rule below both read it.
            if (String.IsNullOrEmpty(naturezaOperacao.modelo)) { nfe.modelo = "65"; }
            else { nfe.modelo = naturezaOperacao.modelo; }

            var empresa = DicionariosCurrent.GetEmpresaCurrent();
            // With no current company the method shows a message and returns null instead of
            // throwing, so every caller has to handle a null result.
            if (empresa == null)
            {
                MessageBox.Show("Empresa não localizada");
                return null;
            }

            var serieNFCe = Util.GetSerieNF(nfe.modelo);
            nfe.serie = serieNFCe;


            // Company XML versions "2.00" and "3.10" are raised to "4.00". Any other value,
            // including null or empty, is copied unchanged.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
            {
                nfe.versaoXML = "4.00";
            }
            else
            {
                nfe.versaoXML = empresa.versaoXMLNFe;
            }

            // A nullable setting on the operation nature wins when it is present; otherwise a
            // fixed default is used. The same pattern repeats for destination, presence, final
            // consumer and document type.
            if (naturezaOperacao.idTipoDANFE != null)
                nfe.idTipoDANFE = naturezaOperacao.idTipoDANFE;
            else
                nfe.idTipoDANFE = (int)TipoDANFE.NFCeDiretaDetalhada;
            nfe.idTipoPagamentoNFE = (int)TipoPagamentoFormaPagamentoNota.Vista;
            if (naturezaOperacao.idDestinoNFE != null)
                nfe.idDestinoNFE = naturezaOperacao.idDestinoNFE;
            else
                nfe.idDestinoNFE = 1;
            if (naturezaOperacao.idIdentificaPresencialNFE != null)
                nfe.idIdentificaPresencialNFE = naturezaOperacao.idIdentificaPresencialNFE;
            else
                nfe.idIdentificaPresencialNFE = (int)IndicadorPresenca.Presencial;

            if (naturezaOperacao.indFinal != null)
                nfe.indFinal = naturezaOperacao.indFinal;
            else
                nfe.indFinal = true;
            nfe.codigoUF = empresa.Pessoa.codigoUF;
            nfe.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            nfe.idPessoaEmitente = empresa.idEmpresa;
            nfe.tipoAmbiente = empresa.tipoAmbienteNFe;
            if (naturezaOperacao.idTipoDocumentoNFE != null)
                nfe.idTipoDocumentoNFE = naturezaOperacao.idTipoDocumentoNFE;
            else
                nfe.idTipoDocumentoNFE = (int)TipoDocumento.Saida;
            nfe.idFinalidadeNotaNFE = (int)TipoFinalidadeDocumentoFiscalEletronico.Normal;
            nfe.idFormaEmissaoNFE = (int)FormaEmissao.NormalEmissaoPropriaContribuinte;
            nfe.codigoModalidadeFrete = (int)CodigoModalidadeFrete.SemFrete; //frete Nota
            nfe.dataEmissao = DateTime.Now;
   
            // dataEmissao is always the current time, while dataHora is filled only for models
            // other than "65".
            if (nfe.modelo != "65")
            {
                nfe.dataHora = DateTime.Now;
            }


            nfe.idPessoaDestinatario = idDestinatario;



            nfe.idNaturezaOperacao = naturezaOperacao.idNaturezaOperacaoNFE;

            // Contributor and fiscal notes are copied only when the nature applies its values; the
            // same flag gates the per-item CFOP and PIS/COFINS settings.
            if (naturezaOperacao.aplicarValores)
            {
                nfe.informacoesContribuinte = naturezaOperacao.infoContribuinte;
                nfe.informacoesFisco = naturezaOperacao.infoFisco;
            }

            // ordemItem is the item's position, starting at 1. It increments only after an item is
            // added, so three receipt lines give items 1, 2 and 3 with no gaps.
            int ordemItem = 1;
            foreach (var item in listaItens)
            {
                // Products are matched by their code against the receipt's product code. A
                // receipt line with no matching product in listaProdutos aborts the generation
                // with a message, and no partial NFE is returned.
                var prod = listaProdutos.FirstOrDefault(i => i.ProdutosBase.codigo == item.codigoProduto);
                if (prod == null)
                {
                    MessageBox.Show("Produto " + item.codigoProduto + " não localizado no cadastro");
                    return null;
                }
                ItensNFE itemnfe = new ItensNFE();
                // Both the item id and the item number take the position, so draft items are
                // identified by their order rather than by a stored key.
                itemnfe.idItensNFE = ordemItem;
                itemnfe.item = ordemItem;
                itemnfe.abateEstoque = true;
                itemnfe.finalizado = false;
                itemnfe.comercialIgualTributado = true;
                itemnfe.codigoNCM = prod.ProdutosBase.codigoNCM;
                itemnfe.idTipoProduto = item.idTipoProduto;
                itemnfe.origemCadastro = 0;

                itemnfe.codigoProduto = item.codigoProduto;
                itemnfe.descricaoProduto = item.descricao;


                // When the company opts out of EAN, both codes are blank. Otherwise each code is
                // kept only if it contains exactly 13 digits, and the original text is stored:
                // "789-1234567890" has 13 digits and is kept with its dash, while a 12-digit code
                // becomes empty.
                if (empresa != null && empresa.naoUsaEANNFe)
                {
                    itemnfe.codigoEANComercial = "";
                    itemnfe.codigoEANTributada = "";
                }
                else
                {
                    if (FentaNia.Helpers.Util.ExtraiNumeros(prod.ProdutosBase.codigoEAN ?? "").Length == 13)
                        itemnfe.codigoEANComercial = prod.ProdutosBase.codigoEAN;
                    else
                        itemnfe.codigoEANComercial = "";

                    if (FentaNia.Helpers.Util.ExtraiNumeros(prod.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                        itemnfe.codigoEANTributada = prod.ProdutosBase.codigoEANTributado;
                    else
                        itemnfe.codigoEANTributada = "";

                }
                itemnfe.unidadeComercial = prod.ProdutosBase.unidadeEstoque;

                //se tiver cadastro Prod.unidade Tributada usar , senao usar Prod.unidade normal 
                if (!String.IsNullOrEmpty(prod.ProdutosBase.codigoUnidadeTributada))
                    itemnfe.unidadeTributada = prod.ProdutosBase.codigoUnidadeTributada;
                else
                    itemnfe.unidadeTributada = prod.ProdutosBase.unidadeEstoque;


                // Commercial and taxed figures are identical, matching comercialIgualTributado.
                // The total is quantity times unit price with no rounding: 3 × 2.50 gives 7.50.
                itemnfe.quantidadeComercial = item.quantidade;
                itemnfe.quantidadeTributada = item.quantidade;
                itemnfe.valorUnitarioComercial = item.valorUnitario;
                itemnfe.valorUnitarioTributado = item.valorUnitario;
                itemnfe.totalComercial = (item.quantidade * item.valorUnitario);
                itemnfe.totalTributado = (item.quantidade * item.valorUnitario);
                itemnfe.contabilizarTotal = true;


                // Without aplicarValores, the CFOP and tax-type fields keep whatever values a new
                // ItensNFE holds, and the calculations below run on those values.
                if (naturezaOperacao.aplicarValores)
                {
                    //se for CFOP de ST
                    if (!String.IsNullOrEmpty(naturezaOperacao.codigoCFOPST) && prod.ProdutosICMS != null && (prod.ProdutosICMS.codigoSituacaoTributariaICMS == "500" || prod.ProdutosICMS.codigoSituacaoTributariaICMS == "41"))
                    {
                        // The ST CFOP is used only when the nature defines one and the product's
                        // ICMS situation is "500" or "41". Any other product, including one with
                        // no ICMS record, gets the regular CFOP.
                        itemnfe.codigoCFOP = naturezaOperacao.codigoCFOPST;
                    }
                    else
                        itemnfe.codigoCFOP = naturezaOperacao.codigoCFOP;

                    // A nonzero estoqueReservadoN overrides either CFOP. It is formatted with
                    // group separators and then reduced to its digits, so 5102 becomes "5,102"
                    // under a comma separator and then "5102".
                    if (prod.estoqueReservadoN != 0)
                        itemnfe.codigoCFOP = FentaNia.Helpers.Util.ExtraiNumeros(prod.estoqueReservadoN.ToString("n0"));

                    if (naturezaOperacao.codigoSituacaoTributariaCOFINS != null)
                        itemnfe.codigoSituacaoTributariaCOFINS = (int)naturezaOperacao.codigoSituacaoTributariaCOFINS;
                    if (naturezaOperacao.aliquotaCOFINS != null)
                        itemnfe.aliquotaCOFINS = naturezaOperacao.aliquotaCOFINS;
                    // The rate fields stay unset when the nature has no value for them, but the
                    // calculation type falls back to -1. PIS below follows the same rule.
                    if (naturezaOperacao.tipoCalculoCOFINS != null)
                        itemnfe.tipoCalculoCOFINS = (int)naturezaOperacao.tipoCalculoCOFINS;
                    else
                        itemnfe.tipoCalculoCOFINS = -1;

                    if (naturezaOperacao.aliquotaCOFINSST != null)
                        itemnfe.aliquotaCOFINSST = naturezaOperacao.aliquotaCOFINSST;
                    if (naturezaOperacao.tipoCalculoCOFINSST != null)
                        itemnfe.tipoCalculoCOFINSST = naturezaOperacao.tipoCalculoCOFINSST;


                    if (naturezaOperacao.codigoSituacaoTributariaPIS != null)
                        itemnfe.codigoSituacaoTributariaPIS = (int)naturezaOperacao.codigoSituacaoTributariaPIS;
                    if (naturezaOperacao.aliquotaPIS != null)
                        itemnfe.aliquotaPIS = naturezaOperacao.aliquotaPIS;
                    if (naturezaOperacao.tipoCalculoPIS != null)
                        itemnfe.tipoCalculoPIS = (int)naturezaOperacao.tipoCalculoPIS;
                    else
                        itemnfe.tipoCalculoPIS = -1;

                    if (naturezaOperacao.aliquotaPISST != null)
                        itemnfe.aliquotaPISST = naturezaOperacao.aliquotaPISST;
                    if (naturezaOperacao.tipoCalculoPISST != null)
                        itemnfe.tipoCalculoPISST = naturezaOperacao.tipoCalculoPISST;
                }


                // COFINS is computed only for the PorValor type, on the full item total: a 7.50
                // total at a rate of 3 gives 7.50 × 3 / 100 = 0.225, left unrounded.
                if (itemnfe.tipoCalculoCOFINS == (int)TipoCalculoCOFINS.PorValor)
                {
                    itemnfe.baseCalculoCOFINS = itemnfe.totalComercial;
                    // This COFINS value is divided by unidadeAPI, like the PIS, ICMS and
                    // ISSQN values below.
                    itemnfe.valorCOFINS = itemnfe.baseCalculoCOFINS * itemnfe.aliquotaCOFINS / unidadeAPI;
                }

                // COFINS ST and PIS ST are calculated only when their type is 1, which for ST is
                // the percentage of the item total (as the XML writes it; 0 means no ST).
                if (itemnfe.tipoCalculoCOFINSST == (int)TipoCalculoCOFINS.PorQuantidade)
                {
                    itemnfe.baseCalculoCOFINSST = itemnfe.totalComercial;
                    itemnfe.valorCOFINSST = itemnfe.baseCalculoCOFINSST * itemnfe.aliquotaCOFINSST / unidadeAPI;
                }

                // PIS uses the same rule and formula as COFINS, and PIS ST mirrors COFINS ST.
                if (itemnfe.tipoCalculoPIS == (int)TipoCalculoPIS.PorValor)
                {
                    itemnfe.baseCalculoPIS = itemnfe.totalComercial;
                    itemnfe.valorPIS = itemnfe.baseCalculoPIS * itemnfe.aliquotaPIS / unidadeAPI;
                }

                if (itemnfe.tipoCalculoPISST == (int)TipoCalculoPIS.PorQuantidade)
                {
                    itemnfe.baseCalculoPISST = itemnfe.totalComercial;
                    itemnfe.valorPISST = itemnfe.baseCalculoPISST * itemnfe.aliquotaPISST / unidadeAPI;
                }

                itemnfe.EXTIPI = prod.EXTIPI;

                // ICMS fields are copied only when the product has an ICMS record; without one the
                // item carries no ICMS data from this method.
                if (prod.ProdutosICMS != null)
                {
                    itemnfe.codigoRegimeTributarioProd = prod.ProdutosICMS.codigoRegimeTributarioProd;
                    itemnfe.idOrigemICMS = prod.ProdutosICMS.idOrigemICMS;
                    itemnfe.codigoSituacaoTributariaICMS = prod.ProdutosICMS.codigoSituacaoTributariaICMS;

                    // Two-character situation codes get an ICMS value. The base is the item total
                    // minus totalDesconto, and the nullable rate × base / 100 falls back to 0 when
                    // the rate is null, then rounds to two places: 7.50 at 18 gives 1.35.
                    // Three-character codes only record the credit rate, and codes of other
                    // lengths compute nothing here.
                    if (prod.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                    {
                        if (prod.ProdutosICMS.aliquota != null)
                        {
                            itemnfe.baseCalculoICMS = itemnfe.totalComercial - itemnfe.totalDesconto;
                            itemnfe.aliquotaICMS = prod.ProdutosICMS.aliquota;
                            var resICMSA = itemnfe.aliquotaICMS * itemnfe.baseCalculoICMS;

                            var resICMS = resICMSA / unidadeAPI;

                            var valorICMS = resICMS ?? 0;

                            itemnfe.valorICMS = Decimal.Round(valorICMS, 2);
                        }
                    }
                    if (prod.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                    {
                        if (prod.ProdutosICMS.aliquota != null)
                        {
                            itemnfe.aliquotaAplicadaCalculoCreditoICMS = prod.ProdutosICMS.aliquota;
                        }
                    }

                    itemnfe.codigoUFICMS = prod.ProdutosICMS.codigoUF;
                    itemnfe.calculoCreditoICMS = prod.ProdutosICMS.calculoCredito;
                    itemnfe.reducaoBaseCalcICMS = prod.ProdutosICMS.reducaoBaseCalculo;
                    itemnfe.reducaoBaseCalcICMSST = prod.ProdutosICMS.reducaoBaseCalculoST;

                    itemnfe.codigoModalidadeBaseCalculoICMS = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMS;


                    //SE FOR TIPO ST
                    itemnfe.codigoModalidadeBaseCalculoICMSST = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    // The ST modality and margin are copied as stored; no ST value is computed in
                    // this method.
                    itemnfe.margemValorAdicionadoICMSST = prod.ProdutosICMS.margemValorAdicICMSST;
                    // When set, this overwrites the credit rate taken from aliquota for three-character
                    // codes above.
                    itemnfe.aliquotaAplicadaCalculoCreditoICMS = prod.ProdutosICMS.aliquotaAplicadaCalcCred ?? itemnfe.aliquotaAplicadaCalculoCreditoICMS;
                    itemnfe.codigoModalidadeBaseCalculoICMS = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    itemnfe.codigoModalidadeBaseCalculoICMSST = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                }

                // Items whose product has an ISSQN record are taxed on the full item total. Unlike
                // ICMS, the result is not rounded.
                if (prod.ProdutosISSQN != null)
                {
                    itemnfe.baseCalculoISSQN = itemnfe.totalComercial;
                    itemnfe.aliquotaISSQN = prod.ProdutosISSQN.aliquota;
                    itemnfe.valorISSQN = itemnfe.baseCalculoISSQN * itemnfe.aliquotaISSQN / unidadeAPI;
                    itemnfe.codigoTributacaoISSQN = prod.ProdutosISSQN.codigoTributacaoISSQN;
                    itemnfe.codigoServicosISSQN = prod.ProdutosISSQN.codigoServicosISSQN;
                }

                // A missing CEST becomes an empty string.
                itemnfe.cest = prod.cest ?? "";
                itemnfe.impostoIBPT = prod.impostoIBPT;

                // vTotTrib is the impostoIBPT percentage of the item total, rounded to two places:
                // 31.45 on 20.00 gives 6.29.
                if (prod.impostoIBPT != null)
                {
                    var percent = (prod.impostoIBPT ?? 0) / 100;
                    var tributoMultiplicacao = (itemnfe.totalComercial * percent);
                    itemnfe.vTotTrib = Decimal.Round(tributoMultiplicacao, 2);
                }


                nfe.ItensNFE.Add(itemnfe);
                ordemItem++;
            }


            nfe.idTipoPagamentoNFE = (int)TipoPagamentoFormaPagamentoNota.Vista;


            if (!nfe.PagamentosNFCe.Any())
            {
                // The payment is added here, before CalcularTotaisNota runs, which then sets the
                // single payment to the note total. A new NFE starts with no payments, so
                // this branch runs on every call.
                nfe.PagamentosNFCe.Add(new PagamentosNFCe() { valorPago = nfe.totalNota, idFormaPagamentoNFCe = (fPag.idFormaPagamentoNFCe ?? 1) });
            }
            // Totals are computed only after the loop, so they cover every item added. An early
            // return above skips this call entirely.
            NFeUtil.CalcularTotaisNota(nfe, false);
            return nfe;
        }
    }
}
