/*
 * Builds an electronic invoice (NFE) from a fiscal-coupon sale, for a given company, operation
 * nature and optional recipient, and returns it as the only element of a list. It loads the
 * company, sale, nature and recipient, and stops with a ValidationException when the company, sale
 * or nature is missing or when the sale already has an incompatible key. The header takes its
 * values from the nature and company, falling back to fixed defaults. It then turns each confirmed
 * sale item into an invoice item, spreading the sale-level discount and surcharge and computing
 * PIS, COFINS, ICMS, ISSQN and IBPT values. Payments and, for model 55 only, installments come
 * last. The single nfe object is shared with the SiLib calculation helpers, which receive it
 * together with each item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SiLib.Helpers;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;

namespace ZenviRix.Services
{

    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {

        public List<NFE> GetNFEByCupomNew(int idCupom, int idNaturezaOperacao, int idEmpresa,
          int idDestinatario, long docConsumidor)
        {
            // Divisor that turns the stored percentage rates into fractions in every tax formula
            // below; for example, a base of 100 at a rate of 7.6 gives 100 * 7.6 / 100 = 7.60.
            int CONST_DIVIDE = 100;

            // The person, physical-person and legal-person data are loaded eagerly, because the
            // emitter's state and municipality codes are read from empresa.Pessoa further down.
            var empresa = ObjectContext.Empresas.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").FirstOrDefault(it => it.idEmpresa == idEmpresa);

            // Only the first sale returned for the coupon id is used; a null result is rejected
            // just below.
            var venda = SiLib.CupomFiscalVendaLib.GetCupomFiscalVendaById(idCupom, ObjectContext).FirstOrDefault();

            var natureza = ObjectContext.NaturezaOperacaoNFE
                            .FirstOrDefault(it => it.idNaturezaOperacaoNFE == idNaturezaOperacao);


            // The recipient is optional and not validated: when it is null, the consumer document
            // fills its place, and every recipient-based rule below is skipped.
            var destinatario = ObjectContext.Pessoa.Include("PessoaFisica").FirstOrDefault(it => it.idPessoa == idDestinatario);
            // The recipient is deliberately absent from this check, since invoices without one are
            // allowed.
            if (empresa == null || venda == null || natureza == null)
            {
                throw new ValidationException("Empresa/Natureza Operação/Venda não localizada");
            }

            NFE nfe = new NFE();
            nfe.tipo = (int)DraleRio.Models.Base.tipoArquivoNFE.Normal;

            nfe.exibeMultiTransf = false;
            nfe.finalizada = true;
            nfe.naoFinalizar = true;

            // The operation identifier is the sale's idu with a "V" prefix, and stays unset when
            // the sale has no idu.
            if (!string.IsNullOrEmpty(venda.idu))
            {
                nfe.iduOperacao = "V" + venda.idu;
            }

            // A nature without a model produces a model 65 (NFC-e) invoice.
            if (string.IsNullOrEmpty(natureza.modelo))
            {
                nfe.modelo = "65";
            }
            else
            {
                nfe.modelo = natureza.modelo;
            }

            // Model 59 is refused before any key checks run, so the user gets this message even
            // when the sale also has a key.
            if (nfe.modelo == "59")
            {
                throw new ValidationException("NÃO É POSSÍVEL GERAR NOTA MODELO 59 (SAT) NESSA OPÇÃO" +
                  "\n\nUSAR OPÇÃO AUTORIZAR DIRETO");
            }

            // The string "0" counts as no key at all, the same as null or empty.
            if (!string.IsNullOrEmpty(venda.chaveNFe)
              && (venda.chaveNFe != "0"))
            {
                // The two characters starting at index 20 of the existing key are compared with
                // the model codes. A key shorter than 22 characters makes Substring throw
                // ArgumentOutOfRangeException.
                if (venda.chaveNFe.Substring(20, 2) == "55")
                {
                    throw new ValidationException("Já foi emitido nota fiscal eletrônica (NF-e) desta venda. Chave: " 
                      + venda.chaveNFe);
                }
                
                // A sale that already has a model 65 key may still get an invoice of another
                // model. Only a second 65 is refused.
                if (venda.chaveNFe.Substring(20, 2) == "65")
                {
                    if (nfe.modelo == "65")
                    {
                        throw new ValidationException("Já foi emitido nota fiscal de consumidor eletrônica (NFC-e) desta venda. Chave: " 
                          + venda.chaveNFe);
                    }
                    // This flag is set only in the case where an NFC-e already exists and a
                    // different model is being built from the same sale.
                    nfe.naoContabilizar = true; //importancia NFC-e
                }
                else
                {
                    // Any key whose model code is neither 55 nor 65 blocks generation.
                    throw new ValidationException("Já foi emitido nota fiscal desta venda. Chave: " 
                      + venda.chaveNFe);
                }
            }

            nfe.idStatusNFE = (int)DraleRio.Models.Base.eStatusNFE.naoTransmitida;

            nfe.observacao = "Gerado da venda de IDU:" + venda.idu;

            // The company's series applies first. A point of sale linked to the sale's ECF with
            // its own series overrides it. Models other than 55 and 65 get no series here.
            if (nfe.modelo == "55")
            {
                nfe.serie = empresa.serieNFE;
            }
            else if (nfe.modelo == "65")
            {
                nfe.serie = empresa.serieNFCE;
            }

            var pdv = ObjectContext.PontoVenda.FirstOrDefault(x => x.idECF == venda.idECF);

            if (pdv != null)
            {
                if (nfe.modelo == "55" && pdv.serieNFE != null)
                    nfe.serie = pdv.serieNFE.Value;
                else if (nfe.modelo == "65" && pdv.serieNFCe != null)
                    nfe.serie = pdv.serieNFCe.Value;
            }

            // Stored versions 2.00 and 3.10 are replaced by 4.00. Any other stored value,
            // including null, is copied unchanged.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
            {
                nfe.versaoXML = "4.00"; // sugere a nova versão ja que desde início de 2019 é a ultima
            }
            else
            {
                nfe.versaoXML = empresa.versaoXMLNFe;
            }

            if (natureza.idTipoDANFE != null)
            {
                nfe.idTipoDANFE = natureza.idTipoDANFE;
            }
            else
            {
                nfe.idTipoDANFE = 4;
            }

            // The invoice is marked as a deferred payment ("A PRAZO") when any payment has a
            // reference date or more than one installment, or when its method text contains
            // "boleto" or "pedido" in any letter case; a null method counts as empty text.
            // Otherwise the cash-payment constant applies.
            if (venda.PagamentosCupomFiscal.Any(it => it.dataReferencia !=  null 
                || it.parcelas > 1 
                || (it.meioPagamento ?? "").ToLower().Contains("boleto")
                || (it.meioPagamento ?? "").ToLower().Contains("pedido")))
            {
                nfe.idTipoPagamentoNFE = 1; //A PRAZO
            }
            else
            {
                nfe.idTipoPagamentoNFE = (byte)SiLib.Helpers.Constantes.TIPO_PAGAMENTO_NFE.AVISTA;
            }

            // The same pattern repeats for destination, presence and final-consumer flags and
            // document type: the nature's value is used when present, otherwise a fixed default.
            if (natureza.idDestinoNFE != null)
            {
                nfe.idDestinoNFE = natureza.idDestinoNFE;
            }
            else
            {
                nfe.idDestinoNFE = 1;
            }

            if (natureza.idIdentificaPresencialNFE != null)
            {
                nfe.idIdentificaPresencialNFE = natureza.idIdentificaPresencialNFE;
            }
            else
            {
                nfe.idIdentificaPresencialNFE = 1;
            }

            if (natureza.indFinal != null)
            {
                nfe.indFinal = natureza.indFinal;
            }
            else
            {
                nfe.indFinal = true;
            }

            // The emitter's state, municipality and environment come from the company. The state
            // code is compared later with the recipient's state to choose a CFOP.
            nfe.codigoUF = empresa.Pessoa.codigoUF;
            nfe.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            nfe.idPessoaEmitente = empresa.idEmpresa;
            nfe.tipoAmbiente = empresa.tipoAmbienteNFe;

            if (natureza.idTipoDocumentoNFE != null)
            {
                nfe.idTipoDocumentoNFE = natureza.idTipoDocumentoNFE;
            }
            else
            {
                nfe.idTipoDocumentoNFE = 1;
            }

            nfe.idFinalidadeNotaNFE = 1;
            nfe.idFormaEmissaoNFE = 1;
            nfe.codigoModalidadeFrete = 9;
            nfe.dataEmissao = DateTime.Now;

            // Model 65 invoices are left without dataHora; all other models get the current time.
            if (nfe.modelo != "65")
            {
                nfe.dataHora = DateTime.Now;
            }

            if (destinatario != null)
            {
                nfe.idPessoaDestinatario = destinatario.idPessoa;
            }
            else
            {
                // With no recipient, the document stored on the sale wins over the docConsumidor
                // argument. Either one must be greater than zero to be used, so with both at zero
                // the field stays unset.
                if (venda.documento.HasValue && venda.documento.Value > 0)
                {
                    nfe.docConsumidor = venda.documento.ToString();
                }
                else if (docConsumidor > 0)
                {
                    nfe.docConsumidor = docConsumidor.ToString();
                }
            }

            nfe.idNaturezaOperacao = idNaturezaOperacao;

            // The nature's texts are copied only when aplicarValores is set. Each carriage return
            // becomes "-", so a "\r\n" pair becomes "-\n".
            if (natureza.aplicarValores)
            {
                nfe.informacoesContribuinte = (natureza.infoContribuinte ?? "").Replace("\r", "-");
                nfe.informacoesFisco = (natureza.infoFisco ?? "").Replace("\r", "-");
            }

            // Set when the sale has a COO or an earlier key. If aplicarValores is set, it later
            // forces CFOP 5929 on every item.
            bool devolucaoECF = false;

            // A COO greater than zero takes precedence over any key, so a sale with both gets only
            // the COO reference entry.
            if (venda.COO > 0)
            {
                int numSeqNfce = 1;
                // This takes the ECF that made the sale.
                // numeroSequencialECF defaults to 1 when it is null.
                ECF ecf = ObjectContext.ECF.FirstOrDefault(it => it.idECF == venda.idECF);
                if (ecf != null && ecf.numeroSequencialECF != null)
                    numSeqNfce = ecf.numeroSequencialECF.Value;

                nfe.ArquivosNFE.Add(new ArquivosNFE()
                {
                    tipo = (int)DraleRio.Models.Base.tipoArquivoNFEChave.COO,
                    modeloECF = "2D",
                    numeroECF = numSeqNfce.ToString(),
                    coo = venda.COO.ToString()
                });

                devolucaoECF = true;
            }
            else if (!string.IsNullOrEmpty(venda.chaveNFe)
              && (venda.chaveNFe != "0")) //NF-e ou NFC-e
            {
                // Reached when the sale has no COO but does have a key. Because of the checks
                // above, this can only be a model 65 key while a different model is being built,
                // and the new invoice then references it.
                nfe.ArquivosNFE.Add(new ArquivosNFE()
                {
                    tipo = (int)DraleRio.Models.Base.tipoArquivoNFEChave.Outras,
                    chaveAcessoNFe = venda.chaveNFe
                });

                devolucaoECF = true;
            }

            decimal descontoVenda = venda.desconto;
            decimal acrescimoVenda = venda.acrescimo;

            // These give the sale-level discount and surcharge as a percentage of the subtotal,
            // rounded to two places: a discount of 10 on a subtotal of 300 gives 3.33. A subtotal
            // of zero makes the decimal division throw DivideByZeroException.
            decimal porcDescontoVenda = Math.Round((descontoVenda * 100) / venda.subtotal, 2);
            decimal procAcrescimoVenda = Math.Round((acrescimoVenda * 100) / venda.subtotal, 2);

            // Running totals of the discount and surcharge already given to earlier items. The
            // last item receives whatever remains, so the item shares add up exactly to the sale
            // values.
            decimal descontoRatear = 0;
            decimal acrescimoRatear = 0;

            // count is zero-based and marks the last item; itemNumber starts at 1 and numbers both
            // idItensNFE and item. Both advance once per item.
            int count = 0;
            int itemNumber = 1;
            // Only items in the confirmed-sale state become invoice items. The filter is lazy, so
            // each Count() call inside the loop runs it again over the sale's items.
            var itensVenda = venda.ItensCupomFiscal.Where(it => it.idSituacoesItens == (int)DraleRio.Models.Base.eSituacoesItensCupomFiscal.VendaConfirmada);

            // The default general parameters may be missing. Every use of par below checks it for
            // null first.
            var par = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

            // With outraOS set, the sale-level discount and surcharge are zeroed, so items carry
            // only their own discount and surcharge.
            if (par != null && par.outraOS)
            {
                descontoVenda = 0;
                acrescimoVenda = 0;
                porcDescontoVenda = 0;
                procAcrescimoVenda = 0;
            }

            var ufDestino = SiLib.CalculosNFELib.GetUFDestinatario(destinatario, ObjectContext);

            foreach (ItensCupomFiscal itemVenda in itensVenda)
            {
                // The product's fields are read without null checks, so every confirmed item must
                // resolve to a product that has its base data.
                var produto = SiLib.ProdutosLib.GetProdutosById(itemVenda.idProdutos, ObjectContext).FirstOrDefault();
                

                ItensNFE itemNFE = new ItensNFE();


                itemNFE.idItensNFE = itemNumber;
                itemNFE.item = itemNumber;
                itemNFE.abateEstoque = true;
                itemNFE.finalizado = false;
                itemNFE.comercialIgualTributado = true;
                itemNFE.codigoNCM = produto.ProdutosBase.codigoNCM ?? "";
                itemNFE.idTipoProduto = itemVenda.idTipoProduto;
                itemNFE.origemCadastro = 0;

                // The supplier code replaces the sale's product code when gerarNotaKitProd is set.
                // A non-empty stock code then overrides either choice when
                // abaterEstoqueSaidaMesclado is set.
                if (par != null && par.gerarNotaKitProd)
                {
                    itemNFE.codigoProduto = produto.ProdutosBase.codigoFornecedor;
                }
                else
                {
                    itemNFE.codigoProduto = itemVenda.codigoProduto;
                }

                if (par != null && par.abaterEstoqueSaidaMesclado && !string.IsNullOrEmpty(produto.codigoProdutoEstoque))
                {
                    itemNFE.codigoProduto = produto.codigoProdutoEstoque;
                }


                if (par != null && par.descricaoFornNota)
                {
                    itemNFE.descricaoProduto = produto.ProdutosBase.descricaoFornecedor;
                }
                else
                {
                    itemNFE.descricaoProduto = itemVenda.descricao;
                }

                //EAN

                if (empresa != null && empresa.naoUsaEANNFe)
                {
                    itemNFE.codigoEANComercial = "";
                    itemNFE.codigoEANTributada = "";
                }
                else
                {
                    // An EAN is copied only when ExtraiNumeros of it has length 13. Otherwise, and
                    // whenever the company opts out of EANs, an empty string is stored.
                    if (SiLib.Helpers.Util.ExtraiNumeros(produto.ProdutosBase.codigoEAN??"").Length == 13)
                    {
                        itemNFE.codigoEANComercial = produto.ProdutosBase.codigoEAN;
                    }
                    else
                    {
                        itemNFE.codigoEANComercial = "";
                    }

                    if (SiLib.Helpers.Util.ExtraiNumeros(produto.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                    {
                        itemNFE.codigoEANTributada = produto.ProdutosBase.codigoEANTributado;
                    }
                    else
                    {
                        itemNFE.codigoEANTributada = "";
                    }
                }

                itemNFE.unidadeComercial = produto.ProdutosBase.unidadeEstoque;

                // The taxed unit falls back to the stock unit when the product has no taxed-unit
                // code, so both units match in that case.
                if (!string.IsNullOrEmpty(produto.ProdutosBase.codigoUnidadeTributada))
                {
                    itemNFE.unidadeTributada = produto.ProdutosBase.codigoUnidadeTributada;
                }
                else
                {
                    itemNFE.unidadeTributada = produto.ProdutosBase.unidadeEstoque;
                }

                itemNFE.quantidadeComercial = itemVenda.quantidade;
                itemNFE.quantidadeTributada = itemVenda.quantidade;

                // An item surcharge is folded into the unit price and the total. With quantity 3,
                // price 10 and surcharge 1, the total is 31 and the unit price is 31 / 3 rounded
                // to 10.33. A zero quantity would throw on the division.
                if (itemVenda.acrescimo > 0)
                {
                    decimal valorItem = (itemVenda.quantidade * itemVenda.valorUnitario) + itemVenda.acrescimo;

                    itemNFE.valorUnitarioComercial = Math.Round(valorItem / itemVenda.quantidade, 2);
                    itemNFE.valorUnitarioTributado = Math.Round(valorItem / itemVenda.quantidade, 2);

                    itemNFE.totalComercial = valorItem;
                    itemNFE.totalTributado = valorItem;
                }
                else
                {
                    // Without an item surcharge, the unit price is kept as is and the total is
                    // quantity times price, rounded to two places.
                    itemNFE.valorUnitarioComercial = itemVenda.valorUnitario;
                    itemNFE.valorUnitarioTributado = itemVenda.valorUnitario;

                    itemNFE.totalComercial = Math.Round(itemVenda.quantidade * itemVenda.valorUnitario, 2);
                    itemNFE.totalTributado = Math.Round(itemVenda.quantidade * itemVenda.valorUnitario, 2);
                }

                //ACRÉSCIMO
                if (acrescimoVenda > 0)
                {
                    // On the last confirmed item, the surcharge goes in as the remainder rather
                    // than as a percentage, which absorbs rounding. If only one item is confirmed,
                    // it takes the full sale surcharge.
                    if (count == (itensVenda.Count() - 1))
                    {
                        decimal val = acrescimoVenda - acrescimoRatear;

                        itemNFE.totalOutrasDespesas = val;
                    }
                    else
                    {
                        // Each earlier item gets its own total times the rounded surcharge
                        // percentage. With 3.33% on a total of 100, that is 3.33, added to the
                        // running total.
                        decimal val = Math.Round(itemNFE.totalComercial * procAcrescimoVenda / 100, 2);

                        itemNFE.totalOutrasDespesas = val;
                        acrescimoRatear += val;
                    }
                }

                //DESCONTO
                itemNFE.totalDesconto = itemVenda.desconto;

                // The item's own discount is always kept, and the sale-level share is added on
                // top. With a discount of 10 over three items of 100, the first two get 3.33 each
                // and the last gets 10 - 6.66 = 3.34.
                if (descontoVenda > 0)
                {
                    if (count == (itensVenda.Count() - 1)) //LAST ONE
                    {
                        decimal val = descontoVenda - descontoRatear;

                        itemNFE.totalDesconto = itemVenda.desconto + val;
                    }
                    else
                    {
                        decimal val = Math.Round(itemNFE.totalComercial * porcDescontoVenda / 100, 2);

                        itemNFE.totalDesconto = itemVenda.desconto + val;
                        descontoRatear += val;
                    }
                }

                itemNFE.contabilizarTotal = true;

                // CFOP and PIS/COFINS settings come from the nature only when aplicarValores is
                // set. Without it, the tax types stay at the item defaults, and the tax blocks
                // below run only if those defaults match.
                if (natureza.aplicarValores)
                {
                    // Several assignments follow in order, and the last one that applies wins. The
                    // first picks the ST CFOP for ICMS codes "500" or "41" when the nature has
                    // one, or else the normal CFOP.
                    if (!string.IsNullOrEmpty(natureza.codigoCFOPST) && produto.ProdutosICMS != null
                      && (produto.ProdutosICMS.codigoSituacaoTributariaICMS == "500"
                      || produto.ProdutosICMS.codigoSituacaoTributariaICMS == "41"))
                    {
                        itemNFE.codigoCFOP = natureza.codigoCFOPST;
                    }
                    else
                    {
                        itemNFE.codigoCFOP = natureza.codigoCFOP;
                    }

                    // A non-zero estoqueReservadoN replaces the CFOP. The number is formatted with
                    // "n0", which rounds it to a whole number with group separators, and then
                    // passed through ExtraiNumeros.
                    if (produto.estoqueReservadoN != 0)
                    {
                        itemNFE.codigoCFOP = SiLib.Helpers.Util.ExtraiNumeros(produto.estoqueReservadoN.ToString("n0"));
                    }

                    if (destinatario != null)
                    {
                        if (destinatario.PessoaFisica != null)
                        {
                            // For a physical-person recipient whose state differs from the
                            // emitter's, the nature's non-contributor CFOP is used, if it has one.
                            if (nfe.codigoUF != destinatario.codigoUF) //se for consumidor de outro estado
                            {
                                if (natureza.codigoCFOPNaoContribuinte != null)
                                    itemNFE.codigoCFOP = natureza.codigoCFOPNaoContribuinte;
                            }
                        }
                    }

                    // Overrides every CFOP chosen above whenever the invoice references a COO or
                    // an earlier key.
                    if (devolucaoECF == true)
                    {
                        itemNFE.codigoCFOP = "5929"; //tratamento especiais cupom fiscal
                    }

                    // Each rate and code is copied only when the nature has it. Missing COFINS or
                    // PIS calculation types become -1, so the rate-based calculations below skip
                    // those taxes.
                    if (natureza.codigoSituacaoTributariaCOFINS != null)
                        itemNFE.codigoSituacaoTributariaCOFINS = (int)natureza.codigoSituacaoTributariaCOFINS;

                    if (natureza.aliquotaCOFINS != null)
                        itemNFE.aliquotaCOFINS = (decimal)natureza.aliquotaCOFINS;

                    if (natureza.tipoCalculoCOFINS != null)
                        itemNFE.tipoCalculoCOFINS = (int)natureza.tipoCalculoCOFINS;
                    else
                        itemNFE.tipoCalculoCOFINS = -1;

                    if (natureza.aliquotaCOFINSST != null)
                        itemNFE.aliquotaCOFINSST = (decimal)natureza.aliquotaCOFINSST;

                    if (natureza.tipoCalculoCOFINSST != null)
                        itemNFE.tipoCalculoCOFINSST = (int)natureza.tipoCalculoCOFINSST;

                    if (natureza.codigoSituacaoTributariaPIS != null)
                        itemNFE.codigoSituacaoTributariaPIS = (int)natureza.codigoSituacaoTributariaPIS;

                    if (natureza.aliquotaPIS != null)
                        itemNFE.aliquotaPIS = (decimal)natureza.aliquotaPIS;

                    if (natureza.tipoCalculoPIS != null)
                        itemNFE.tipoCalculoPIS = (int)natureza.tipoCalculoPIS;
                    else
                        itemNFE.tipoCalculoPIS = -1;

                    if (natureza.aliquotaPISST != null)
                        itemNFE.aliquotaPISST = (decimal)natureza.aliquotaPISST;

                    if (natureza.tipoCalculoPISST != null)
                        itemNFE.tipoCalculoPISST = (int)natureza.tipoCalculoPISST;
                }

                #region COFINS PIS

                // In rate mode, COFINS is computed on the item's commercial total, which excludes
                // its discount and surcharge shares, and rounded to two places. A null rate yields
                // 0.
                if (itemNFE.tipoCalculoCOFINS == (int)DraleRio.Models.Base.eCalculoCOFINSPIS.ALIQUOTA)
                {
                    itemNFE.baseCalculoCOFINS = itemNFE.totalComercial;

                    decimal? res2 = itemNFE.baseCalculoCOFINS * itemNFE.aliquotaCOFINS;
                    decimal? res3 = res2 / CONST_DIVIDE;

                    itemNFE.valorCOFINS = Math.Round(res3 ?? 0, 2);
                }

                // The ST amounts use calculation type 1 directly and are not rounded, unlike the
                // PIS and COFINS values.
                if (itemNFE.tipoCalculoCOFINSST == 1)
                {
                    itemNFE.baseCalculoCOFINSST = itemNFE.totalComercial;

                    itemNFE.valorCOFINSST = (itemNFE.baseCalculoCOFINSST * itemNFE.aliquotaCOFINSST) / CONST_DIVIDE;
                }

                if (itemNFE.tipoCalculoPIS == (int)DraleRio.Models.Base.eCalculoCOFINSPIS.ALIQUOTA)
                {
                    itemNFE.baseCalculoPIS = itemNFE.totalComercial;

                    decimal? res2 = itemNFE.baseCalculoPIS * itemNFE.aliquotaPIS;
                    decimal? res3 = res2 / CONST_DIVIDE;

                    itemNFE.valorPIS = Math.Round(res3 ?? 0, 2);
                }

                if (itemNFE.tipoCalculoPISST == 1)
                {
                    itemNFE.baseCalculoPISST = itemNFE.totalComercial;

                    itemNFE.valorPISST = (itemNFE.baseCalculoPISST * itemNFE.aliquotaPISST) / CONST_DIVIDE;
                }
            #endregion COFINS PIS

            // From here to the end of the loop, the code runs for each item even though it sits
            // outside the indentation of the loop body.
            itemNFE.EXTIPI = produto.EXTIPI;

            // Product texts are added to the tax-authority information only when
            // aplicarInfoFiscoProd is set. Exit documents add specification and long description,
            // entry documents add the short description, and each text is followed by a space.
            if (par != null && par.aplicarInfoFiscoProd)
            {
                if (nfe.idTipoDocumentoNFE == (byte)SiLib.Helpers.Constantes.TIPO_DOCUMENTO_NFE.SAIDA)
                {
                    if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                    {
                        // A text is appended only if it is not already in informacoesFisco, so
                        // repeated products add it once. This reads informacoesFisco, which is
                        // only filled when aplicarValores is set; a null one counts as empty.
                        if (!(nfe.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                        {
                            nfe.informacoesFisco += produto.ProdutosBase.ProdutosINFO.espeficicacao + " ";
                        }
                    }

                    if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                    {
                        if (!(nfe.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                        {
                            nfe.informacoesFisco += produto.ProdutosBase.ProdutosINFO.descricaoLonga + " ";
                        }
                    }
                }
                else if (nfe.idTipoDocumentoNFE == (byte)SiLib.Helpers.Constantes.TIPO_DOCUMENTO_NFE.ENTRADA)
                {
                    if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                    {
                        if (!(nfe.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                        {
                            nfe.informacoesFisco += produto.ProdutosBase.ProdutosINFO.descricaoCurta + " ";
                        }
                    }
                }
            }

            // ICMS fields are filled only for products with an ICMS record, and the two library
            // calls below run only in that case.
            if (produto.ProdutosICMS != null)
            {
                itemNFE.codigoRegimeTributarioProd = produto.ProdutosICMS.codigoRegimeTributarioProd;
                itemNFE.idOrigemICMS = produto.ProdutosICMS.idOrigemICMS;
                itemNFE.codigoSituacaoTributariaICMS = produto.ProdutosICMS.codigoSituacaoTributariaICMS;

                // A two-character ICMS code gets a calculated base and value unless it is one of
                // the listed codes, and only when a rate is set. Three-character codes only get
                // the credit rate.
                if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                {
                    if (produto.ProdutosICMS.aliquota != null)
                    {
                        if (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "30"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "40"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41*"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "50"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "60")
                        {
                            itemNFE.baseCalculoICMS = itemNFE.totalComercial;

                            // When the parameter is set, the base is reduced by the product's
                            // percentage. For example, 100 with a 20 reduction becomes 80, and at
                            // an 18 rate the ICMS is 80 * 18 / 100 = 14.40.
                            if (par != null && par.aplicarReducaoBaseCalculoProd)
                            {
                                if (produto.ProdutosICMS.reducaoBaseCalculo != null)
                                {
                                    decimal? valor = produto.ProdutosICMS.reducaoBaseCalculo / (decimal)CONST_DIVIDE;
                                    itemNFE.baseCalculoICMS = itemNFE.baseCalculoICMS - (itemNFE.baseCalculoICMS * valor);
                                }
                            }
                            itemNFE.aliquotaICMS = produto.ProdutosICMS.aliquota;

                            decimal? res2 = itemNFE.aliquotaICMS * itemNFE.baseCalculoICMS;
                            decimal? res3 = res2 / CONST_DIVIDE;

                            itemNFE.valorICMS = Math.Round(res3 ?? 0, 2);
                        }
                    }
                }

                if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                {
                    if (produto.ProdutosICMS.aliquota != null)
                    {
                        itemNFE.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquota;
                    }
                }

                itemNFE.codigoUFICMS = produto.ProdutosICMS.codigoUF;

                itemNFE.calculoCreditoICMS = produto.ProdutosICMS.calculoCredito;
                itemNFE.reducaoBaseCalcICMS = produto.ProdutosICMS.reducaoBaseCalculo;
                itemNFE.reducaoBaseCalcICMSST = produto.ProdutosICMS.reducaoBaseCalculoST;
                itemNFE.margemValorAdicionadoICMSST = produto.ProdutosICMS.margemValorAdicICMSST;
                // The product's own credit rate takes priority. When it is null, the value set
                // just above for three-character codes is kept.
                itemNFE.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquotaAplicadaCalcCred ?? itemNFE.aliquotaAplicadaCalculoCreditoICMS;
                itemNFE.codigoModalidadeBaseCalculoICMS = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                itemNFE.codigoModalidadeBaseCalculoICMSST = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;

                // These helpers receive the item after all ICMS fields are set. The second one
                // also gets the recipient, parameters, nature and invoice, so it may use header
                // data filled above.
                SiLib.NFELib.GerarMVAST(produto, itemNFE);
                SiLib.NFELib.GerarCalculosAgua(
                    destinatario, 
                    par, 
                    produto.valorAtacado, 
                    produto.gerarICMSST, 
                    itemNFE.valorUnitarioComercial, 
                    false, 
                    itemNFE,
                    natureza,
                    nfe);
            }

            // ISSQN uses the commercial total as its base and, unlike ICMS, its value is not
            // rounded. A null rate leaves the value null.
            if (produto.ProdutosISSQN != null)
            {
                itemNFE.baseCalculoISSQN = itemNFE.totalComercial;
                itemNFE.aliquotaISSQN = produto.ProdutosISSQN.aliquota;

                decimal? res2 = itemNFE.baseCalculoISSQN * itemNFE.aliquotaISSQN;
                decimal? res3 = res2 / CONST_DIVIDE;

                itemNFE.valorISSQN = res3;

                itemNFE.codigoTributacaoISSQN = produto.ProdutosISSQN.codigoTributacaoISSQN;
                itemNFE.codigoServicosISSQN = produto.ProdutosISSQN.codigoServicosISSQN;
            }

            itemNFE.cest = produto.cest ?? "";

            // Runs after the CEST and CFOP are set, with access to the item and the whole invoice.
            SiLib.CalculosNFELib.AjustarCFOPCEST(produto, itemNFE, nfe);

            itemNFE.impostoIBPT = produto.impostoIBPT;

            // The IBPT percentage is applied to the commercial total and rounded: a total of 100
            // at 13.45 gives 13.45. The null test inside is never reached with null, because of
            // the check above.
            if (produto.impostoIBPT != null)
            {
                var personPercent = ((decimal)(produto.impostoIBPT == null ? 0 : produto.impostoIBPT)) / 100;
                var impostoIBPT = itemNFE.totalComercial * personPercent;

                itemNFE.vTotTrib = decimal.Round(impostoIBPT, 2);
            }

            // Receives the destination state resolved once before the loop, together with the
            // finished item and the invoice.
            SiLib.CalculosNFELib.CalcularICMSInterestadual(nfe, destinatario, itemNFE, ufDestino);

            // The item is added to the invoice only after all its calculations, so the helpers
            // above see the list of earlier items only.
            nfe.ItensNFE.Add(itemNFE);

            itemNumber = itemNumber + 1;
            count = count + 1;
            }

            // Every sale payment is turned into an NFC-e payment entry, whatever the model.
            var pagamentos = venda.PagamentosCupomFiscal;

            var multPayIndex = 1;
            foreach(var item in pagamentos)
            {
                // A payment whose payment form cannot be found is skipped. Because the index grows
                // only for added entries, the numbering stays sequential.
                var formaPagamento = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == item.idFormaPagamento);

                if(formaPagamento == null)
                {
                    continue;
                }

                var pagamentoEspecial = new PagamentosNFCe
                {
                    valorPago = item.valorPago,
                    idPagamentosNFCe = multPayIndex
                };

                // A form with no NFC-e mapping gets code 1. A card brand is copied only when the
                // form defines one.
                if (formaPagamento.idFormaPagamentoNFCe == null)
                {
                    pagamentoEspecial.idFormaPagamentoNFCe = 1;
                }
                else
                {
                    pagamentoEspecial.idFormaPagamentoNFCe = (int)formaPagamento.idFormaPagamentoNFCe;
                }

                if(formaPagamento.idBandeiraNFCe != null)
                {
                    pagamentoEspecial.idBandeiraNFCe = formaPagamento.idBandeiraNFCe;
                }

                // Only the installment count and reference date mark an entry as deferred. The
                // method text checked for the invoice header plays no part here.
                if(item.parcelas > 1 || item.dataReferencia != null)
                {
                    pagamentoEspecial.aPrazo = true;
                }

                nfe.PagamentosNFCe.Add(pagamentoEspecial);

                multPayIndex++;
            }

            // Installments are built only for model 55. There is one per payment with a reference
            // date, numbered from 1 and named as the sale idu, a slash and that number.
            if (nfe.modelo == "55") //somente NF-e
            {
                var count1 = 1;
                
                foreach (var item in venda.PagamentosCupomFiscal.Where(it => it.dataReferencia != null))
                {
                    var duplicata = new DuplicatasNFE();

                    duplicata.idStatusDuplicata = (byte)DraleRio.Models.Base.eStatusDuplicata.EmAberto;
                    nfe.DuplicatasNFE.Add(duplicata);

                    // This copies whatever idNFE the new invoice holds at this point, after the
                    // installment has been added to its collection.
                    duplicata.idNFE = nfe.idNFE;

                    duplicata.idDuplicatasNFE = count1;
                    duplicata.dataVencimento = item.dataReferencia;
                    duplicata.valor = item.valorPago;
                    duplicata.numero = venda.idu + "/" + count1;

                    count1++;
                }
            }


            // Runs once, after all items, payments and installments exist, with the default
            // parameters, which may be null.
            SiLib.NFELib.GerarComentarioAgua(nfe, par);

            // The list always holds exactly this one invoice, since every failure path throws
            // before this point.
            List<NFE> lst = new List<NFE>();

            lst.Add(nfe);

            return lst;

        }

    }

}
