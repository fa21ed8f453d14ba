/*
 * Applies the effects of a sale document to stock and to the records tied to it, or reverses them.
 * Those records are product stock per item (directly or through product composition), serial
 * numbers, customer plans, a monthly control of totals by fiscal document and payment kind, the
 * customer account with its excess credit and receivables, a linked return, an order service and
 * its inputs balance, and a bonus ledger. A single method first works out from the removal flag
 * and the sale's situation whether to apply or undo. It then walks these sections in order, and
 * each section reads that decision. The method never calls SaveChanges on the caller's context;
 * only a few lookup or ledger rows are written through separate contexts and saved on the spot.
 */
#region

using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using DraleRio.Models;
using SiLib.Helpers;
using SiLibUtil.Helpers;
using Util = SiLibUtil.Helpers.Util;

#endregion

namespace SiLib
{
    public partial class EstoqueLib
    {
        /// <summary>
        /// Applies or undoes one sale. removendo, together with the sale's situation and id, picks
        /// the direction; every later section then branches on it. All tracked changes go through
        /// ObjectContext, which this method does not save, except the cash-control, movement-type
        /// and bonus rows that are saved through their own contexts.
        /// </summary>
        public static void AtualizaEstoqueVenda(CupomFiscalVenda cupomFiscalVenda, DadosEntities ObjectContext, bool removendo)
        {
            // Direction for every section below: 1 applies the sale's effects, 0 reverses them,
            // and 2 remains when no case below matches. Traces: removing with situation 1 gives 0,
            // and removing with any other situation gives 1. Not removing with situation 1 gives
            // 1; with another situation and an id above 0 it gives 0; with another situation and
            // an id of 0 or less it stays 2.
            int tipoAtualizacao = 2;

            if (removendo)
            {
                if (cupomFiscalVenda.idSituacoesItens == 1)
                {
                    tipoAtualizacao = 0;
                }

                if (cupomFiscalVenda.idSituacoesItens != 1)
                {
                    tipoAtualizacao = 1;
                }
            }
            else
            {
                if (cupomFiscalVenda.idSituacoesItens == 1)
                {
                    tipoAtualizacao = 1;
                }

                // The id test means a sale with no stored id is never given 0. Such a sale keeps
                // 2, and with 2 the serial, plan, cash-control and bonus branches write no
                // movement.
                if (cupomFiscalVenda.idSituacoesItens != 1 && cupomFiscalVenda.idCupomFiscalVenda > 0)
                {
                    tipoAtualizacao = 0;
                }
            }

            // First default parameters row, which may be null. The item loop checks it before
            // reading flags, while the composition, return and bonus sections run their own query
            // for it.
            var parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);

