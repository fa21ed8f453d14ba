/*
 * Builds an electronic invoice (NFE) in memory from a stored stock transfer, pricing each
 * transferred product at a percentage margin over its unit cost. It first loads the company, the
 * transfer with its items, the operation nature and the recipient. It rejects the call with a
 * ValidationException when any of them is missing or when the resolved model is "59". Header
 * fields come from the operation nature, with fixed fallbacks for settings the nature leaves
 * empty. Each transfer item then becomes an ItensNFE whose price, CFOP, PIS/COFINS, ICMS, ISSQN,
 * IPI and IBPT values are filled from the product's tax records and the nature's settings, and the
 * item passes through the CalculosNFELib helpers before it is added. The method attaches one
 * default payment and returns the nota as the only element of a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using SiLib;
using SiLib.Helpers;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DraleRio.Models.DadosEntities>
    {
        /// <summary>
        /// idCupom is matched against the transfer's idTransferencias, not against a sale. margem
        /// is a percentage of unit cost, so 100 keeps the cost and 150 adds half of it.
        /// </summary>
        public List<NFE> GetNFEByTransferencias(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario, decimal margem)
        {
            // Divisor that turns rates stored as whole percentages into fractions; every tax value
            // below is computed as base * rate / 100.
            int multiplicaValores = 100;

            // Pessoa is loaded eagerly because the header later reads empresa.Pessoa.codigoUF and
            // codigoMunicipio.
            var empresa = ObjectContext.Empresas
                    .Include("Pessoa")
                    .Include("Pessoa.PessoaFisica")
                    .Include("Pessoa.PessoaJuridica")
                    .FirstOrDefault(it => it.idEmpresa == idEmpresa);

            // ItensTransferencia is included because the item loop walks that collection.
            var transferencia = ObjectContext.Transferencias
                .Include("ItensTransferencia")
                .FirstOrDefault(it => it.idTransferencias == idCupom);

            var naturezaOperacao = ObjectContext.NaturezaOperacaoNFE
                .FirstOrDefault(it => it.idNaturezaOperacaoNFE == idNaturezaOperacao);

            // PessoaFisica is loaded so the item loop can tell an individual recipient apart when
            // it chooses the out-of-state CFOP.
            var destinatario = ObjectContext.Pessoa
                .Include("PessoaFisica")
                .FirstOrDefault(it => it.idPessoa == idDestinatario);

            // The transfer, company and nature are all required before any field is built; the
            // recipient is checked separately so that it gets its own message.
            if (empresa == null || transferencia == null || naturezaOperacao == null) {
                throw new ValidationException("Empresa/Natureza Operação/Venda não localizada");
            }

            if (destinatario == null) {
                throw new ValidationException("Destinatário não localizado");
            }

            NFE notaFiscal = new NFE();

            notaFiscal.tipo = 4;
            notaFiscal.exibeMultiTransf = true;
            notaFiscal.finalizada = true;
            notaFiscal.naoFinalizar = true;

            // The operation id gets a "V" prefix, so idu "123" becomes "V123". A null or empty idu
            // leaves iduOperacao unset.
            if (!String.IsNullOrEmpty(transferencia.idu))
            {
                notaFiscal.iduOperacao = "V" + transferencia.idu;
            }

            // A nature without a model defaults to 65. The check for 59 runs on the resolved
            // value, so only a nature that explicitly holds 59 triggers it.
            if (String.IsNullOrEmpty(naturezaOperacao.modelo))
            {
                notaFiscal.modelo = "65";
            }
            else
            {
                notaFiscal.modelo = naturezaOperacao.modelo;
            }

            if (notaFiscal.modelo == "59")
            {
                throw new ValidationException("NÃO É POSSÍVEL GERAR NOTA MODELO 59 (SAT) NESSA OPÇÃO\n\nUSAR OPÇÃO AUTORIZAR DIRETO");
            }

            notaFiscal.idStatusNFE = (int)DraleRio.Models.Base.eStatusNFE.naoTransmitida;
            if (transferencia != null)
            {
                notaFiscal.observacao = "Gerado da transferência de IDU:" + transferencia.idu;
            }

            // The series follows the model: 55 uses serieNFE and 65 uses serieNFCE. Any other
            // model leaves serie unset.
            if (notaFiscal.modelo == "55")
            {
                notaFiscal.serie = empresa.serieNFE;
            }
            else if (notaFiscal.modelo == "65")
            {
                notaFiscal.serie = empresa.serieNFCE;
            }

            // Companies still configured with layout 2.00 or 3.10 are emitted as 4.00. Any other
            // value, including null, is copied as it is.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
            {
                notaFiscal.versaoXML = "4.00";
            }
            else
            {
                notaFiscal.versaoXML = empresa.versaoXMLNFe;
            }

            // One-based sequence used both as the item id and as the item number. It advances once
            // per transfer item.
            int item = 1;

            var transferenciaItens = transferencia.ItensTransferencia;

            // Resolved once before the loop and passed to the interstate ICMS calculation of every
            // item.
            UF ufDestinatario = CalculosNFELib.GetUFDestinatario(destinatario, ObjectContext);

            #region Tipos de natureza operação
            // Each nullable setting of the nature falls back to a fixed code when unset: DANFE
            // type 4, destination 1, presence 1, final consumer true, and document type 1 further
            // down.
            if (naturezaOperacao.idTipoDANFE != null)
            {
                notaFiscal.idTipoDANFE = naturezaOperacao.idTipoDANFE;
            }
            else
            {
                notaFiscal.idTipoDANFE = 4;
            }

            if (naturezaOperacao.idDestinoNFE != null)
            {
                notaFiscal.idDestinoNFE = naturezaOperacao.idDestinoNFE;
            }
            else
            {
                notaFiscal.idDestinoNFE = 1;
            }

            if (naturezaOperacao.idIdentificaPresencialNFE != null)
            {
                notaFiscal.idIdentificaPresencialNFE = naturezaOperacao.idIdentificaPresencialNFE;
            }
            else
            {
                notaFiscal.idIdentificaPresencialNFE = 1;
            }

            if (naturezaOperacao.indFinal != null)
            {
                notaFiscal.indFinal = naturezaOperacao.indFinal;
            }
            else
            {
                notaFiscal.indFinal = true;
            }

            // The emitter's location comes from the company's person record. The out-of-state CFOP
            // check later compares codigoUF with the recipient's.
            notaFiscal.codigoUF = empresa.Pessoa.codigoUF;
            notaFiscal.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            notaFiscal.idPessoaEmitente = empresa.idEmpresa;

            notaFiscal.tipoAmbiente = empresa.tipoAmbienteNFe;

            if (naturezaOperacao.idTipoDocumentoNFE != null)
            {
                notaFiscal.idTipoDocumentoNFE = naturezaOperacao.idTipoDocumentoNFE;
            }
            else
            {
                notaFiscal.idTipoDocumentoNFE = 1;
            }

            notaFiscal.idFinalidadeNotaNFE = 1;
            notaFiscal.idFormaEmissaoNFE = 1;
            notaFiscal.codigoModalidadeFrete = 9;
            notaFiscal.dataEmissao = DateTime.Now;
            
            // dataHora is filled only for models other than 65. dataEmissao is always set to the
            // server's local time.
            if (notaFiscal.modelo != "65")
            {
                notaFiscal.dataHora = DateTime.Now;
            }

            if (destinatario != null)
            {
                notaFiscal.idPessoaDestinatario = destinatario.idPessoa;
            }

            notaFiscal.idNaturezaOperacao = idNaturezaOperacao;

            // The free texts are copied only when the nature applies its values. Carriage returns
            // become dashes, so "a\r\nb" turns into "a-\nb". informacoesFisco can still grow
            // inside the item loop.
            if (naturezaOperacao.aplicarValores)
            {
                notaFiscal.informacoesContribuinte = (naturezaOperacao.infoContribuinte ?? "").Replace("\r", "-");
                notaFiscal.informacoesFisco = (naturezaOperacao.infoFisco ?? "").Replace("\r", "-");
            }

            #endregion

            foreach (ItensTransferencia item1 in transferenciaItens)
            {
                // The product is loaded again for each item to reach its base, ICMS, ISSQN and IPI
                // records.
                Produtos produto = ProdutosLib.GetProdutosById(item1.idProdutos, this.ObjectContext).FirstOrDefault();
                // Cost is rounded to cents before the margin is applied.
                decimal valorCusto = decimal.Round(produto.valorCusto, 2);

                #region ItensNFE

                ItensNFE itemNFE = new ItensNFE();

                itemNFE.idItensNFE = item;
                itemNFE.item = item;
                itemNFE.abateEstoque = true;
                itemNFE.finalizado = false;
                itemNFE.comercialIgualTributado = true;
                itemNFE.codigoNCM = produto.ProdutosBase.codigoNCM ?? "";
                itemNFE.idTipoProduto = produto.idTipoProduto;
                itemNFE.origemCadastro = 0;
                itemNFE.codigoProduto = item1.codigoProduto;
                itemNFE.descricaoProduto = item1.descricaoProduto;

                // With naoUsaEANNFe both barcodes are blank. Otherwise each barcode is kept,
                // separators included, only when it holds exactly 13 digits after non-digits are
                // stripped; a 12-digit code becomes an empty string.
                if (empresa != null && empresa.naoUsaEANNFe)
                {
                    itemNFE.codigoEANComercial = "";
                    itemNFE.codigoEANTributada = "";
                }
                else
                {
                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEAN ?? "").Length == 13)
                    {
                        itemNFE.codigoEANComercial = produto.ProdutosBase.codigoEAN;
                    }
                    else
                    {
                        itemNFE.codigoEANComercial = "";
                    }
                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                    {
                        itemNFE.codigoEANTributada = produto.ProdutosBase.codigoEANTributado;
                    }
                    else
                    {
                        itemNFE.codigoEANTributada = "";
                    }
                }
                
                itemNFE.unidadeComercial = produto.ProdutosBase.unidadeEstoque;

                // The taxable unit falls back to the stock unit when the product has no separate
                // one.
                if (!string.IsNullOrEmpty(produto.ProdutosBase.codigoUnidadeTributada))
                {
                    itemNFE.unidadeTributada = produto.ProdutosBase.codigoUnidadeTributada;
                }
                else
                {
                    itemNFE.unidadeTributada = produto.ProdutosBase.unidadeEstoque;
                }

                itemNFE.quantidadeComercial = item1.quantidade;
                itemNFE.quantidadeTributada = item1.quantidade;

                // Worked example: cost 10.00 and margem 120 give a unit price of 12.00, and
                // quantity 3 gives totals of 36.00. Commercial and taxable values stay equal,
                // consistent with comercialIgualTributado.
                decimal preco = decimal.Round((valorCusto * margem) / 100, 2);
                itemNFE.valorUnitarioComercial = preco;
                itemNFE.valorUnitarioTributado = preco;
                itemNFE.totalComercial = decimal.Round(item1.quantidade * itemNFE.valorUnitarioComercial, 2);
                itemNFE.totalTributado = decimal.Round(item1.quantidade * itemNFE.valorUnitarioTributado, 2);
                itemNFE.contabilizarTotal = true;
                #region FISCAL ALÍQUOTAS/CFOP/CST
                // The CFOP and all PIS/COFINS settings are copied only when the nature applies
                // values. Otherwise they keep whatever defaults ItensNFE has.
                if (naturezaOperacao.aplicarValores)
                {
                    // The ST CFOP is chosen when the nature defines one and the product's ICMS
                    // situation is 500 or 41. Every other case uses the nature's plain CFOP.
                    if ((!String.IsNullOrEmpty(naturezaOperacao.codigoCFOPST)) &&
                        (produto.ProdutosICMS != null) &&
                        ((produto.ProdutosICMS.codigoSituacaoTributariaICMS == "500") ||
                        (produto.ProdutosICMS.codigoSituacaoTributariaICMS == "41")))
                    {
                        itemNFE.codigoCFOP = naturezaOperacao.codigoCFOPST;
                    }
                    else
                    {
                        itemNFE.codigoCFOP = naturezaOperacao.codigoCFOP;
                    }

                    // A nonzero estoqueReservadoN overrides the nature's CFOP. The value is
                    // formatted with no decimals and then stripped to digits, so 1234.4 becomes
                    // "1,234" or "1.234" depending on culture, and then "1234".
                    if (produto.estoqueReservadoN != 0.0M)
                    {
                        itemNFE.codigoCFOP = Util.ExtraiNumeros(produto.estoqueReservadoN.ToString("n0"));
                    }

                    // Last override: a recipient that is an individual (PessoaFisica) in a
                    // different UF than the emitter gets codigoCFOPNaoContribuinte, if the nature
                    // has one.
                    if (destinatario != null && destinatario.PessoaFisica != null)
                    {
                        if (notaFiscal.codigoUF != destinatario.codigoUF)
                        {
                            if (naturezaOperacao.codigoCFOPNaoContribuinte != null)
                            {
                                itemNFE.codigoCFOP = naturezaOperacao.codigoCFOPNaoContribuinte;
                            }
                        }
                    }
                    if (naturezaOperacao.codigoSituacaoTributariaCOFINS != null)
                    {
                        itemNFE.codigoSituacaoTributariaCOFINS = (int)naturezaOperacao.codigoSituacaoTributariaCOFINS;
                    }
                    if (naturezaOperacao.aliquotaCOFINS != null)
                    {
                        itemNFE.aliquotaCOFINS = (Decimal)naturezaOperacao.aliquotaCOFINS;
                    }
                    // A missing calculation type becomes -1. That value matches neither 0 nor 1 in
                    // the calculations below, so no COFINS value is produced; the PIS branch
                    // further down works the same way.
                    if (naturezaOperacao.tipoCalculoCOFINS != null)
                    {
                        itemNFE.tipoCalculoCOFINS = (int)naturezaOperacao.tipoCalculoCOFINS;
                    }
                    else
                    {
                        itemNFE.tipoCalculoCOFINS = -1;
                    }
                    if (naturezaOperacao.aliquotaCOFINSST != null)
                    {
                        itemNFE.aliquotaCOFINSST = (decimal)naturezaOperacao.aliquotaCOFINSST;
                    }
                    if (naturezaOperacao.tipoCalculoCOFINSST != null)
                    {
                        itemNFE.tipoCalculoCOFINSST = (int)naturezaOperacao.tipoCalculoCOFINSST;
                    }
                    if (naturezaOperacao.codigoSituacaoTributariaPIS != null)
                    {
                        itemNFE.codigoSituacaoTributariaPIS = (int)naturezaOperacao.codigoSituacaoTributariaPIS;
                    }
                    if (naturezaOperacao.aliquotaPIS != null)
                    {
                        itemNFE.aliquotaPIS = (decimal)naturezaOperacao.aliquotaPIS;
                    }
                    if (naturezaOperacao.tipoCalculoPIS != null)
                    {
                        itemNFE.tipoCalculoPIS = (int)naturezaOperacao.tipoCalculoPIS;
                    }
                    else
                    {
                        itemNFE.tipoCalculoPIS = -1;
                    }
                    if (naturezaOperacao.aliquotaPISST != null)
                    {
                        itemNFE.aliquotaPISST = (decimal)naturezaOperacao.aliquotaPISST;
                    }
                    if (naturezaOperacao.tipoCalculoPISST != null)
                    {
                        itemNFE.tipoCalculoPISST = (int)naturezaOperacao.tipoCalculoPISST;
                    }
                }
                // Type 0 is a percentage of the item total. A total of 36.00 at 7.6 gives 2.736,
                // which is rounded to 2.74.
                if (itemNFE.tipoCalculoCOFINS == 0)
                {
                    itemNFE.baseCalculoCOFINS = itemNFE.totalComercial;
                    decimal? valorCOFINS = (itemNFE.baseCalculoCOFINS * itemNFE.aliquotaCOFINS)/multiplicaValores;
                    itemNFE.valorCOFINS = decimal.Round(valorCOFINS ?? 0, 2);
                }
                // ST type 1 uses the same formula, but the value is stored without rounding, as is
                // the PIS ST value below.
                if (itemNFE.tipoCalculoCOFINSST == 1)
                {
                    itemNFE.baseCalculoCOFINSST = itemNFE.totalComercial;
                    itemNFE.valorCOFINSST = (itemNFE.baseCalculoCOFINSST * itemNFE.aliquotaCOFINSST) / multiplicaValores;
                }
                if (itemNFE.tipoCalculoPIS == 0)
                {
                    itemNFE.baseCalculoPIS = itemNFE.totalComercial;
                    decimal? valorPIS = (itemNFE.baseCalculoPIS * itemNFE.aliquotaPIS)/multiplicaValores;
                    itemNFE.valorPIS = decimal.Round(valorPIS ?? 0, 2);
                }
                if (itemNFE.tipoCalculoPISST == 1)
                {
                    itemNFE.baseCalculoPISST = itemNFE.totalComercial;
                    itemNFE.valorPISST = (itemNFE.baseCalculoPISST * itemNFE.aliquotaPISST) / multiplicaValores;
                }
                #endregion

                itemNFE.EXTIPI = produto.EXTIPI;
                #region INFORMAÇÕES PRODUTO
                // The default general-parameters row is queried again on every loop pass and is
                // also used by the ICMS reduction below.
                var configuracaoNFE = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);

                // When enabled, product texts are appended to informacoesFisco, each followed by a
                // space. A text already contained there is skipped, so a specification shared by
                // several items appears once. Document type 1 appends the specification and long
                // description; type 0 appends the short description.
                if ((configuracaoNFE != null) && (configuracaoNFE.aplicarInfoFiscoProd))
                {
                    if (notaFiscal.idTipoDocumentoNFE == 1)
                    {
                        if (!String.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                        {
                            if (!(notaFiscal.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                            {
                                notaFiscal.informacoesFisco += produto.ProdutosBase.ProdutosINFO.espeficicacao + " ";
                            }
                        }

                        if (!String.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                        {
                            if (!(notaFiscal.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                            {
                                notaFiscal.informacoesFisco += produto.ProdutosBase.ProdutosINFO.descricaoLonga + " ";
                            }
                        }
                    }
                    else if (notaFiscal.idTipoDocumentoNFE == 0)
                    {
                        if (!String.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                        {
                            if (!(notaFiscal.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                            {
                                notaFiscal.informacoesFisco += produto.ProdutosBase.ProdutosINFO.descricaoCurta + " ";
                            }
                        }
                    }
                }
                #endregion

                #region TRIBUTAÇÃO ITEM

                #region ICMS

                // Products without an ICMS record get no ICMS fields, and GerarMVAST is not called
                // for them.
                if (produto.ProdutosICMS != null)
                {
                    itemNFE.codigoRegimeTributarioProd = produto.ProdutosICMS.codigoRegimeTributarioProd;
                    itemNFE.idOrigemICMS = produto.ProdutosICMS.idOrigemICMS;
                    itemNFE.codigoSituacaoTributariaICMS = produto.ProdutosICMS.codigoSituacaoTributariaICMS;

                    // Two-character situation codes that have a rate get a computed ICMS value.
                    // The listed codes are excluded and keep no base or value here.
                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            if (
                            (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "30") &&
                            (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "40") &&
                            (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41") &&
                            (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41*") &&
                            (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "50") &&
                            (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "60"))
                            {
                                itemNFE.baseCalculoICMS = itemNFE.totalComercial;

                                // The reduction is a percentage of the base. A base of 36.00 with
                                // 20 gives 28.80, and at a rate of 18 the ICMS is 5.184, rounded
                                // to 5.18.
                                if (configuracaoNFE != null && configuracaoNFE.aplicarReducaoBaseCalculoProd)
                                {
                                    if (produto.ProdutosICMS.reducaoBaseCalculo != null)
                                    {
                                        Decimal? reducao = produto.ProdutosICMS.reducaoBaseCalculo / multiplicaValores;
                                        itemNFE.baseCalculoICMS = itemNFE.baseCalculoICMS - (itemNFE.baseCalculoICMS * reducao);
                                    }
                                }

                                itemNFE.aliquotaICMS = produto.ProdutosICMS.aliquota;
                                decimal? valorICMS = (itemNFE.aliquotaICMS * itemNFE.baseCalculoICMS) / multiplicaValores;
                                itemNFE.valorICMS = decimal.Round(valorICMS ?? 0, 2);
                            }
                        }
                    }

                    // Three-character codes record the rate as the credit rate instead of
                    // computing ICMS. The assignment after the copies below replaces it when
                    // aliquotaAplicadaCalcCred is set.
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
                    itemNFE.codigoModalidadeBaseCalculoICMS = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    itemNFE.codigoModalidadeBaseCalculoICMSST = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    itemNFE.margemValorAdicionadoICMSST = produto.ProdutosICMS.margemValorAdicICMSST;
                    // The earlier credit rate is kept when the product has no explicit credit
                    // rate.
                    itemNFE.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquotaAplicadaCalcCred ?? itemNFE.aliquotaAplicadaCalculoCreditoICMS;

                    // Called after every ICMS field is copied, because it receives the filled item
                    // together with the product.
                    NFELib.GerarMVAST(produto, itemNFE);
                }
                #endregion

                #region ISS

                // ISSQN uses the item total as its base, and its value is stored without rounding.
                if (produto.ProdutosISSQN != null)
                {
                    itemNFE.baseCalculoISSQN = itemNFE.totalComercial;
                    itemNFE.aliquotaISSQN = produto.ProdutosISSQN.aliquota;
                    decimal? isqn = (itemNFE.baseCalculoISSQN * itemNFE.aliquotaISSQN) / multiplicaValores;
                    itemNFE.valorISSQN = isqn;
                    itemNFE.codigoTributacaoISSQN = produto.ProdutosISSQN.codigoTributacaoISSQN;
                    itemNFE.codigoServicosISSQN = produto.ProdutosISSQN.codigoServicosISSQN;
                }

                #endregion

                #region IPI
                
                // The IPI value is computed only when a rate exists and is stored unrounded. The
                // calculation type 1 and the legal codes are set for any product that has an IPI
                // record.
                if (produto.ProdutosIPI != null)
                {
                    if (produto.ProdutosIPI.aliquota != null)
                    {
                        itemNFE.baseCalculoIPI = itemNFE.totalComercial;
                        itemNFE.aliquotaIPI = produto.ProdutosIPI.aliquota;
                        decimal? valorIPI = (itemNFE.baseCalculoIPI * itemNFE.aliquotaIPI) / multiplicaValores;
                        itemNFE.valorIPI = valorIPI;
                    }

                    itemNFE.tipoCalculoIPI = 1;
                    itemNFE.codigoEnquadramentoLegalIPI = produto.ProdutosIPI.codigoEnquadramentoLegal;
                    itemNFE.codigoSeloControle = produto.ProdutosIPI.codigoSeloControle;
                    itemNFE.classeEnquadramentoIPI = produto.ProdutosIPI.classeEnquadramento;
                }
                #endregion

                #region CEST

                // cest defaults to an empty string. The helper receives the product, the item and
                // the nota after the CFOP has been settled.
                itemNFE.cest = produto.cest ?? "";
                CalculosNFELib.AjustarCFOPCEST(produto, itemNFE, notaFiscal);

                #endregion

                #region IBPT

                itemNFE.impostoIBPT = produto.impostoIBPT;

                // Approximate tax amount: a total of 36.00 with impostoIBPT 31.45 gives 11.322,
                // which is rounded to 11.32.
                if (produto.impostoIBPT != null)
                {
                    decimal impostoIBPT = ((decimal)produto.impostoIBPT / 100);
                    decimal valorAproximIBPT = (itemNFE.totalComercial * impostoIBPT);
                    itemNFE.vTotTrib = decimal.Round(valorAproximIBPT, 2);
                }

                #endregion

                #endregion

                #endregion

                // Runs last for each item, after its totals, CFOP and taxes are set, and gets the
                // recipient's UF resolved before the loop.
                CalculosNFELib.CalcularICMSInterestadual(notaFiscal, destinatario, itemNFE, ufDestinatario);

                // The counter advances only after the item is added, so numbering stays
                // contiguous.
                notaFiscal.ItensNFE.Add(itemNFE);
                item += 1;
            }

            notaFiscal.idTipoPagamentoNFE = 0;

            // A single payment of form 1 is added only when the nota has none. Its amount is
            // whatever totalNota holds at this point, because this method never assigns totalNota.
            if (!notaFiscal.PagamentosNFCe.Any())
            {
                PagamentosNFCe pagto = new PagamentosNFCe()
                {
                    valorPago = notaFiscal.totalNota
                };
                pagto.idFormaPagamentoNFCe = 1;
                notaFiscal.PagamentosNFCe.Add(pagto);
            }

            // Callers receive a list, but it holds only this one nota.
            List<NFE> notas = new List<NFE>();

            notas.Add(notaFiscal);

            return notas;
        }
    }
}
