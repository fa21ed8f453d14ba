/*
 * Turns a list of pre-sale items into a new, unsaved NFE invoice that carries its tax values and
 * one payment. A single static method copies the invoice header from the current company and the
 * chosen operation nature, then builds one ItensNFE per pre-sale item, using the matching product
 * record for codes, units and tax settings. The order of steps matters: the model is set before
 * the series is looked up, items are added before the payment, and NFeUtil.CalcularTotaisNota runs
 * last over the finished item list. If no current company is found, the user sees a message box
 * and the method returns null.
 */
using DraleRio.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using FentaNia.Dicionarios;
using FentaNia.Helpers;

namespace FenmeLix
{
    public partial class NFeAcoes
    {
        #region "NFe normal"

        /// <summary>
        /// Returns null without building anything when there is no current company. fPag must not
        /// be null, and listaProdutos must hold a product for each item's idProdutos, because both
        /// are used without a check.
        /// </summary>
        public static NFE GerarNFeUsandoPreVenda(int idDestinatario, NaturezaOperacaoNFE naturezaOperacao, List<ItensPreVenda> listaItens, List<DraleRio.Models.Produtos> listaProdutos,FormaPagamento fPag)
        {
            // All rates are kept as percentages, so each tax is base * rate / 100; for example a
            // base of 200 at a rate of 7.6 gives 1520 / 100 = 15.2.
            int baseCalculoAliquota = 100;
            NFE nota = new NFE();
            nota.exibeMultiTransf = true;
            nota.finalizada = true;
            nota.naoFinalizar = true;
            nota.idStatusNFE = (int)NFeStatus.Digitada;//nova

            #region "Definição do Modelo e Serie"
            // Model "65" is the default when the operation nature leaves its model null or empty.
            // Later steps (the series lookup and the dataHora rule) depend on this value.
            if (String.IsNullOrEmpty(naturezaOperacao.modelo))
            {
                nota.modelo = "65";
            }
            else
            {
                nota.modelo = naturezaOperacao.modelo;
            }

            // The lookup comes after the model is set, but a missing company still discards the
            // partly built note, so the caller receives null.
            Empresas Empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (Empresa == null)
            {
                MessageBox.Show("Empresa não localizada");
                return null;
            }

            //Resolve a série da nota
            int serie = Util.GetSerieNF(nota.modelo);
            // The series is resolved from the model chosen above, so the model block has to run
            // first.
            nota.serie = serie;

            #endregion

            // Company XML versions "2.00" and "3.10" are raised to "4.00"; any other value,
            // including null, is copied as it is.
            if (Empresa.versaoXMLNFe == "2.00" || Empresa.versaoXMLNFe == "3.10")
            {
                nota.versaoXML = "4.00";
            }
            else
            {
                nota.versaoXML = Empresa.versaoXMLNFe;
            }

            // Each nullable field of the operation nature that follows overrides a fixed fallback
            // value only when it is set.
            if (naturezaOperacao.idTipoDANFE != null)
            {
                nota.idTipoDANFE = naturezaOperacao.idTipoDANFE;
            }
            else
            {
                nota.idTipoDANFE = 4;
            }

            nota.idTipoPagamentoNFE = 0;

            if (naturezaOperacao.idDestinoNFE != null)
            {
                nota.idDestinoNFE = naturezaOperacao.idDestinoNFE;
            }
            else
            {
                nota.idDestinoNFE = 1;
            }

            if (naturezaOperacao.idIdentificaPresencialNFE != null)
            {
                nota.idIdentificaPresencialNFE = naturezaOperacao.idIdentificaPresencialNFE;
            }
            else
            {
                nota.idIdentificaPresencialNFE = 1; //1-Operação presencial
            }

            if (naturezaOperacao.indFinal.HasValue)
            {
                nota.indFinal = naturezaOperacao.indFinal;
            }
            else
            {
                nota.indFinal = true; //Consumidor final
            }

            nota.codigoUF = Empresa.Pessoa.codigoUF;
            nota.codigoMunicipio = Empresa.Pessoa.codigoMunicipio;
            nota.idPessoaEmitente = Empresa.idEmpresa;

            nota.tipoAmbiente = Empresa.tipoAmbienteNFe;

            if (naturezaOperacao.idTipoDocumentoNFE != null)
            {
                nota.idTipoDocumentoNFE = naturezaOperacao.idTipoDocumentoNFE;
            }
            else
            {
                nota.idTipoDocumentoNFE = 1;
            }
            nota.idFinalidadeNotaNFE = 1;
            nota.idFormaEmissaoNFE = 1;
            nota.codigoModalidadeFrete = (int)CodigoModalidadeFrete.SemFrete;//Sem frete;
            nota.dataEmissao = DateTime.Now; // Módulo novo já envia a data e hora da emissão da nota, para o XML.
            // Only notes whose model is not "65" get dataHora here; dataEmissao is set for every
            // model.
            if (nota.modelo != "65")
            {
                nota.dataHora = DateTime.Now;                
            }

            nota.idPessoaDestinatario = idDestinatario;
            nota.idNaturezaOperacao = naturezaOperacao.idNaturezaOperacaoNFE;
            // The taxpayer and tax-authority texts are copied only when the operation nature has
            // aplicarValores set to true. The same flag decides whether the CFOP and the
            // PIS/COFINS settings are applied to each item.
            if (naturezaOperacao.aplicarValores == true)
            {
                nota.informacoesContribuinte = naturezaOperacao.infoContribuinte;
                nota.informacoesFisco = naturezaOperacao.infoFisco;
            }

            //Determina o ID do primeiro item da nota
            int itemId = 1;

            // Items are numbered 1, 2, 3 in list order, and that number is used both as the item
            // sequence and as idItensNFE.
            foreach (var item in listaItens)
            {
                // If two products share an id, the first one in listaProdutos is used.
                DraleRio.Models.Produtos produto = listaProdutos.FirstOrDefault(p => p.idProdutos == item.idProdutos);
                ItensNFE itemNFe = new ItensNFE();
                itemNFe.idItensNFE = itemId;
                itemNFe.item = itemId;
                itemNFe.abateEstoque = true;
                itemNFe.finalizado = false;

                itemNFe.comercialIgualTributado = true;

                itemNFe.codigoNCM = produto.ProdutosBase.codigoNCM;

                itemNFe.idTipoProduto = item.idTipoProduto;
                itemNFe.origemCadastro = 0;

                itemNFe.codigoProduto = item.codigoProduto;
                itemNFe.descricaoProduto = item.descricao;
                if (Empresa != null && Empresa.naoUsaEANNFe == true) // Caso esteja marcada a opção nas parametrizações para qualquer fiscal
                {
                    itemNFe.codigoEANComercial = "";
                    itemNFe.codigoEANTributada = "";
                }
                else
                {
                    // The EAN is kept only when its digit count is exactly 13, and a null value
                    // counts as empty. The stored value is the product's original string, not what
                    // ExtraiNumeros returns, so any separators stay in it.
                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEAN ?? "").Length == 13)
                    {
                        itemNFe.codigoEANComercial = produto.ProdutosBase.codigoEAN;
                    }
                    else
                    {
                        itemNFe.codigoEANComercial = "";
                    }

                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                    {
                        itemNFe.codigoEANTributada = produto.ProdutosBase.codigoEANTributado;
                    }
                    else
                    {
                        itemNFe.codigoEANTributada = "";
                    }
                }