            // Only items whose own situation is 1 move stock, serials or plans. The sale's
            // situation is not tested here, so the effect on each item comes entirely from
            // tipoAtualizacao.
            foreach (var item in cupomFiscalVenda.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1))
            {
                // With the generic order-service option on and a generic order-service idu on the
                // sale, the item is passed over: no stock, serial or plan change is made for it.
                if (parametrosGerais != null && parametrosGerais.outraOSGenerica && !string.IsNullOrEmpty(cupomFiscalVenda.iduOrdemServicoGenerica))
                {
                }
                else
                {
                    Produtos produto = null;
                    // The product that stands for the sold item is resolved by the helper from the
                    // item's product id and the default parameters; every step below works on this
                    // product, not on the item's raw id.
                    produto = ProdutosUtil.GetProdutoDuplicadoPrincipal(null, null, item.idProdutos, parametrosGerais, ObjectContext);

                    // With merged stock discounting on, stock is taken from the product whose code
                    // equals codigoProdutoEstoque. When no product has that code, the sold product
                    // is kept.
                    if (!string.IsNullOrEmpty(produto.codigoProdutoEstoque) && parametrosGerais != null && parametrosGerais.abaterEstoqueSaidaMesclado)
                    {
                        // Matching is by ProdutosBase.codigo, and the first match is taken when
                        // several products share the code. The loaded includes come with the
                        // replacement product.
                        produto = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS")
                                               .Include("ProdutosEstoque").Include("ProdutosFornecedorIPI")
                                               .FirstOrDefault(it => it.ProdutosBase.codigo == produto.codigoProdutoEstoque) ?? produto;
                    }

                    // The last-sale date is stamped on the product whose stock moves, which after
                    // the swap above may differ from the sold product. It is set on reversals as
                    // well.
                    produto.dataUltVenda = DateTime.Now;
                    // Quantity comes from ObtemQuantidadeVendaProd using the item and the resolved
                    // product. It is moved as is for a plain product and serves as a multiplier
                    // for each component.
                    decimal quantidade = ObtemQuantidadeVendaProd(item, produto);

                    // A composed product moves stock on its components only; the composed product
                    // itself is not passed to AlterarEstoqueVenda.
                    if (produto.usaComposicaoProdutos)
                    {
                        // Components are the ComposicaoProdutos rows whose origin is the resolved
                        // product, with each component's base and stock data included. An empty
                        // set moves no stock at all for this item.
                        var composicaoProdutos = ObjectContext.ComposicaoProdutos.Include("Produtos").Include("Produtos.ProdutosBase").Include("Produtos.ProdutosEstoque").Where(it => it.idProdutosOrigem == produto.idProdutos);

                        // Repeats the default-parameters query for the component loop; only
                        // outraOS is read from it.
                        var parametrosGerais2 = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
                        foreach (var composicao in composicaoProdutos)
                        {
                            if (parametrosGerais2 != null && parametrosGerais2.outraOS)
                            {
                                var idClienteComposicao = cupomFiscalVenda.idClientes;
                                // With outraOS on, VerificaEtoqueComposicaoSeloAgua picks the
                                // component product to move from the sale's client (0 when the
                                // sale has none), the composition row and the parameters, instead
                                // of composicao.Produtos.
                                var produtoComposicao = VerificaEtoqueComposicaoSeloAgua(idClienteComposicao ?? 0,
                                                                                         composicao, parametrosGerais2, ObjectContext);
                                // Component amount is the per-unit amount times the sold quantity:
                                // a component of 2 per unit in a sale of 3 moves 6.
                                var quantidadeComposicao = composicao.quantidade*quantidade;

                                // On this path the label names the chosen component's code,
                                // whereas the other path names the parent product's code.
                                AlterarEstoqueVenda(cupomFiscalVenda, ObjectContext, tipoAtualizacao, quantidadeComposicao, produtoComposicao,
                                                    " (COMPOSICAO " + produtoComposicao.ProdutosBase.codigo + ")");
                            }
                            else
                            {
                                var quantidadeComposicao = composicao.quantidade * quantidade;

                                // Moves the component's own product, with a label carrying the
                                // parent product's code.
                                AlterarEstoqueVenda(cupomFiscalVenda, ObjectContext, tipoAtualizacao, quantidadeComposicao, composicao.Produtos,
                                                    " (COMPOSICAO " + produto.ProdutosBase.codigo + ")");
                            }
                        }
                    }
                    else
                    {
                        // Plain product: the whole quantity moves on the resolved product, with an
                        // empty label.
                        AlterarEstoqueVenda(cupomFiscalVenda, ObjectContext, tipoAtualizacao, quantidade, produto, "");
                    }

                    // Serial handling depends only on direction; with 2, only the update date of
                    // each serial changes.
                    if (item.ItensCupomFiscalSeriais.Any())
                    {
                        foreach (var itemSerial in item.ItensCupomFiscalSeriais)
                        {
                            // Each serial is fetched by id through the caller's context, so its
                            // changes are tracked and saved with the rest.
                            var prodSerial = ObjectContext.ProdutosSeriais.FirstOrDefault(it => it.idProdutosSeriais == itemSerial.idProdutosSeriais);

                            if (tipoAtualizacao == 1)
                            {
                                prodSerial.disponivel = false;
                                // The serial is marked taken and tied to the sale's idu, not to
                                // the item's.
                                prodSerial.iduItensCupomFiscal = cupomFiscalVenda.idu;
                            }
                            else
                                if (tipoAtualizacao == 0)
                                {
                                    prodSerial.disponivel = true;
                                    // Reversal frees the serial and clears the link that the sale
                                    // set.
                                    prodSerial.iduItensCupomFiscal = null;
                                }

                            prodSerial.dataUltUpdate = DateTime.Now;
                        }
                    }

                    // Reduces to: the sale has a client, and the item either names a plan or is
                    // already linked to a customer plan by id or idu. An item with idPlanos set
                    // and no link leads to a new plan; an item with a link leads to a renewal.
                    if (cupomFiscalVenda.idClientes != null &&
                        ((item.idPlanosPessoa == null &&
                          string.IsNullOrEmpty(item.iduPessoaPlanos) &&
                          item.idPlanos != null) ||
                         (item.idPlanosPessoa != null || !string.IsNullOrEmpty(item.iduPessoaPlanos))))
                    {
                        //INSERE PLANO
                        if (tipoAtualizacao == 1)
                        {
                            // No link yet, so a new customer plan is built from the plan named on
                            // the item.
                            if (item.idPlanosPessoa == null && string.IsNullOrEmpty(item.iduPessoaPlanos))
                            {
                                // The plan template supplies the duration, grace months and
                                // weekdays that are copied onto the new row.
                                var planoPessoa = ObjectContext.Planos.FirstOrDefault(IT => IT.idPlanos == item.idPlanos);

                                DateTime dataVencimadoPlano = DateTime.Now;
                                // An explicit plan expiry on the item wins; otherwise the plan's
                                // days or months are added to now.
                                if (item.dataValidadePlano != null)
                                {
                                    dataVencimadoPlano = item.dataValidadePlano.Value;
                                }
                                else
                                    if (planoPessoa.usarDias)
                                    {
                                        // Example: with usarDias on and qtdDias 30, a plan sold
                                        // now expires 30 days from now; with usarDias off and
                                        // qtdMeses 6, it expires six months from now.
                                        dataVencimadoPlano = dataVencimadoPlano.AddDays(planoPessoa.qtdDias);
                                    }
                                    else
                                    {
                                        dataVencimadoPlano = dataVencimadoPlano.AddMonths(planoPessoa.qtdMeses);
                                    }

                                PlanosPessoa pp = new PlanosPessoa {ativo = true, carenciaMeses = planoPessoa.carenciaMeses, dataCadastro = DateTime.Now};
                                // Start is the item's start date when one is given, otherwise now.
                                pp.dataInicio = item.dataInicioPlano == null ? DateTime.Now : (item.dataInicioPlano ?? DateTime.Now);
                                pp.dataFim = dataVencimadoPlano;
                                pp.diasSemana = planoPessoa.diasSemana;
                                pp.idPessoa = cupomFiscalVenda.idClientes.Value;
                                pp.idPlanos = planoPessoa.idPlanos;
                                pp.qtdDias = planoPessoa.qtdDias;
                                pp.qtdMeses = planoPessoa.qtdMeses;
                                // The new plan is marked as paid and valued at the item's net
                                // total.
                                pp.valorPago = "PAGO";
                                pp.valor = item.valorTotalLiquido;
                                pp.idu = Util.GetIDU();
                                // The new plan's idu is written back to the item, because the
                                // reversal branch below finds the plan only by this idu.
                                item.iduPessoaPlanos = pp.idu;

                                // Added to the caller's context, so it is stored only when that
                                // context is saved.
                                ObjectContext.PlanosPessoa.AddObject(pp);
                            }
                            else
                            {
                                // Renewal finds the customer plan by the item's plan id or idu,
                                // whichever matches first. When no row matches, the renewal does
                                // nothing.
                                var idPlanosPessoa = ObjectContext.PlanosPessoa.FirstOrDefault(it => it.idPlanosPessoa == item.idPlanosPessoa || it.idu == item.iduPessoaPlanos);

                                if (idPlanosPessoa != null)
                                {
                                    idPlanosPessoa.dataRenovacao = DateTime.Now;

                                    // An explicit expiry on the item replaces the end date
                                    // outright.
                                    if (item.dataValidadePlano != null && item.dataValidadePlano != null)
                                    {
                                        idPlanosPessoa.dataFim = item.dataValidadePlano.Value;
                                    }
                                    else
                                    {
                                        // Otherwise the end date is pushed forward from its
                                        // current value, not from now: a plan ending in 5 days
                                        // with qtdDias 30 then ends in 35 days. qtdDias above 0
                                        // selects days; otherwise qtdMeses months are added.
                                        if (idPlanosPessoa.qtdDias > 0)
                                        {
                                            idPlanosPessoa.dataFim = idPlanosPessoa.dataFim.AddDays(idPlanosPessoa.qtdDias);
                                        }
                                        else
                                        {
                                            idPlanosPessoa.dataFim = idPlanosPessoa.dataFim.AddMonths(idPlanosPessoa.qtdMeses);
                                        }
                                    }
                                }
                            }
                        }
                        else
                            if (tipoAtualizacao == 0)
                            {
                                // Reversal acts only on plans linked by idu; an item linked only
                                // by idPlanosPessoa is left alone.
                                if (!string.IsNullOrEmpty(item.iduPessoaPlanos))
                                {
                                    var idPlanosPessoa = ObjectContext.PlanosPessoa.FirstOrDefault(it => it.idu == item.iduPessoaPlanos);
                                    if (idPlanosPessoa != null)
                                    {
                                        // The plan is switched off and marked as reversed; its end
                                        // date and any extension from a renewal stay as they are.
                                        idPlanosPessoa.ativo = false;
                                        idPlanosPessoa.valorPago = "EXTORNADO";
                                    }
                                }
                            }
                    }
                }
            }

