/*
 * Builds an electronic invoice (NFE) in Digitada status from a caller-supplied list of pre-sales,
 * using an operation nature, the current company, a recipient and a product list. The header is
 * filled first, from the nature with fixed fallbacks. Then each active item of each pre-sale
 * becomes an invoice item: the pre-sale's discount and surcharge are spread over its items, and
 * PIS, COFINS, ICMS, ISSQN and IBPT amounts are computed per item. A single payment is attached
 * and NFeUtil.CalcularTotaisNota runs last. Each failed check shows a MessageBox and returns null,
 * sometimes after starting a local reload, so callers must treat null as failure and retry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.Windows;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using AcessoDados;

namespace FenmeLix
{
    public partial class NFeAcoes
    {
        /// <summary>
        /// Funçao que processa a Nota de um cliente a partir da Pre Venda
        /// </summary>
        public static NFE GerarNFeUsandoPreVendas(int idDestinatario, DraleRio.Models.Pessoa objDestinatario, NaturezaOperacaoNFE naturezaOperacao, List<PreVendas> listaVendas, List<DraleRio.Models.Produtos> listaProdutos, FormaPagamento fPag)
        {
            // divisorPercentual is the divisor that turns percentage rates into fractions in every tax
            // calculation below.
            var divisorPercentual = 100;
            DraleRio.Models.Pessoa pessoaDestinatario;
            // Starts null and is created only when no recipient object is passed in.
            PessoasCadastradas dicPessoas = null;
            FormasPagamentoCadastradas dicFormasPagamento = new FormasPagamentoCadastradas();
            // Used only to check that the recipient's municipality exists in the local list.
            MunicipiosCadastrados dicMunicipios = new MunicipiosCadastrados();

            // A null nature stops generation before anything is built, because every header and
            // tax default below reads from it.
            if (naturezaOperacao == null)
            {
                MessageBox.Show("Natureza de Operação não localizada");
                return null;
            }

            // The issuing company supplies UF, municipality, environment and XML version, so
            // without it no note can be built.
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if(empresa == null)
            {
                MessageBox.Show("Empresa não localizada");
                return null;
            }

            NFE objNFE = new NFE();
            objNFE.exibeMultiTransf = true;
            objNFE.finalizada = true;
            objNFE.naoFinalizar = true;
            // A null or empty model on the nature falls back to 65. The model must be chosen here
            // because the series lookup and the dataHora rule below both read it.
            if (String.IsNullOrEmpty(naturezaOperacao.modelo))
            {
                objNFE.modelo = "65"; //sempre padrão para nfce
            }
            else
            {
                objNFE.modelo = naturezaOperacao.modelo;
            }
            objNFE.idStatusNFE = (int)NFeStatus.Digitada;

            // A passed recipient object takes priority over idDestinatario, which is looked up
            // only when the object is null. If that lookup yields null, the address checks are
            // skipped and idPessoaDestinatario stays unset.
            pessoaDestinatario = null;
            if (objDestinatario != null)
            {
                pessoaDestinatario = objDestinatario;
            }
            else
            {
                if (dicPessoas == null)
                {
                    dicPessoas = new PessoasCadastradas();
                }

                pessoaDestinatario = dicPessoas.BuscaPessoaByIdLocal(idDestinatario);
            }

            objNFE.observacao = "Gerado pelo gerador de notas";
            // GetSerieNF reads objNFE.modelo, so this line must stay after the model is chosen.
            objNFE.serie = FentaNia.Helpers.Util.GetSerieNF(objNFE.modelo);

            // Company XML versions 2.00 and 3.10 are raised to 4.00; any other value, null
            // included, is copied unchanged.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
            {
                objNFE.versaoXML = "4.00";//Versão 4 Coercitiva para NFC-e          
            }
            else
            {
                objNFE.versaoXML = empresa.versaoXMLNFe;
            }

            // Each header field in this run takes the nature's value when it is non-null, and
            // otherwise a fixed fallback: DANFE type 4, destination 1, presence 1, final consumer
            // true and document type 1.
            if (naturezaOperacao.idTipoDANFE != null)
            {
                objNFE.idTipoDANFE = naturezaOperacao.idTipoDANFE;
            }
            else
            {
                objNFE.idTipoDANFE = 4;//valor padrão NFC-e
            }

            if (naturezaOperacao.idDestinoNFE != null)
            {
                objNFE.idDestinoNFE = naturezaOperacao.idDestinoNFE;
            }
            else
            {
                objNFE.idDestinoNFE = 1; //1=Operação interna
            }

            if (naturezaOperacao.idIdentificaPresencialNFE != null)
            {
                objNFE.idIdentificaPresencialNFE = naturezaOperacao.idIdentificaPresencialNFE;
            }
            else
            {
                objNFE.idIdentificaPresencialNFE = 1;
            }

            if (naturezaOperacao.indFinal != null)
            {
                objNFE.indFinal = naturezaOperacao.indFinal;
            }
            else
            {
                objNFE.indFinal = true;
            }

            // empresa.Pessoa is dereferenced here, so the company's person record must already be
            // loaded.
            objNFE.codigoUF = empresa.Pessoa.codigoUF;
            objNFE.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            objNFE.idPessoaEmitente = empresa.idEmpresa;
            objNFE.tipoAmbiente = empresa.tipoAmbienteNFe;

            if (naturezaOperacao.idTipoDocumentoNFE != null)
            {
                objNFE.idTipoDocumentoNFE = naturezaOperacao.idTipoDocumentoNFE;
            }
            else
            {
                objNFE.idTipoDocumentoNFE = 1; //1=Saida
            }

            objNFE.idFinalidadeNotaNFE = 1; //1=Normal
            objNFE.idFormaEmissaoNFE = 1; //1=Emissão Normal
            objNFE.codigoModalidadeFrete = (int)CodigoModalidadeFrete.SemFrete; //9 - Sem Frete	
            objNFE.dataEmissao = DateTime.Now;

            // dataHora is filled only for models other than 65; an NFC-e leaves the property
            // untouched.
            if (objNFE.modelo != "65")
            {
                objNFE.dataHora = DateTime.Now;
            }

            //Validação do endereço do destinatário
            if (pessoaDestinatario != null)
            {
                objNFE.idPessoaDestinatario = pessoaDestinatario.idPessoa;
                // A recipient without a municipality code stops generation. The caller gets null
                // and no items are built.
                if (string.IsNullOrEmpty(pessoaDestinatario.codigoMunicipio))
                {
                    MessageBox.Show("Destinatário sem Município/Cidade cadastrada. Verifique Cadastro.");
                    return null;
                }
                //Verifica se o Municipio está na base local, caso não esteja irá pesquisar-lo e retornar null
                var m = dicMunicipios.ListaTodosMunicipios.Any(x => x.codigoMunicipio == pessoaDestinatario.codigoMunicipio);
                if (m == false)
                {
                    dicMunicipios.BuscaMunicipios(pessoaDestinatario.codigoMunicipio);
                    MessageBox.Show("Município do Destinatário não carregado neste terminal.\n\nO município será carregado agora\n\nTente concluir novamente.");
                    return null;
                }
            }

            objNFE.idNaturezaOperacao = naturezaOperacao.idNaturezaOperacaoNFE;
            objNFE.descricaoNatureza = naturezaOperacao.descricao;
            // When aplicarValores is false, the nature's texts are not copied here, and further
            // down no CFOP, PIS or COFINS values are taken from it.
            if (naturezaOperacao.aplicarValores)
            {
                objNFE.informacoesContribuinte = naturezaOperacao.infoContribuinte;
                objNFE.informacoesFisco = naturezaOperacao.infoFisco;
            }

            // parametrosPadrao may be null. Every flag read from it below is guarded, so a null
            // means all of those options are off.
            ParametrosGerais parametrosPadrao = DicionariosCurrent.GetParametrosGeraisPadrao();
            // itm and k start at 1 and are not reset per pre-sale, so item numbers keep rising
            // across all pre-sales in the note.
            int itm = 1;
            int k = 1;

            foreach (var item in listaVendas)
            {
                // Reset for each pre-sale, and set again to the same value after the loop.
                objNFE.idTipoPagamentoNFE = 0;

                decimal descontoTotal = item.desconto;
                decimal acrescimoTotal = item.acrescimo;
                // Discount and surcharge become percentages of the pre-sale subtotal, rounded to 2
                // places. Example: discount 10 on subtotal 300 gives 3.33. A subtotal of zero
                // gives 0 for both percentages.
                decimal porcDesconto = item.subtotal != 0 ? decimal.Round(((descontoTotal * 100) / item.subtotal), 2) : 0;
                decimal porcAcrescimo = item.subtotal != 0 ? decimal.Round(((acrescimoTotal * 100) / item.subtotal), 2) : 0;
                // descontoRateio and acrescimoRateio sum the rounded shares already given to
                // earlier items of this pre-sale. i is the item's position within the pre-sale and
                // identifies the last item, which receives the remainder.
                decimal descontoRateio = 0;
                decimal acrescimoRateio = 0;
                int i = 0;

                // Only items whose idSituacoesItens is 1 enter the note. The query is deferred, so
                // each Count() below enumerates it again. A pre-sale with no such item adds
                // nothing.
                var itensPreVenda = item.ItensPreVenda.Where(x => x.idSituacoesItens == 1);

                // With outraOS on, the pre-sale level discount and surcharge are dropped. Only
                // each item's own desconto and acrescimo still reach the note.
                if (parametrosPadrao != null && parametrosPadrao.outraOS == true)
                {
                    descontoTotal = 0;
                    acrescimoTotal = 0;
                    porcDesconto = 0;
                    porcAcrescimo = 0;
                }

                foreach (var banana in itensPreVenda)
                {
                    // Products are matched by idProdutos against the caller's list only.
                    DraleRio.Models.Produtos produto = listaProdutos.FirstOrDefault(x => x.idProdutos == banana.idProdutos);

                    // A missing product starts a product sync and aborts the whole note,
                    // discarding items already built. The user has to run the generation again.
                    if (produto == null)
                    {
                        FentaNia.Helpers.Util.SincProdMesPassado();
                        MessageBox.Show("Produto " + banana.idProdutos + " não localizado na base local.\n\nO SISTEMA ATUALIZOU A BASE LOCAL AGORA...TENTE NOVAMENTE");
                        return null;
                    }

                    ItensNFE itemNota = new ItensNFE();
                    // idItensNFE is set from k and then overwritten with itm. Both counters
                    // advance once per added item, so the id and the item number end up equal.
                    itemNota.idItensNFE = k;
                    k++;
                    itemNota.idItensNFE = itm;
                    itemNota.item = itm;
                    itemNota.abateEstoque = true;
                    itemNota.finalizado = false;
                    itemNota.comercialIgualTributado = true;
                    itemNota.codigoNCM = produto.ProdutosBase.codigoNCM ?? "";
                    itemNota.idTipoProduto = banana.idTipoProduto;
                    itemNota.origemCadastro = 0;

                    // With gerarNotaKitProd, the supplier code from ProdutosBase replaces the
                    // pre-sale item's code. descricaoFornNota does the same for the description.
                    if (parametrosPadrao != null && parametrosPadrao.gerarNotaKitProd)
                    {
                        itemNota.codigoProduto = produto.ProdutosBase.codigoFornecedor;
                    }
                    else
                    {
                        itemNota.codigoProduto = banana.codigoProduto;
                    }

                    if (parametrosPadrao != null && parametrosPadrao.descricaoFornNota)
                    {
                        itemNota.descricaoProduto = produto.ProdutosBase.descricaoFornecedor;
                    }
                    else
                    {
                        itemNota.descricaoProduto = banana.descricao;
                    }

                    // When the company opts out, both EAN fields are blank. Otherwise a code is
                    // kept only if ExtraiNumeros finds exactly 13 digits in it, and the original
                    // string is stored as is. Any other length, or a null code, gives an empty
                    // string.
                    if (empresa != null && empresa.naoUsaEANNFe == true)
                    {
                        itemNota.codigoEANComercial = "";
                        itemNota.codigoEANTributada = "";
                    }
                    else
                    {
                        if (FentaNia.Helpers.Util.ExtraiNumeros(produto.ProdutosBase.codigoEAN??"").Length == 13)
                        {
                            itemNota.codigoEANComercial = produto.ProdutosBase.codigoEAN;
                        }
                        else
                        {
                            itemNota.codigoEANComercial = "";
                        }

                        if (FentaNia.Helpers.Util.ExtraiNumeros(produto.ProdutosBase.codigoEANTributado??"").Length == 13)
                        {
                            itemNota.codigoEANTributada = produto.ProdutosBase.codigoEANTributado;
                        }
                        else
                        {
                            itemNota.codigoEANTributada = "";
                        }
                    }

                    itemNota.unidadeComercial = produto.ProdutosBase.unidadeEstoque;

                    //Caso Código da Unidade Tributada esteja vazio, adota o codigo da Unidade Comercial
                    if (!string.IsNullOrEmpty(produto.ProdutosBase.codigoUnidadeTributada))
                    {
                        itemNota.unidadeTributada = produto.ProdutosBase.codigoUnidadeTributada;
                    }
                    else
                    {
                        itemNota.unidadeTributada = produto.ProdutosBase.unidadeEstoque;
                    }

                    // Both quantities come from the pre-sale item, which keeps commercial and
                    // taxable values identical as comercialIgualTributado states.
                    itemNota.quantidadeComercial = banana.quantidade;
                    itemNota.quantidadeTributada = banana.quantidade;

                    //Validação do valor caso aplique um acrescimo
                    decimal valorAcrescimoUnitario;

                    // An item surcharge is folded into the price. The total becomes quantity times
                    // unit price plus the surcharge, left unrounded, and the unit price is that
                    // total divided by quantity, rounded to 2 places. Example: 3 units at 10.00
                    // with surcharge 1.00 give total 31.00 and unit 10.33, so unit times quantity
                    // no longer equals the total.
                    if (banana.acrescimo > 0)
                    {
                        valorAcrescimoUnitario = (banana.quantidade * banana.valorUnitario) + banana.acrescimo;
                        itemNota.valorUnitarioComercial = decimal.Round(valorAcrescimoUnitario / banana.quantidade, 2);
                        itemNota.valorUnitarioTributado = decimal.Round(valorAcrescimoUnitario / banana.quantidade, 2);
                        itemNota.totalComercial = valorAcrescimoUnitario;
                        itemNota.totalTributado = valorAcrescimoUnitario;
                    }
                    else
                    {
                        // Without a surcharge, the unit price is copied as is and the total is
                        // quantity times price, rounded to 2 places.
                        itemNota.valorUnitarioComercial = banana.valorUnitario;
                        itemNota.valorUnitarioTributado = banana.valorUnitario;
                        itemNota.totalComercial = decimal.Round((banana.quantidade * banana.valorUnitario), 2);
                        itemNota.totalTributado = decimal.Round((banana.quantidade * banana.valorUnitario), 2);
                    }

                    //Validação do valor caso aplique um acrescimo no final
                    if (acrescimoTotal > 0)
                    {
                        // The last item gets the rest of the pre-sale surcharge: the total minus
                        // the shares of earlier items, so all shares add up to acrescimoTotal
                        // exactly. Earlier items get totalComercial times porcAcrescimo over 100,
                        // rounded to 2 places. The share goes to totalOutrasDespesas, not into the
                        // price.
                        if (i == itensPreVenda.Count() - 1)
                        {
                            decimal acrescimoFinal;
                            acrescimoFinal = acrescimoTotal - acrescimoRateio;

                            itemNota.totalOutrasDespesas = acrescimoFinal;
                        }
                        else
                        {
                            decimal acrescimoBase;
                            acrescimoBase = decimal.Round(((itemNota.totalComercial * porcAcrescimo) / 100), 2);

                            itemNota.totalOutrasDespesas = acrescimoBase;
                            acrescimoRateio += acrescimoBase;
                        }
                    }

                    // The item's own discount is the starting value; any pre-sale discount share
                    // is added on top of it below.
                    itemNota.totalDesconto = banana.desconto;

                    //Validação do valor caso aplique um desconto no final
                    if (descontoTotal > 0)
                    {
                        // Same split as the surcharge. Example: discount 10 on subtotal 300 is
                        // 3.33 percent, so three items of 100.00 get 3.33, 3.33 and then 10 - 6.66
                        // = 3.34.
                        if (i == itensPreVenda.Count() - 1)
                        {
                            decimal descontoFinal;
                            descontoFinal = descontoTotal - descontoRateio;

                            itemNota.totalDesconto = banana.desconto + descontoFinal;
                        }
                        else
                        {
                            decimal descontoBase;
                            descontoBase = decimal.Round(((itemNota.totalComercial * porcDesconto) / 100), 2);

                            itemNota.totalDesconto = banana.desconto + descontoBase;
                            descontoRateio += descontoBase;
                        }
                    }

                    //Valores definidos pela natureza da operação
                    itemNota.contabilizarTotal = true;

                    // Only when aplicarValores is set does the nature supply CFOP, PIS and COFINS.
                    // Otherwise these item fields keep the values of a new ItensNFE, and the tax
                    // calculations below depend on those values.
                    if (naturezaOperacao.aplicarValores)
                    {
                        //Validação da aplicação do ST
                        if (!string.IsNullOrEmpty(naturezaOperacao.codigoCFOPST) && produto.ProdutosICMS != null && produto.ProdutosICMS.codigoSituacaoTributariaICMS == "500")
                        {
                            // The ST CFOP is used only when the nature has one and the product's
                            // ICMS situation code is exactly "500". A product without ICMS data
                            // gets the normal CFOP.
                            itemNota.codigoCFOP = naturezaOperacao.codigoCFOPST;
                        }
                        else
                        {
                            itemNota.codigoCFOP = naturezaOperacao.codigoCFOP;
                        }
                        
                        // Nullable nature fields are copied only when set, so a missing one leaves
                        // the item's field unchanged. tipoCalculoCOFINS and tipoCalculoPIS are the
                        // exceptions: they get -1, so the rate-based calculations below are
                        // skipped for them.
                        if (naturezaOperacao.codigoSituacaoTributariaCOFINS != null)
                        {
                            itemNota.codigoSituacaoTributariaCOFINS = (int)naturezaOperacao.codigoSituacaoTributariaCOFINS;
                        }

                        if (naturezaOperacao.aliquotaCOFINS != null)
                        {
                            itemNota.aliquotaCOFINS = naturezaOperacao.aliquotaCOFINS;
                        }

                        if (naturezaOperacao.tipoCalculoCOFINS != null)
                        {
                            itemNota.tipoCalculoCOFINS = (int)naturezaOperacao.tipoCalculoCOFINS;
                        }
                        else
                        {
                            itemNota.tipoCalculoCOFINS = -1; // -1=Null (Não informado)
                        }

                        if (naturezaOperacao.aliquotaCOFINSST != null)
                        {
                            itemNota.aliquotaCOFINSST = naturezaOperacao.aliquotaCOFINSST;
                        }

                        if (naturezaOperacao.tipoCalculoCOFINSST != null)
                        {
                            itemNota.tipoCalculoCOFINSST = naturezaOperacao.tipoCalculoCOFINSST;
                        }

                        if (naturezaOperacao.codigoSituacaoTributariaPIS != null)
                        {
                            itemNota.codigoSituacaoTributariaPIS = (int)naturezaOperacao.codigoSituacaoTributariaPIS;
                        }

                        if (naturezaOperacao.aliquotaPIS != null)
                        {
                            itemNota.aliquotaPIS = naturezaOperacao.aliquotaPIS;
                        }

                        if (naturezaOperacao.tipoCalculoPIS != null)
                        {
                            itemNota.tipoCalculoPIS = (int)naturezaOperacao.tipoCalculoPIS;
                        }
                        else
                        {
                            itemNota.tipoCalculoPIS = -1; // -1=Null (Não informado)
                        }

                        if (naturezaOperacao.aliquotaPISST != null)
                        {
                            itemNota.aliquotaPISST = naturezaOperacao.aliquotaPISST;
                        }

                        if (naturezaOperacao.tipoCalculoPISST != null)
                        {
                            itemNota.tipoCalculoPISST = naturezaOperacao.tipoCalculoPISST;
                        }
                    }

                    // COFINS is computed by rate when its type is 0. The base is the item total
                    // after its full discount, and a null operand gives 0.
                    if (itemNota.tipoCalculoCOFINS == 0) //Operação Aritmética / Alíquota
                    {
                        itemNota.baseCalculoCOFINS = itemNota.totalComercial - itemNota.totalDesconto;
                        // divisorPercentual is 100, so rates are percentages. Example: base 90.00 at 7.6 gives
                        // 6.84.
                        decimal valorCOFINS = ((itemNota.baseCalculoCOFINS * itemNota.aliquotaCOFINS) / divisorPercentual) ?? 0;
                        itemNota.valorCOFINS = decimal.Round(valorCOFINS, 2);
                    }

                    // COFINS-ST is computed when its type is 1, on the total before discount, and
                    // the result is not rounded.
                    if (itemNota.tipoCalculoCOFINSST == 1) //Operação Aritmética / Alíquota
                    {
                        itemNota.baseCalculoCOFINSST = itemNota.totalComercial;
                        itemNota.valorCOFINSST = (itemNota.baseCalculoCOFINSST * itemNota.aliquotaCOFINSST) / divisorPercentual;
                    }

                    // PIS mirrors COFINS: type 0, base after discount, rounded to 2 places.
                    // Example: base 90.00 at 1.65 gives 1.485, which decimal.Round turns into 1.48
                    // because by default it rounds halves to even.
                    if (itemNota.tipoCalculoPIS == 0) //Operação Aritmética / Alíquota
                    {
                        itemNota.baseCalculoPIS = itemNota.totalComercial - itemNota.totalDesconto;
                        decimal valorPIS = ((itemNota.baseCalculoPIS * itemNota.aliquotaPIS) / divisorPercentual) ?? 0;
                        itemNota.valorPIS = decimal.Round(valorPIS, 2);
                    }

                    // PIS-ST mirrors COFINS-ST: type 1, base before discount, result left
                    // unrounded.
                    if (itemNota.tipoCalculoPISST == 1) //Operação Aritmética / Alíquota
                    {
                        itemNota.baseCalculoPISST = itemNota.totalComercial;
                        itemNota.valorPISST = (itemNota.baseCalculoPISST * itemNota.aliquotaPISST) / divisorPercentual;
                    }

                    itemNota.EXTIPI = produto.EXTIPI;

                    //Definição da Tributação ICMS
                    if (produto.ProdutosICMS != null)
                    {
                        // ICMS data comes from the product, not the nature; without ProdutosICMS
                        // the item carries no ICMS fields at all.
                        itemNota.codigoRegimeTributarioProd = produto.ProdutosICMS.codigoRegimeTributarioProd;
                        itemNota.idOrigemICMS = produto.ProdutosICMS.idOrigemICMS;

                        itemNota.codigoSituacaoTributariaICMS = produto.ProdutosICMS.codigoSituacaoTributariaICMS;

                        // A 2-character situation code gets ICMS computed on the total after
                        // discount, rounded to 2 places; for example, base 90.00 at 18 gives
                        // 16.20. A 3-character code only records the rate as the credit rate. Any
                        // other length computes nothing.
                        if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                        {
                            if (produto.ProdutosICMS.aliquota != null)
                            {
                                itemNota.baseCalculoICMS = itemNota.totalComercial - itemNota.totalDesconto;
                                itemNota.aliquotaICMS = produto.ProdutosICMS.aliquota;
                                decimal valorICMS = ((decimal)itemNota.aliquotaICMS * (decimal)itemNota.baseCalculoICMS) / divisorPercentual;
                                itemNota.valorICMS = decimal.Round(valorICMS, 2);
                            }                             
                        }

                        if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                        {
                            if (produto.ProdutosICMS.aliquota != null)
                            {
                                itemNota.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquota;
                            }
                        }

                        itemNota.codigoUFICMS = produto.ProdutosICMS.codigoUF;
                        itemNota.calculoCreditoICMS = produto.ProdutosICMS.calculoCredito;
                        itemNota.reducaoBaseCalcICMS = produto.ProdutosICMS.reducaoBaseCalculo;
                        itemNota.reducaoBaseCalcICMSST = produto.ProdutosICMS.reducaoBaseCalculoST;
                        itemNota.margemValorAdicionadoICMSST = produto.ProdutosICMS.margemValorAdicICMSST;
                        // A product-level aliquotaAplicadaCalcCred overrides the credit rate set
                        // above for 3-character codes. When it is null, the earlier value stays.
                        itemNota.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquotaAplicadaCalcCred ?? itemNota.aliquotaAplicadaCalculoCreditoICMS;
                        itemNota.codigoModalidadeBaseCalculoICMS = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                        itemNota.codigoModalidadeBaseCalculoICMSST = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    }

                    //Definição da Tributação ISSQN
                    if (produto.ProdutosISSQN != null)
                    {
                        // ISSQN uses the total before discount, and its value is left unrounded.
                        itemNota.baseCalculoISSQN = itemNota.totalComercial;
                        itemNota.aliquotaISSQN = produto.ProdutosISSQN.aliquota;
                        decimal? valorISSQN = (itemNota.baseCalculoISSQN * itemNota.aliquotaISSQN) / divisorPercentual;
                        itemNota.valorISSQN = valorISSQN;

                        itemNota.codigoTributacaoISSQN = produto.ProdutosISSQN.codigoTributacaoISSQN;
                        itemNota.codigoServicosISSQN = produto.ProdutosISSQN.codigoServicosISSQN;
                    }

                    itemNota.cest = produto.cest ?? "";
                    itemNota.impostoIBPT = produto.impostoIBPT;

                    //Calcula o Valor do IBPT
                    if (produto.impostoIBPT != null)
                    {
                        // impostoIBPT is a percentage of the item total before discount. Example:
                        // total 50.00 at 13.45 gives 6.725, stored as 6.72 under
                        // round-half-to-even.
                        decimal calculoIcmsIBPT = ((produto.impostoIBPT ?? 0) / 100);
                        decimal calculoIcmsTotalProd = itemNota.totalComercial * calculoIcmsIBPT;
                        itemNota.vTotTrib = decimal.Round(calculoIcmsTotalProd, 2);
                    }

                    // i and itm advance only after the item is added. i then counts this
                    // pre-sale's items, and itm holds the number for the next item.
                    objNFE.ItensNFE.Add(itemNota);
                    itm++;
                    i++;
                }
            }

            objNFE.idTipoPagamentoNFE = 0;
            // A single payment is added only when none exist yet. Its value is read from totalNota
            // before CalcularTotaisNota runs, which then sets the single payment to the total. A
            // null fPag throws here. A null form of payment defaults to 1.
            if (!objNFE.PagamentosNFCe.Any())
            {
                PagamentosNFCe pagamento = new PagamentosNFCe() { valorPago = objNFE.totalNota };
                pagamento.idFormaPagamentoNFCe = fPag.idFormaPagamentoNFCe ?? 1;
                objNFE.PagamentosNFCe.Add(pagamento);
            }

            NFeUtil.CalcularTotaisNota(objNFE, false);

            return objNFE;
        }

    }
}