                itemNFe.unidadeComercial = produto.ProdutosBase.unidadeEstoque;
                // The taxable unit falls back to the stock unit when the product has no taxable
                // unit code.
                if (!string.IsNullOrEmpty(produto.ProdutosBase.codigoUnidadeTributada))
                {
                    itemNFe.unidadeTributada = produto.ProdutosBase.codigoUnidadeTributada;
                }
                else
                {
                    itemNFe.unidadeTributada = produto.ProdutosBase.unidadeEstoque;
                }

                // The commercial and taxable quantity, unit price and total are the same values,
                // which matches comercialIgualTributado being true. For example, 3 units at 10.50
                // give 31.50 for both totals.
                itemNFe.quantidadeComercial = item.quantidade;
                itemNFe.quantidadeTributada = item.quantidade;
                itemNFe.valorUnitarioComercial = item.valorUnitario;
                itemNFe.valorUnitarioTributado = item.valorUnitario;
                itemNFe.totalComercial = item.quantidade * item.valorUnitario;
                itemNFe.totalTributado = item.quantidade * item.valorUnitario;
                itemNFe.contabilizarTotal = true;

                if (naturezaOperacao.aplicarValores == true)
                {
                    // The ST CFOP is used only when the operation nature has one and the product's
                    // ICMS tax situation code is exactly "500". A missing ProdutosICMS or any
                    // other code gets the regular CFOP.
                    if (!string.IsNullOrEmpty(naturezaOperacao.codigoCFOPST) && produto.ProdutosICMS != null &&
                        produto.ProdutosICMS.codigoSituacaoTributariaICMS == "500")
                    {
                        itemNFe.codigoCFOP = naturezaOperacao.codigoCFOPST;
                    }
                    else
                    {
                        itemNFe.codigoCFOP = naturezaOperacao.codigoCFOP;
                    }

                    // Each PIS and COFINS field is copied only when it is set. A missing
                    // calculation type becomes -1, which matches neither 0 nor 1 below, so no PIS
                    // or COFINS value is calculated for it.
                    if (naturezaOperacao.codigoSituacaoTributariaCOFINS != null) { itemNFe.codigoSituacaoTributariaCOFINS = naturezaOperacao.codigoSituacaoTributariaCOFINS.Value; }
                    if (naturezaOperacao.aliquotaCOFINS != null) { itemNFe.aliquotaCOFINS = naturezaOperacao.aliquotaCOFINS.Value; }
                    if (naturezaOperacao.tipoCalculoCOFINS != null) { itemNFe.tipoCalculoCOFINS = naturezaOperacao.tipoCalculoCOFINS.Value; }
                    else { itemNFe.tipoCalculoCOFINS = -1; }
                    if (naturezaOperacao.aliquotaCOFINSST != null) { itemNFe.aliquotaCOFINSST = naturezaOperacao.aliquotaCOFINSST.Value; }
                    if (naturezaOperacao.tipoCalculoCOFINSST != null) { itemNFe.tipoCalculoCOFINSST = naturezaOperacao.tipoCalculoCOFINSST.Value; }


                    if (naturezaOperacao.codigoSituacaoTributariaPIS != null) { itemNFe.codigoSituacaoTributariaPIS = naturezaOperacao.codigoSituacaoTributariaPIS.Value; }
                    if (naturezaOperacao.aliquotaPIS != null) { itemNFe.aliquotaPIS = naturezaOperacao.aliquotaPIS.Value; }
                    if (naturezaOperacao.tipoCalculoPIS != null) { itemNFe.tipoCalculoPIS = naturezaOperacao.tipoCalculoPIS.Value; }
                    else { itemNFe.tipoCalculoPIS = -1; }
                    if (naturezaOperacao.aliquotaPISST != null) { itemNFe.aliquotaPISST = naturezaOperacao.aliquotaPISST.Value; }
                    if (naturezaOperacao.tipoCalculoPISST != null) { itemNFe.tipoCalculoPISST = naturezaOperacao.tipoCalculoPISST.Value; }
                }