            // Monthly tracking of sale totals, split by whether a fiscal document was issued and
            // by payment kind. It runs only when printInteligenteCupom is on.
            if (cupomFiscalVenda != null && parametrosGerais != null && parametrosGerais.printInteligenteCupom)
            {
                int mes = DateTime.Now.Month;
                int ano = DateTime.Now.Year;

                // One control row per month and year of the current clock, not of the sale's date.
                var dinheiroCupomControle = ObjectContext.DinheiroCupomControle.FirstOrDefault(it => it.mes == mes && it.ano == ano);

                if (dinheiroCupomControle == null)
                {
                    dinheiroCupomControle = new DinheiroCupomControle
                    {
                        mes = mes,
                        ano = ano,
                        saldoDinheiroCupom = 0M,
                        saldoCartaoCupom = 0M,
                        saldoSemCupomCartao = 0M,
                        saldoSemCupomDinheiro = 0M,
                        saldo = 0M,
                        limiteDiario = 0M,
                        limiteMensal = 0M,
                        limiteAnual = 0M,
                        saldoCartaoAno = 0M,
                        saldoDinheiroAno = 0M,
                        saldoSemCupomAno = 0M
                    };

                    // A missing row is saved at once through its own context and then read back
                    // through the caller's context, so that the balance and item changes below are
                    // tracked there.
                    var dadosEntities = new DadosEntities();
                    dadosEntities.DinheiroCupomControle.AddObject(dinheiroCupomControle);
                    dadosEntities.SaveChanges();

                    dinheiroCupomControle = ObjectContext.DinheiroCupomControle.FirstOrDefault(it => it.mes == mes && it.ano == ano);
                }

                if (tipoAtualizacao == 1)
                {
                    // A fiscal document counts as issued when COO is above 0, or when chaveNFe is
                    // filled and differs from "0".
                    if (cupomFiscalVenda.COO > 0 || (!string.IsNullOrEmpty(cupomFiscalVenda.chaveNFe) && cupomFiscalVenda.chaveNFe != "0"))
                    {
                        // For issued documents, the bucket depends on whether any payment has
                        // gerarCupomFiscal true. If none does, the amount goes to
                        // saldoDinheiroCupom; otherwise it goes to saldoCartaoCupom.
                        if (!cupomFiscalVenda.PagamentosCupomFiscal.Any(it => it.gerarCupomFiscal.Equals(true)))
                        {
                            dinheiroCupomControle.saldoDinheiroCupom += cupomFiscalVenda.valorTotalLiquido;
                            // Each addition also records an item row carrying the sale's idu and a
                            // single true flag naming the bucket; the reversal below looks this
                            // row up by idu.
                            dinheiroCupomControle.ItensDinheiroCupomControle.Add(new ItensDinheiroCupomControle
                            {
                                dataMovimento = DateTime.Now,
                                cupomDinheiro = true,
                                cupomCartao = false,
                                semCupomDinheiro = false,
                                semCupomCartao = false,
                                valor = cupomFiscalVenda.valorTotalLiquido,
                                iduCupom = cupomFiscalVenda.idu
                            });
                        }
                        else
                        {
                            dinheiroCupomControle.saldoCartaoCupom += cupomFiscalVenda.valorTotalLiquido;
                            dinheiroCupomControle.ItensDinheiroCupomControle.Add(new ItensDinheiroCupomControle
                            {
                                dataMovimento = DateTime.Now,
                                cupomDinheiro = false,
                                cupomCartao = true,
                                semCupomDinheiro = false,
                                semCupomCartao = false,
                                valor = cupomFiscalVenda.valorTotalLiquido,
                                iduCupom = cupomFiscalVenda.idu
                            });
                        }
                    }
                    else
                    {
                        // Without a document, the same payment test picks between the no-document
                        // card and cash balances. Example: a sale of 50.00 with no COO or key and
                        // one payment flagged gerarCupomFiscal adds 50.00 to saldoSemCupomCartao.
                        if (cupomFiscalVenda.PagamentosCupomFiscal.Any(it => it.gerarCupomFiscal.Equals(true)))
                        {
                            dinheiroCupomControle.saldoSemCupomCartao += cupomFiscalVenda.valorTotalLiquido;
                            dinheiroCupomControle.ItensDinheiroCupomControle.Add(new ItensDinheiroCupomControle
                            {
                                dataMovimento = DateTime.Now,
                                cupomDinheiro = false,
                                cupomCartao = false,
                                semCupomDinheiro = false,
                                semCupomCartao = true,
                                valor = cupomFiscalVenda.valorTotalLiquido,
                                iduCupom = cupomFiscalVenda.idu
                            });
                        }
                        else
                        {
                            dinheiroCupomControle.saldoSemCupomDinheiro += cupomFiscalVenda.valorTotalLiquido;
                            dinheiroCupomControle.ItensDinheiroCupomControle.Add(new ItensDinheiroCupomControle
                            {
                                dataMovimento = DateTime.Now,
                                cupomDinheiro = false,
                                cupomCartao = false,
                                semCupomDinheiro = true,
                                semCupomCartao = false,
                                valor = cupomFiscalVenda.valorTotalLiquido,
                                iduCupom = cupomFiscalVenda.idu
                            });
                        }
                    }
                }
                else
                    if (tipoAtualizacao == 0)
                    {
                        // On reversal, sales with an issued document leave the balances and item
                        // rows as they are, since both inner branches are empty.
                        if (cupomFiscalVenda.COO > 0 || (!string.IsNullOrEmpty(cupomFiscalVenda.chaveNFe) && cupomFiscalVenda.chaveNFe != "0"))
                        {
                            if (!cupomFiscalVenda.PagamentosCupomFiscal.Any(it => it.gerarCupomFiscal.Equals(true)))
                            {
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                            if (cupomFiscalVenda.PagamentosCupomFiscal.Any(it => it.gerarCupomFiscal.Equals(true)))
                            {
                                // For a sale without a document, the matching balance drops by the
                                // net total, and the first item row carrying the sale's idu is
                                // deleted when one exists.
                                dinheiroCupomControle.saldoSemCupomCartao -= cupomFiscalVenda.valorTotalLiquido;
                                var itemDinCupCon =
                                    ObjectContext.ItensDinheiroCupomControle.FirstOrDefault(it => it.iduCupom == cupomFiscalVenda.idu);

                                if (itemDinCupCon != null)
                                {
                                    ObjectContext.DeleteObject(itemDinCupCon);
                                }
                            }
                            else
                            {
                                dinheiroCupomControle.saldoSemCupomDinheiro -= cupomFiscalVenda.valorTotalLiquido;
                                var itemDinCupCon =
                                    ObjectContext.ItensDinheiroCupomControle.FirstOrDefault(it => it.iduCupom == cupomFiscalVenda.idu);

                                if (itemDinCupCon != null)
                                {
                                    ObjectContext.DeleteObject(itemDinCupCon);
                                }
                            }
                        }

                        if (cupomFiscalVenda != null)
                        {
                            // Reversals under printInteligenteCupom also call
                            // EnviaWhatsRemoverVenda with the sale and the context; the call is
                            // not made when the option is off.
                            WhatsAppLib.EnviaWhatsRemoverVenda(cupomFiscalVenda, ObjectContext);
                        }
                    }
            }

            // Holds the idTipoContaCliente of the latest payment that posted to the customer
            // account. Receivables created later in the loop copy it, so a receivable created
            // before any such payment gets 0.
            int idPlanoConta = 0;

            // Customer-side effects run only for a client id that is neither null nor 0.
            if ((cupomFiscalVenda.idClientes != null) && (cupomFiscalVenda.idClientes != 0))
            {
                var pessoaUpdate = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == cupomFiscalVenda.idClientes);

                if (pessoaUpdate != null)
                {
                    // The last-purchase date is stamped on reversals as well.
                    pessoaUpdate.dataUltCompra = DateTime.Now;
                }

                // Account row of the client, obtained from ObtemPessoaConta; the movements and
                // totals below are added to it.
                var pessoaConta = ObtemPessoaConta(cupomFiscalVenda.idClientes.Value, ObjectContext);

                var formasPagamento = ObjectContext.FormaPagamento;

                // Only the first company row's outroReciboBoleto is read; with no company row it
                // stays false and parcelas stays 0.
                var empresas = ObjectContext.Empresas.FirstOrDefault();
                bool outroReciboBoleto = false;
                int parcelas = 0;
                if (empresas != null)
                {
                    outroReciboBoleto = empresas.outroReciboBoleto;
                }

                if (outroReciboBoleto)
                {
                    //ve quantos pagamentos tem o boleto
                    if (cupomFiscalVenda.PagamentosCupomFiscal.Any(it => it.dataReferencia != null))
                    {
                        // parcelas counts the payments that have a reference date; for instance,
                        // three dated payments give 3.
                        parcelas =
                            cupomFiscalVenda.PagamentosCupomFiscal.Where(it => it.dataReferencia != null)
                                            .Count();
                    }
                }

                // Numbering counter for receivables. It advances only when a receivable is
                // created.
                int counter = 1;

                foreach (var itemPag in cupomFiscalVenda.PagamentosCupomFiscal)
                {
                    var formaPagamento =
                        formasPagamento.FirstOrDefault(it => it.idFormaPagamento == itemPag.idFormaPagamento);

                    if (formaPagamento == null)
                    {
                        // A payment whose form is not found is skipped for every part of the loop,
                        // including excess credit and receivables.
                        continue;
                    }

                    // A positive idTipoContaCliente posts the payment to the customer account.
                    // Values 1 and 2 pick which total grows, and reversal swaps them.
                    if (formaPagamento.idTipoContaCliente > 0)
                    {
                        idPlanoConta = formaPagamento.idTipoContaCliente;
                        // The movement row is created and attached for any direction; observacao
                        // and credito are set only for 1 and 0.
                        MovimentoContaPessoa mcp = new MovimentoContaPessoa {dataMovimento = DateTime.Now, valor = itemPag.valorPago, idCupomFiscalVenda = cupomFiscalVenda.idCupomFiscalVenda};
                        if (cupomFiscalVenda.idOperador != 0)
                        {
                            // An operator id of 0 leaves idOperador unset, while the operator name
                            // is always copied.
                            mcp.idOperador = cupomFiscalVenda.idOperador;
                        }

                        mcp.operador = cupomFiscalVenda.operador;
                        pessoaConta.MovimentoContaPessoa.Add(mcp);

                        if (tipoAtualizacao == 1)
                        {
                            mcp.observacao = "Compra no cupom " + cupomFiscalVenda.idu + " na ECF " + cupomFiscalVenda.idECF;

                            if (formaPagamento.idTipoContaCliente == 1)
                            {
                                // Applying adds type 1 payments to credits and type 2 payments to
                                // debits.
                                pessoaConta.totalCreditos += itemPag.valorPago;
                                mcp.credito = true;
                            }
                            else
                                if (formaPagamento.idTipoContaCliente == 2)
                                {
                                    pessoaConta.totalDebitos += itemPag.valorPago;
                                    mcp.credito = false;
                                }
                        }
                        else
                            if (tipoAtualizacao == 0)
                            {
                                mcp.observacao = "Estorno compra cupom " + cupomFiscalVenda.idu + " na ECF " + cupomFiscalVenda.idECF;

                                if (formaPagamento.idTipoContaCliente == 1)
                                {
                                    // Reversal books the opposite side rather than subtracting: a
                                    // type 1 payment of 25 adds 25 to debits.
                                    pessoaConta.totalDebitos += itemPag.valorPago;
                                    mcp.credito = false;
                                }
                                else
                                    if (formaPagamento.idTipoContaCliente == 2)
                                    {
                                        pessoaConta.totalCreditos += itemPag.valorPago;
                                        mcp.credito = true;
                                    }
                            }

                        // The balance is recomputed from both totals after each posting. With
                        // credits 100 and debits 40, reversing a type 1 payment of 25 gives debits
                        // 65 and a saldo of 35.
                        pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                    }

                    //atualiza as dividas de execesso
                    if (itemPag.debCreditoPessoa)
                    {
                        // A payment flagged debCreditoPessoa draws on the client's CreditosPessoa
                        // row, which is created with the client id when absent.
                        var execessoCliente =
                            ObjectContext.CreditosPessoa.FirstOrDefault(
                                                                        it =>
                                                                        it.idPessoa == cupomFiscalVenda.idClientes);

                        if (execessoCliente == null)
                        {
                            execessoCliente = new CreditosPessoa {idPessoa = cupomFiscalVenda.idClientes.Value};
                            ObjectContext.CreditosPessoa.AddObject(execessoCliente);
                        }

                        if (tipoAtualizacao == 1)
                        {
                            // Applying spends the credit and reversing returns it: a payment of 30
                            // on a credit of 100 leaves 70, and reversing it restores 100.
                            execessoCliente.credito -= itemPag.valorPago;
                        }
                        else
                            if (tipoAtualizacao == 0)
                            {
                                execessoCliente.credito += itemPag.valorPago;
                            }
                    }

                    //gerando boletos para clientes caso o mesmo for par boleto.
                    if ((formaPagamento.capturaData || formaPagamento.boleto) && itemPag.dataReferencia != null)
                    {
                        // Receivables are created only when applying, for a form with capturaData
                        // or boleto and a payment with a reference date.
                        if (tipoAtualizacao == 1)
                        {
                            DuplicatasRecebimento dr = new DuplicatasRecebimento();
                            dr.dataVencimento = itemPag.dataReferencia;;
                            dr.idPessoa = cupomFiscalVenda.idClientes.Value;
                            dr.valor = itemPag.valorPago;

                            if (outroReciboBoleto && parcelas > 0)
                            {
                                // Example: with outroReciboBoleto on and three dated payments, the
                                // numbers run 1/3, 2/3 and 3/3. Otherwise they are the sale's idu
                                // followed by /1, /2 and so on.
                                dr.numero = counter.ToString() + "/" + parcelas.ToString();
                            }
                            else
                            {
                                dr.numero = cupomFiscalVenda.idu + "/" + counter.ToString();
                            }
                            // Each receivable is tied to the sale id; the deletion on reversal
                            // relies on this id.
                            dr.idCupomFiscalVenda = cupomFiscalVenda.idCupomFiscalVenda;
                            counter++;
                            // integraContaPessoa takes idPlanoConta as it stands when this payment
                            // is processed.
                            dr.integraContaPessoa = idPlanoConta;
                            ObjectContext.DuplicatasRecebimento.AddObject(dr);
                        }
                    }
                }

                if (tipoAtualizacao == 0)
                {
                    // Reversal deletes every receivable tied to the sale id, whichever payment
                    // created it.
                    var recebimentoPessoas =
                        ObjectContext.DuplicatasRecebimento.Where(it => it.idCupomFiscalVenda == cupomFiscalVenda.idCupomFiscalVenda);

                    foreach (var recebimentoPessoa in recebimentoPessoas)
                    {
                        ObjectContext.DuplicatasRecebimento.DeleteObject(recebimentoPessoa);
                    }
                }
            }

            // A linked return is handled when idDevolucoes is above 0; a null id compares false
            // and skips the section.
            if ((cupomFiscalVenda.idDevolucoes != null) && cupomFiscalVenda.idDevolucoes > 0)
                {
                    // Any direction other than applying, including 2, runs the removal branch.
                    if (tipoAtualizacao != 1)
                    {
                        // A note about the removed return is written to obsVenda; when a note
                        // already exists, it is appended after a blank line.
                        if (string.IsNullOrEmpty(cupomFiscalVenda.obsVenda))
                        {
                            cupomFiscalVenda.obsVenda = "A devolução " + cupomFiscalVenda.idDevolucoes +
                                                        " estava vinculada a venda e foi removida junto automaticamente";
                        }
                        else
                        {
                            cupomFiscalVenda.obsVenda += "\n\nA devolução " + cupomFiscalVenda.idDevolucoes +
                                                         " estava vinculada a venda e foi removida junto automaticamente";
                        }

                        var devolucoes =
                            ObjectContext.Devolucoes.Include("Pessoa").Include("Pessoa1").Include("Pessoa2").Include(
                                                                                                                     "DevolucoesProdutos"
                                                                                                                    )
                                         .Include("SituacoesItens")
                                         .FirstOrDefault(it => it.idDevolucoes == cupomFiscalVenda.idDevolucoes);
                        // The return's situation is set to 500, and AtualizaEstoqueDevolucoes is
                        // then called with true. The lookup result is used directly, so the return
                        // must exist.
                        devolucoes.idSituacoesItens = 500;
                        AtualizaEstoqueDevolucoes(devolucoes, ObjectContext, true);

                        //cria estorno de credito sangria
                        if (cupomFiscalVenda.valorTotalLiquido < cupomFiscalVenda.creditoPessoa)
                        {
                            // Reached only when the net total is below creditoPessoa; a null
                            // creditoPessoa compares false and skips all of it. The excess,
                            // creditoPessoa minus net total, is what gets taken back.
                            var configuracoes =
                                ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

                            // When no parameters row exists, or both naoGerarSangriaVenda and
                            // gerarCreditoPessoaVendDev are off, a cash movement is written. With
                            // gerarCreditoPessoaVendDev on, client credit is adjusted instead.
                            // With naoGerarSangriaVenda on and the credit option off, neither
                            // happens.
                            if (configuracoes == null || (!configuracoes.naoGerarSangriaVenda && !configuracoes.gerarCreditoPessoaVendDev))
                            {
                                // A sale with situation 0 gets no cash movement here.
                                if (cupomFiscalVenda.idSituacoesItens != 0)
                                {
                                    // Either spelling of the reversal movement type is accepted,
                                    // and the first match is used.
                                    var tipoMovimentos =
                                        ObjectContext.TipoMovimento.FirstOrDefault(
                                                                                   it =>
                                                                                   it.descricao.Contains(
                                                                                                         "Extorno Devolução Dinheiro") ||
                                                                                   it.descricao.Contains(
                                                                                                         "Estorno Devolução Dinheiro"));

                                    if (tipoMovimentos == null)
                                    {
                                        // A missing type is created and saved through a separate
                                        // context so that it has an idTipoMovimento before the
                                        // movement below refers to it.
                                        DadosEntities dadosEntities = new DadosEntities();
                                        //cria tipomovimento 
                                        tipoMovimentos = new TipoMovimento();
                                        tipoMovimentos.descricao = "Estorno Devolução Dinheiro";
                                        tipoMovimentos.idTipoContaCliente = 0;
                                        tipoMovimentos.Suprimento = true;
                                        dadosEntities.TipoMovimento.AddObject(tipoMovimentos);
                                        dadosEntities.SaveChanges();
                                    }

                                    if (tipoMovimentos != null)
                                    {
                                        //gera malote estorno
                                        MaloteMovimentos mm = new MaloteMovimentos();
                                        mm.idTipoMovimento = tipoMovimentos.idTipoMovimento;
                                        mm.idTipoContaPessoa = tipoMovimentos.idTipoContaCliente;
                                        mm.dataMovimento = DateTime.Now;
                                        // Example: creditoPessoa 150 and a net total of 100 give a
                                        // movement of 50.
                                        mm.valor = (cupomFiscalVenda.creditoPessoa ?? 0M) - cupomFiscalVenda.valorTotalLiquido;
                                        mm.idSituacoesItens = 1;
                                        // Removal writes Suprimento true, whereas the apply path
                                        // writes false.
                                        mm.Suprimento = true;
                                        mm.idECF = cupomFiscalVenda.idECF;
                                        if (cupomFiscalVenda.idClientes != null)
                                        {
                                            mm.idPessoa = cupomFiscalVenda.idClientes;
                                        }
                                        mm.motivo = "Estorno Devolução Dinheiro por Saldo Positivo de Devolução " +
                                                    cupomFiscalVenda.idDevolucoes;
                                        // The movement is added to the caller's context and is
                                        // stored only when that context is saved.
                                        ObjectContext.MaloteMovimentos.AddObject(mm);
                                    }
                                }
                            }
                            else
                                if (configuracoes != null && configuracoes.gerarCreditoPessoaVendDev)
                                {
                                    // Only credit granted when the sale was applied is taken back.
                                    if (cupomFiscalVenda.credDevVend == true)
                                    {
                                        // Takes back the excess credited to the client's
                                        // CreditosPessoa row on apply; the row is created when
                                        // absent.
                                        var creditoPessoa =
                                            ObjectContext.CreditosPessoa.FirstOrDefault(
                                                                                        it =>
                                                                                        it.idPessoa ==
                                                                                        cupomFiscalVenda.idClientes);

                                        if (creditoPessoa == null)
                                        {
                                            creditoPessoa = new
                                            CreditosPessoa {idPessoa = cupomFiscalVenda.idClientes.Value};
                                            ObjectContext.CreditosPessoa.AddObject(creditoPessoa);
                                        }

                                        var valorCredito = (cupomFiscalVenda.creditoPessoa ?? 0M) -
                                                           cupomFiscalVenda.valorTotalLiquido;
                                        // With creditoPessoa 150 and a net total of 100, the
                                        // credit drops by 50 and saldoCred records 50.
                                        creditoPessoa.credito -= valorCredito;
                                        creditoPessoa.dataUltCredito = DateTime.Now;

                                        cupomFiscalVenda.credDevVend = true;
                                        cupomFiscalVenda.saldoCred = valorCredito;
                                    }
                                }
                        }
                    }
                    else
                    {
                        // Applying uses the same excess test as the removal branch.
                        if (cupomFiscalVenda.valorTotalLiquido < cupomFiscalVenda.creditoPessoa)
                        {
                            var configuracoes = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

                            if (configuracoes == null || (!configuracoes.naoGerarSangriaVenda && !configuracoes.gerarCreditoPessoaVendDev))
                            {
                                // The first type whose description contains the phrase is used, so
                                // a description that adds words around the phrase also matches.
                                var tipoMovimentos = ObjectContext.TipoMovimento.FirstOrDefault(it => it.descricao.Contains("Devolução Dinheiro"));

                                if (tipoMovimentos == null)
                                {
                                    // A missing type is created and saved at once in a separate
                                    // context to obtain its id.
                                    DadosEntities dadosEntities = new DadosEntities();
                                    tipoMovimentos = new TipoMovimento();
                                    tipoMovimentos.descricao = "Devolução Dinheiro";
                                    tipoMovimentos.idTipoContaCliente = 0;
                                    tipoMovimentos.Suprimento = false;
                                    dadosEntities.TipoMovimento.AddObject(tipoMovimentos);
                                    dadosEntities.SaveChanges();
                                }

                                if (tipoMovimentos != null)
                                {
                                    MaloteMovimentos mm = new MaloteMovimentos();
                                    mm.idTipoMovimento = tipoMovimentos.idTipoMovimento;
                                    mm.idTipoContaPessoa = tipoMovimentos.idTipoContaCliente;
                                    mm.dataMovimento = DateTime.Now;
                                    mm.valor = (cupomFiscalVenda.creditoPessoa ?? 0M) - cupomFiscalVenda.valorTotalLiquido;
                                    mm.idSituacoesItens = 1;
                                    mm.Suprimento = false;
                                    mm.idECF = cupomFiscalVenda.idECF;
                                    if (cupomFiscalVenda.idClientes != null)
                                    {
                                        mm.idPessoa = cupomFiscalVenda.idClientes;
                                    }
                                    mm.motivo = "Devolução Dinheiro por Saldo Positivo de Devolução " + cupomFiscalVenda.idDevolucoes;
                                    ObjectContext.MaloteMovimentos.AddObject(mm);
                                }
                            }
                            else
                                if (configuracoes != null && configuracoes.gerarCreditoPessoaVendDev)
                                {
                                    var creditoPessoa =
                                        ObjectContext.CreditosPessoa.FirstOrDefault(
                                                                                    it =>
                                                                                    it.idPessoa ==
                                                                                    cupomFiscalVenda.idClientes);

                                    if (creditoPessoa == null)
                                    {
                                        creditoPessoa = new CreditosPessoa {idPessoa = cupomFiscalVenda.idClientes.Value};
                                        ObjectContext.CreditosPessoa.AddObject(creditoPessoa);
                                    }

                                    var valorCredito = (cupomFiscalVenda.creditoPessoa ?? 0M) - cupomFiscalVenda.valorTotalLiquido;
                                    // Adds the excess to the client's credit and sets credDevVend,
                                    // which the removal branch requires before it takes the credit
                                    // back.
                                    creditoPessoa.credito += valorCredito;
                                    creditoPessoa.dataUltCredito = DateTime.Now;

                                    cupomFiscalVenda.credDevVend = true;
                                    cupomFiscalVenda.saldoCred = valorCredito;
                                }
                        }
                    }
                }