                // Calculation type 0 sets the normal COFINS base to the item total. The value is
                // not rounded here, unlike ICMS and vTotTrib.
                if (itemNFe.tipoCalculoCOFINS == 0) //0 normal
                {
                    itemNFe.baseCalculoCOFINS = itemNFe.totalComercial;
                    itemNFe.valorCOFINS = (itemNFe.baseCalculoCOFINS * itemNFe.aliquotaCOFINS) / baseCalculoAliquota;
                }


                // Type 1 turns on the ST calculation. The ST and normal branches are independent,
                // so one item can have both.
                if (itemNFe.tipoCalculoCOFINSST == 1)
                {
                    itemNFe.baseCalculoCOFINSST = itemNFe.totalComercial;
                    itemNFe.valorCOFINSST = (itemNFe.baseCalculoCOFINSST * itemNFe.aliquotaCOFINSST) / baseCalculoAliquota;
                }

                if (itemNFe.tipoCalculoPIS == 0)  //0 normal
                {
                    itemNFe.baseCalculoPIS = itemNFe.totalComercial;
                    itemNFe.valorPIS = (itemNFe.baseCalculoPIS * itemNFe.aliquotaPIS) / baseCalculoAliquota;
                }


                if (itemNFe.tipoCalculoPISST == 1)
                {
                    itemNFe.baseCalculoPISST = itemNFe.totalComercial;
                    itemNFe.valorPISST = (itemNFe.baseCalculoPISST * itemNFe.aliquotaPISST) / baseCalculoAliquota;
                }


                itemNFe.EXTIPI = produto.EXTIPI;