                // With outraOS on, the sale's order service status and the client's inputs balance
                // are updated.
                if (parametrosGerais != null && parametrosGerais.outraOS)
                {
                    if (!string.IsNullOrEmpty(cupomFiscalVenda.iduOrdemServico))
                    {
                        if (tipoAtualizacao == 1)
                        {
                            // Applying picks the target status by text: one containing liberado or
                            // liberada when enderecoSisLocal is set, otherwise one containing paga
                            // or pago. Nothing changes if no status or no order service matches.
                            if (!string.IsNullOrEmpty(parametrosGerais.enderecoSisLocal))
                            {
                                var statusOrdemServico =
                                    ObjectContext.StatusOrdemServico.FirstOrDefault(
                                                                                    it =>
                                                                                    it.descricao.Contains(
                                                                                                          "liberado") ||
                                                                                    it.descricao.Contains(
                                                                                                          "liberada"));

                                if (statusOrdemServico != null)
                                {
                                    var ordemServico =
                                        ObjectContext.OrdemServico.FirstOrDefault(
                                                                                  it =>
                                                                                  it.idu ==
                                                                                  cupomFiscalVenda.iduOrdemServico);

                                    if (ordemServico != null)
                                    {
                                        ordemServico.idStatusOrdemServico = statusOrdemServico.idStatusOrdemServico;
                                    }
                                }
                            }
                            else
                            {
                                var statusOrdemServico =
                                        ObjectContext.StatusOrdemServico.FirstOrDefault(
                                                                                        it =>
                                                                                        it.descricao.Contains(
                                                                                                              "paga") ||
                                                                                        it.descricao.Contains(
                                                                                                              "pago"));

                                if (statusOrdemServico != null)
                                {
                                    var ordemServico =
                                        ObjectContext.OrdemServico.FirstOrDefault(
                                                                                  it =>
                                                                                  it.idu ==
                                                                                  cupomFiscalVenda.iduOrdemServico);

                                    if (ordemServico != null)
                                    {
                                        ordemServico.idStatusOrdemServico = statusOrdemServico.idStatusOrdemServico;
                                    }
                                }
                            }
                        }
                        else
                            if (tipoAtualizacao == 0)
                            {
                                // Reversal reopens the order service with a status containing
                                // aberta or aberto and clears its completion date.
                                var statusOrdemServico =
                                    ObjectContext.StatusOrdemServico.FirstOrDefault(
                                                                                    it =>
                                                                                    it.descricao.Contains(
                                                                                                          "aberta") ||
                                                                                    it.descricao.Contains(
                                                                                                          "aberto"));

                                if (statusOrdemServico != null)
                                {
                                    var ordemServico =
                                        ObjectContext.OrdemServico.FirstOrDefault(
                                                                                  it =>
                                                                                  it.idu ==
                                                                                  cupomFiscalVenda.iduOrdemServico);

                                    if (ordemServico != null)
                                    {
                                        ordemServico.idStatusOrdemServico = statusOrdemServico.idStatusOrdemServico;
                                        ordemServico.dataConcluido = null;
                                    }
                                }
                            }
                    }

#region INSUMOS DA PESSOA

                    // Runs when the sale has a client and at least one payment has
                    // creditarOutraOS.
                    if ((cupomFiscalVenda.idClientes != null) && cupomFiscalVenda.PagamentosCupomFiscal.Any(it => it.creditarOutraOS))
                    {
                        decimal saldoCredito = 0;
                        decimal saldo = 0;

                        var insumosPessoa = ObjectContext.InsumosPessoa.FirstOrDefault(it => it.idPessoa == cupomFiscalVenda.idClientes);

                        if (insumosPessoa != null)
                        {
                            // Current balances are copied from the existing row; a new row starts
                            // both balances at 0.
                            saldoCredito = saldoCredito + insumosPessoa.saldoCredito;
                            saldo = saldo + insumosPessoa.saldo;
                        }
                        else if (insumosPessoa == null)
                        {
                            insumosPessoa = new InsumosPessoa
                            {
                                idPessoa = cupomFiscalVenda.idClientes.Value,
                                dataAbertura = DateTime.Now,
                                totalCredCredito = 0M,
                                totalDebCredito = 0M,
                                totalCreditos = 0M,
                                totalDebitos = 0M,
                                saldo = 0M,
                                saldoCredito = 0M,
                            };

                            ObjectContext.InsumosPessoa.AddObject(insumosPessoa);
                        }

                        // ATM is the sum of the parcelas field over the flagged payments, and it
                        // is the amount moved on the credit balance.
                        decimal ATM = cupomFiscalVenda.PagamentosCupomFiscal.Where(it => it.creditarOutraOS).Sum(it => it.parcelas);

                        if (tipoAtualizacao == 1)
                        {
                            // Applying lowers saldoCredito by ATM: a credit of 10 with ATM 3 ends
                            // at 7. saldo is written back unchanged.
                            MovimentoInsumosPessoa movimentoInsumosPessoa = new MovimentoInsumosPessoa
                            {
                                observacao = "DÉBITO POR VENDA",
                                credito = false,
                                dataMovimento = System.DateTime.Now,
                                manual = false,
                                operador = cupomFiscalVenda.operador,
                                iduOS = cupomFiscalVenda.iduOrdemServico,
                                iduCupomFiscal = cupomFiscalVenda.idu,
                                valor = saldo,
                                valorCredito = saldoCredito - ATM
                            };

                            insumosPessoa.MovimentoInsumosPessoa.Add(movimentoInsumosPessoa);

                            insumosPessoa.saldo = saldo;
                            insumosPessoa.saldoCredito = movimentoInsumosPessoa.valorCredito;
                        }
                        else if (tipoAtualizacao == 0)
                        {
                            // Reversal raises saldoCredito by ATM. This movement also carries
                            // credito false, so its direction shows only in valorCredito and
                            // observacao.
                            MovimentoInsumosPessoa movimentoInsumosPessoa = new MovimentoInsumosPessoa
                            {
                                observacao = "CRÉDITO POR VENDA EXTORNADA",
                                credito = false,
                                dataMovimento = System.DateTime.Now,
                                manual = false,
                                operador = cupomFiscalVenda.operador,
                                iduOS = cupomFiscalVenda.iduOrdemServico,
                                iduCupomFiscal = cupomFiscalVenda.idu,
                                valor = saldo,
                                valorCredito = saldoCredito + ATM
                            };

                            insumosPessoa.MovimentoInsumosPessoa.Add(movimentoInsumosPessoa);

                            insumosPessoa.saldo = saldo;
                            insumosPessoa.saldoCredito = movimentoInsumosPessoa.valorCredito;
                        }
                    }

#endregion
                }