                if (produto.ProdutosICMS != null)
                {
                    itemNFe.codigoRegimeTributarioProd = produto.ProdutosICMS.codigoRegimeTributarioProd;
                    itemNFe.idOrigemICMS = produto.ProdutosICMS.idOrigemICMS;
                    itemNFe.codigoSituacaoTributariaICMS = produto.ProdutosICMS.codigoSituacaoTributariaICMS;

                    // The length of the tax situation code decides which rate applies. A
                    // two-character code gives an ICMS value; for example, a base of 150 minus a 0
                    // discount at 18 gives 2700 / 100 = 27.00, rounded to two decimals. A
                    // three-character code sets the credit rate instead.
                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {

                            itemNFe.baseCalculoICMS = itemNFe.totalComercial - itemNFe.totalDesconto;
                            itemNFe.aliquotaICMS = produto.ProdutosICMS.aliquota;
                            decimal? TotalItem = itemNFe.aliquotaICMS * itemNFe.baseCalculoICMS;
                            // If the product multiplication comes out null, ?? makes the ICMS
                            // total 0 rather than null.
                            decimal Total = (TotalItem / baseCalculoAliquota) ?? 0;
                            itemNFe.valorICMS = decimal.Round(Total, 2);
                        }
                    }

                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            itemNFe.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquota;
                        }
                    }

                    itemNFe.codigoUFICMS = produto.ProdutosICMS.codigoUF;
                    itemNFe.calculoCreditoICMS = produto.ProdutosICMS.calculoCredito;
                    itemNFe.reducaoBaseCalcICMS = produto.ProdutosICMS.reducaoBaseCalculo;
                    itemNFe.reducaoBaseCalcICMSST = produto.ProdutosICMS.reducaoBaseCalculoST;
                    itemNFe.codigoModalidadeBaseCalculoICMS = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    itemNFe.codigoModalidadeBaseCalculoICMSST = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    itemNFe.margemValorAdicionadoICMSST = produto.ProdutosICMS.margemValorAdicICMSST;
                    // When set, this overwrites the credit rate set just above from aliquota, so the
                    // product's aliquotaAplicadaCalcCred wins when both exist.
                    itemNFe.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquotaAplicadaCalcCred ?? itemNFe.aliquotaAplicadaCalculoCreditoICMS;
                    itemNFe.codigoModalidadeBaseCalculoICMS = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    itemNFe.codigoModalidadeBaseCalculoICMSST = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                }

                // ISSQN is calculated on the full item total, with no discount taken off, and the
                // value is left unrounded.
                if (produto.ProdutosISSQN != null)
                {
                    itemNFe.baseCalculoISSQN = itemNFe.totalComercial;
                    itemNFe.aliquotaISSQN = produto.ProdutosISSQN.aliquota;
                    itemNFe.valorISSQN = (itemNFe.baseCalculoISSQN * itemNFe.aliquotaISSQN) / baseCalculoAliquota;
                    itemNFe.codigoTributacaoISSQN = produto.ProdutosISSQN.codigoTributacaoISSQN;
                    itemNFe.codigoServicosISSQN = produto.ProdutosISSQN.codigoServicosISSQN;
                }

                // A null CEST is stored as an empty string.
                itemNFe.cest = produto.cest ?? "";
                itemNFe.impostoIBPT = produto.impostoIBPT;
                // vTotTrib is the IBPT percentage applied to the item total. For example, 13.45 /
                // 100 * 80 = 10.76, rounded to two decimals.
                if (produto.impostoIBPT != null)
                {
                    decimal Issqn = (produto.impostoIBPT ?? 0) / 100;
                    decimal ValorIssqn = itemNFe.totalComercial * Issqn;
                    itemNFe.vTotTrib = decimal.Round(ValorIssqn, 2);
                }

                // itemId is incremented after the add, so the next item gets the next sequence
                // number.
                nota.ItensNFE.Add(itemNFe);
                itemId += 1;
            }

            // The payment type is set to 0 a second time before the payment step.
            nota.idTipoPagamentoNFE = 0;
            if (!(nota.PagamentosNFCe.Any()))
            {
                // The payment is built before CalcularTotaisNota runs, which then sets the single
                // payment to the note total computed below; the payment is
                // only added when the note has none yet.
                nota.PagamentosNFCe.Add(new PagamentosNFCe()
                {
                    valorPago = nota.totalNota,
                    idFormaPagamentoNFCe = fPag.idFormaPagamentoNFCe == null ? 1 : fPag.idFormaPagamentoNFCe.Value,
                });
            }

            // Totals are worked out last, after every item and the payment are in place.
            NFeUtil.CalcularTotaisNota(nota,false);

            return nota;
        }
        #endregion
    }
}