            // Bonus handling runs when bonusPessoa is not 0. Without a positive bonusDocumento,
            // the flag is reset to 0 instead.
            if (cupomFiscalVenda.bonusPessoa != 0)
            {
                if (cupomFiscalVenda.bonusDocumento != null && cupomFiscalVenda.bonusDocumento > 0)
                {
                    // The bonus ledger belongs to the EmpresaSinc row with armazenaBonus, or else
                    // to the first row. The row with sincDicas, if any, tags each bonus movement.
                    var empresaSincBonus = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.armazenaBonus);

                    if (empresaSincBonus == null)
                    {
                        empresaSincBonus = ObjectContext.EmpresaSinc.FirstOrDefault();
                    }

                    var empresaSincDicas = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.sincDicas == true);
                    var parametrosBonus = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

                    // Bonus needs porcentagemBonus, so a missing default parameters row stops the
                    // whole call with a ValidationException.
                    if (parametrosBonus == null)
                    {
                        throw new ValidationException("ERRO AO VERIFICAR BONUS PESSOA\n\nPARAMETROS GERAIS PADRÃO NÃO LOCALIZADO");
                    }

                    long documento = cupomFiscalVenda.bonusDocumento.Value;

                    // The document number is matched against the CPF of individuals and the CNPJ
                    // of companies; a match fills in the sale's client when the sale has none.
                    var pessoaBonus = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica")
                                                   .FirstOrDefault(it => (it.PessoaFisica != null && it.PessoaFisica.cpf == documento) ||
                                                                         (it.PessoaJuridica != null && it.PessoaJuridica.cnpj == documento));

                    if (pessoaBonus != null && (cupomFiscalVenda.idClientes == null || cupomFiscalVenda.idClientes.Value == 0))
                    {
                        cupomFiscalVenda.idClientes = pessoaBonus.idPessoa;
                    }

                    // Bonus rows live in a separate context. When a bonus company exists, its
                    // connection string points this context at that database; otherwise the
                    // default connection is used.
                    DadosEntities dadosBonus = new DadosEntities();

                    if (empresaSincBonus != null)
                    {
                        dadosBonus.Connection.ConnectionString = empresaSincBonus.stringConexao;
                    }

                    // The bonus holder is found by either document field holding the number.
                    var bonusPessoa = dadosBonus.BonusPessoa.FirstOrDefault(it => it.cpf == documento || it.cnpj == documento);

                    if (bonusPessoa == null)
                    {
                        bonusPessoa = new BonusPessoa();

                        // Documents of up to 11 digits are stored as CPF and longer ones as CNPJ.
                        // Leading zeros are not counted, because the value is a long.
                        if (documento.ToString().Length <= 11)
                        {
                            bonusPessoa.cpf = documento;
                        }
                        else
                        {
                            bonusPessoa.cnpj = documento;
                        }

                        if (pessoaBonus != null)
                        {
                            bonusPessoa.nome = pessoaBonus.nome;
                        }

                        bonusPessoa.saldo = 0M;
                        bonusPessoa.totalCreditos = 0M;
                        bonusPessoa.totalDebitos = 0M;
                        dadosBonus.BonusPessoa.AddObject(bonusPessoa);
                        // Saved at once so that idBonusPessoa is available to the duplicate checks
                        // below.
                        dadosBonus.SaveChanges();
                    }

                    if (tipoAtualizacao == 1)
                    {
                        // The earned bonus is the net total times the percentage, rounded to 2
                        // places with decimal.Round's default round-half-to-even rule: 123.45 at 5
                        // percent is 6.1725, which gives 6.17.
                        decimal valorBonus = decimal.Round(cupomFiscalVenda.valorTotalLiquido * (parametrosBonus.porcentagemBonus / 100M), 2);

                        // Skips the credit when a credit of the same value already exists for this
                        // sale and holder, so repeating the call does not add it twice.
                        if (!dadosBonus.MovimentoBonusPessoa.Any(it => it.iduCupomFiscalVenda == cupomFiscalVenda.idu && it.credito &&
                                                                       it.valor == valorBonus && it.idBonusPessoa == bonusPessoa.idBonusPessoa))
                        {
                            MovimentoBonusPessoa movimentoBonus = new MovimentoBonusPessoa
                            {
                                dataMovimento = DateTime.Now,
                                valor = valorBonus,
                                valorCupomFiscalVenda = cupomFiscalVenda.valorTotalLiquido,
                                credito = true,
                                manual = false,
                                operador = cupomFiscalVenda.operador,
                                iduCupomFiscalVenda = cupomFiscalVenda.idu
                            };

                            // When a company with sincDicas exists, its id is stamped on the
                            // movement.
                            if (empresaSincDicas != null)
                            {
                                movimentoBonus.idEmpresaSinc = empresaSincDicas.idEmpresaSinc;
                            }

                            bonusPessoa.MovimentoBonusPessoa.Add(movimentoBonus);
                            bonusPessoa.totalCreditos += valorBonus;
                            // The balance is recomputed from both totals after each credit or
                            // debit.
                            bonusPessoa.saldo = bonusPessoa.totalCreditos - bonusPessoa.totalDebitos;
                        }

                        // With bonusPessoa 2, bonus is also spent as discount, in the amount of
                        // the smaller of desconto and bonusDesconto: desconto 20 and bonusDesconto
                        // 15 debit 15. A null bonusDesconto selects desconto but then fails the
                        // above-0 test, so nothing is debited.
                        if (cupomFiscalVenda.bonusPessoa == 2)
                        {
                            if (cupomFiscalVenda.desconto > cupomFiscalVenda.bonusDesconto)
                            {
                                valorBonus = cupomFiscalVenda.bonusDesconto ?? 0M;
                            }
                            else
                            {
                                valorBonus = cupomFiscalVenda.desconto;
                            }

                            if (!dadosBonus.MovimentoBonusPessoa.Any(it => it.iduCupomFiscalVenda == cupomFiscalVenda.idu && !it.credito &&
                                                                           it.valor == valorBonus && it.idBonusPessoa == bonusPessoa.idBonusPessoa) &&
                                cupomFiscalVenda.bonusDesconto > 0)
                            {
                                MovimentoBonusPessoa movimentoBonus = new MovimentoBonusPessoa
                                {
                                    dataMovimento = DateTime.Now,
                                    valor = valorBonus,
                                    valorCupomFiscalVenda = cupomFiscalVenda.valorTotalLiquido,
                                    credito = false,
                                    manual = false,
                                    operador = cupomFiscalVenda.operador,
                                    iduCupomFiscalVenda = cupomFiscalVenda.idu
                                };

                                if (empresaSincDicas != null)
                                {
                                    movimentoBonus.idEmpresaSinc = empresaSincDicas.idEmpresaSinc;
                                }

                                bonusPessoa.MovimentoBonusPessoa.Add(movimentoBonus);
                                bonusPessoa.totalDebitos += valorBonus;
                                bonusPessoa.saldo = bonusPessoa.totalCreditos - bonusPessoa.totalDebitos;
                            }
                        }
                    }
                    else if (tipoAtualizacao == 0)
                    {
                        // Reversal mirrors applying: the earned bonus is debited, guarded against
                        // an existing debit of the same value for this sale and holder.
                        decimal valorBonus = decimal.Round(cupomFiscalVenda.valorTotalLiquido * (parametrosBonus.porcentagemBonus / 100M), 2);

                        if (!dadosBonus.MovimentoBonusPessoa.Any(it => it.iduCupomFiscalVenda == cupomFiscalVenda.idu && !it.credito &&
                                                                       it.valor == valorBonus && it.idBonusPessoa == bonusPessoa.idBonusPessoa))
                        {
                            MovimentoBonusPessoa movimentoBonus = new MovimentoBonusPessoa
                            {
                                dataMovimento = DateTime.Now,
                                valor = valorBonus,
                                valorCupomFiscalVenda = cupomFiscalVenda.valorTotalLiquido,
                                credito = false,
                                obsservacao = "DÉBITO DE VENDA EXTORNADA",
                                manual = false,
                                operador = cupomFiscalVenda.operador,
                                iduCupomFiscalVenda = cupomFiscalVenda.idu
                            };

                            if (empresaSincDicas != null)
                            {
                                movimentoBonus.idEmpresaSinc = empresaSincDicas.idEmpresaSinc;
                            }

                            bonusPessoa.MovimentoBonusPessoa.Add(movimentoBonus);
                            bonusPessoa.totalDebitos += valorBonus;
                            bonusPessoa.saldo = bonusPessoa.totalCreditos - bonusPessoa.totalDebitos;
                        }

                        // The discount that was spent is credited back, using the same smaller-of
                        // rule and the opposite duplicate guard.
                        if (cupomFiscalVenda.bonusPessoa == 2)
                        {
                            if (cupomFiscalVenda.desconto > cupomFiscalVenda.bonusDesconto)
                            {
                                valorBonus = cupomFiscalVenda.bonusDesconto ?? 0M;
                            }
                            else
                            {
                                valorBonus = cupomFiscalVenda.desconto;
                            }

                            if (!dadosBonus.MovimentoBonusPessoa.Any(it => it.iduCupomFiscalVenda == cupomFiscalVenda.idu && it.credito &&
                                                                           it.valor == valorBonus && it.idBonusPessoa == bonusPessoa.idBonusPessoa) &&
                                cupomFiscalVenda.bonusDesconto > 0)
                            {
                                MovimentoBonusPessoa movimentoBonus = new MovimentoBonusPessoa
                                {
                                    dataMovimento = DateTime.Now,
                                    valor = valorBonus,
                                    valorCupomFiscalVenda = cupomFiscalVenda.valorTotalLiquido,
                                    credito = true,
                                    obsservacao = "CRÉDITO DE VENDA EXTORNADA",
                                    manual = false,
                                    operador = cupomFiscalVenda.operador,
                                    iduCupomFiscalVenda = cupomFiscalVenda.idu
                                };

                                if (empresaSincDicas != null)
                                {
                                    movimentoBonus.idEmpresaSinc = empresaSincDicas.idEmpresaSinc;
                                }

                                bonusPessoa.MovimentoBonusPessoa.Add(movimentoBonus);
                                bonusPessoa.totalCreditos += valorBonus;
                                bonusPessoa.saldo = bonusPessoa.totalCreditos - bonusPessoa.totalDebitos;
                            }
                        }
                    }

                    // Bonus changes are committed here on their own context, independently of the
                    // caller's context.
                    dadosBonus.SaveChanges();
                }
                else
                {
                    cupomFiscalVenda.bonusPessoa = 0;
                }
            }
        }
    }
}
