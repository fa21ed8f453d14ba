/*
 * Reads sales receipts, returns, stock adjustment documents, purchase notes and transfers for a
 * date range through an Entity Framework object context and turns them into report rows. The
 * receipt, return and adjustment queries are narrowed by the filter pairs and then rebuilt from
 * the ids those pairs collect, while notes and transfers use only their date and status
 * conditions. All overall totals are computed from those queries before any row is built, and most
 * rows later carry a copy of them. One detail row is made per receipt and per return, with return
 * figures negated so that sums net them out. The agrupar switch then either folds those rows into
 * summary rows by a chosen key or returns them ordered by date.
 */
using DraleRio.Models;
using DraleRio.MyModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Objects.SqlClient;
using System.Web.Security;
using System.Data;
using System.Data.Objects;
using System.Web.Configuration;
using System.Security.Principal;
using SiLibUtil.Helpers;

namespace SiLib
{
    public partial class RelatoriosLib
    {
        /// <summary>
        /// Builds the sales report rows for the inclusive date range dataI to dataF. parametro and
        /// valor are parallel lists parsed by Util.ExtraiValoresInt: each filter code in parametro
        /// pairs with the value at the same position in valor. agrupar picks the grouping: 1
        /// seller, 2 COO, 3 day, 4 client, 5 till, 6 product, 7 partner, 8 client group, 9 client
        /// id, 10 supplier, 11 department. Any other value returns one detail row per receipt and
        /// per return. apenasDescontos narrows the receipts: 1 keeps only those with a discount, 2
        /// only those with a surcharge, 3 only those with a naoComprar product, and any other value
        /// keeps all. filtro is read only by the product grouping.
        /// </summary>
        public static List<DraleRio.MyModels.RelatVendaDado> GetRelatVendaDado(DateTime dataI, DateTime dataF, string parametro, string valor, int agrupar, string filtro, int apenasDescontos, DadosEntities ObjectContext)
        {
            // Drops the time part so the range opens at midnight. For example, a dataI of 10:30 on
            // some day becomes 00:00 of that day, and receipts issued earlier that morning are
            // included.
            dataI = dataI.Date;
            // Makes the range inclusive of the whole final day, up to 23:59:59 of dataF.
            dataF = (dataF.Date).AddDays(1).AddSeconds(-1);
            // p may be null when no default parameter row exists. Every use of p below checks for
            // that first.
            var p = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            // dataF is not reassigned after this point. dataFinal and dataF therefore hold the
            // same bound, and the queries below that use either one end at the same second.
            var dataFinal = dataF;
            // Exactly one of the four branches below assigns this. Each branch eager-loads the
            // seller and their person, the client, the partner (Pessoa2), the payments with their
            // method, the items with product and product base, and the ECF. The row loop reads all
            // of these from the loaded receipts.
            IQueryable<CupomFiscalVenda> TodosCupons;
            // All four branches share the same Includes and base conditions. Only the extra
            // condition in the Where differs.
            if (apenasDescontos == 1)
            {
                // Keeps a receipt when the discount is on the receipt itself or on any one of its
                // items. For example, a receipt with desconto 0 whose second item has desconto 2
                // is kept.
                TodosCupons = ObjectContext.CupomFiscalVenda.Include("Funcionarios").Include("Funcionarios.Pessoa").Include("Pessoa")
                                                            .Include("Pessoa2").Include("PagamentosCupomFiscal").Include("PagamentosCupomFiscal.FormaPagamento")
                                                            .Include("ItensCupomFiscal").Include("ItensCupomFiscal.Produtos").Include("ItensCupomFiscal.Produtos.ProdutosBase").Include("ECF")
                                                            .Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataFinal && it.idSituacoesItens == 1 && (it.desconto > 0 || it.ItensCupomFiscal.Any(it2 => it2.desconto > 0)));
            }
            else if (apenasDescontos == 2)
            {
                // Same shape as the discount branch, but it tests acrescimo instead. A receipt
                // whose only surcharge sits on a single item still matches.
                TodosCupons = ObjectContext.CupomFiscalVenda.Include("Funcionarios").Include("Funcionarios.Pessoa").Include("Pessoa")
                                                            .Include("Pessoa2").Include("PagamentosCupomFiscal").Include("PagamentosCupomFiscal.FormaPagamento")
                                                            .Include("ItensCupomFiscal").Include("ItensCupomFiscal.Produtos").Include("ItensCupomFiscal.Produtos.ProdutosBase").Include("ECF")
                                                            .Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataFinal && it.idSituacoesItens == 1 && (it.acrescimo > 0 || it.ItensCupomFiscal.Any(it2 => it2.acrescimo > 0)));
            }
            else if (apenasDescontos == 3)
            {
                // One item whose product has naoComprar set is enough to keep the whole receipt,
                // and the receipt is then reported with all of its items, not only the flagged
                // one.
                TodosCupons = ObjectContext.CupomFiscalVenda.Include("Funcionarios").Include("Funcionarios.Pessoa").Include("Pessoa")
                                                            .Include("Pessoa2").Include("PagamentosCupomFiscal").Include("PagamentosCupomFiscal.FormaPagamento")
                                                            .Include("ItensCupomFiscal").Include("ItensCupomFiscal.Produtos").Include("ItensCupomFiscal.Produtos.ProdutosBase").Include("ECF")
                                                            .Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataFinal && it.idSituacoesItens == 1 && (it.ItensCupomFiscal.Any(it2 => it2.Produtos.naoComprar)));
            }
            else
            {
                // Only the emission date range and idSituacoesItens 1 apply here, so every valid
                // receipt in the range is a candidate.
                TodosCupons = ObjectContext.CupomFiscalVenda.Include("Funcionarios").Include("Funcionarios.Pessoa").Include("Pessoa")
                                                            .Include("Pessoa2").Include("PagamentosCupomFiscal").Include("PagamentosCupomFiscal.FormaPagamento")
                                                            .Include("ItensCupomFiscal").Include("ItensCupomFiscal.Produtos").Include("ItensCupomFiscal.Produtos.ProdutosBase").Include("ECF")
                                                            .Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataFinal && it.idSituacoesItens == 1);
            }
            
            // Keeps the unfiltered query so every filter pair in the loop starts from the same
            // base.
            var retornoCups = TodosCupons;
            // Receives receipt ids from every filter pair. The same id can be added more than once
            // when several pairs match it, so the list is deduplicated after the loop.
            List<int> idsCupsTodos = new List<int>();

            // Returns are dated by their own data field, not by the date of the receipt they came
            // from.
            IQueryable<Devolucoes> TodosDevolucoes;
            // With naoAbaterDevolucaoPreVenda set, only returns linked to at least one receipt
            // issued in the range count.
            if ((p != null && p.naoAbaterDevolucaoPreVenda))
            {
                // For example, a return dated inside the range but linked only to a receipt issued
                // before dataI has no qualifying linked receipt and is dropped. A return with no
                // linked receipt at all is dropped too, because Any over an empty collection is
                // false.
                TodosDevolucoes = ObjectContext.Devolucoes.Include("DevolucoesProdutos").Include("DevolucoesProdutos.Produtos")
                                                              .Include("DevolucoesProdutos.Produtos.ProdutosBase").Include("CupomFiscalVenda")
                                                              .Where(it => it.CupomFiscalVenda.Any(it2 => it2.dataInicioEmissao >= dataI && it2.dataInicioEmissao <= dataFinal && it2.idSituacoesItens == 1) && it.data >= dataI && it.data <= dataFinal && it.idSituacoesItens == 1);
            }
            else
            {
                // Without that setting, every valid return dated in the range counts, whether or
                // not it is linked to a receipt.
                TodosDevolucoes = ObjectContext.Devolucoes.Include("DevolucoesProdutos").Include("DevolucoesProdutos.Produtos")
                                          .Include("DevolucoesProdutos.Produtos.ProdutosBase")
                                          .Where(it => it.data >= dataI && it.data <= dataFinal && it.idSituacoesItens == 1);
            }

            // Unfiltered base for returns. Each filter pair restarts from it, the same way
            // retornoCups serves the receipts.
            var retornoDevoluções = TodosDevolucoes;
            // Collects return ids across all filter pairs, duplicates included, for the
            // deduplicated rebuild after the loop.
            List<int> idsDevolucoesTodos = new List<int>();

            // Stock adjustment documents opened in the range with atualizarProdutos false. These
            // are the only adjustment documents the filter pairs narrow, and the only ones that
            // feed totalPerdasGanhos.
            IQueryable<DraleRio.Models.EntradaSaida> TodosEntradaSaida = ObjectContext.EntradaSaida.Include("ItensEntradaSaida").Include("ItensEntradaSaida.Produtos")
                                                                                                .Include("ItensEntradaSaida.Produtos.ProdutosBase")
                                                                                                .Where(it => it.dataAbertura >= dataI && it.dataAbertura <= dataFinal && it.idSituacoesItens == 1 && it.atualizarProdutos == false);
            
            // Documents with atualizarProdutos true are counted as purchases further down, not as
            // stock adjustments.
            IQueryable<DraleRio.Models.EntradaSaida> TodosEntradaSaidaSemAtualizarProd = ObjectContext.EntradaSaida.Include("ItensEntradaSaida").Include("ItensEntradaSaida.Produtos")
                                                                                                .Include("ItensEntradaSaida.Produtos.ProdutosBase")
                                                                                                .Where(it => it.dataAbertura >= dataI && it.dataAbertura <= dataFinal && it.idSituacoesItens == 1 && it.atualizarProdutos == true);

            // Unfiltered base for the adjustment documents, restored at the start of each filter
            // pair.
            var retornoEntradaSaida = TodosEntradaSaida;
            // Adjustment ids from every filter pair, deduplicated after the loop.
            List<int> idsEntradaSaidaTodos = new List<int>();

            // Only notes in the accepted status for their model, issued by a registered supplier,
            // and not flagged naoContabilizar count as purchases.
            IQueryable<DraleRio.Models.NFE> TodosNFE = ObjectContext.NFE.Include("Pessoa.Fornecedores")
                                                                    .Where(it => ((it.modelo == "01" && it.idStatusNFE == 2) ||
                                                                                 (it.modelo == "55" && it.idStatusNFE == 100) ||
                                                                                 (it.modelo == "65" && it.idStatusNFE == 100)
                                                                                 )
                                                                                 && it.Pessoa.Fornecedores != null
                                                                                 && it.dataFinalizada >= dataI && it.dataFinalizada <= dataF
                                                                                 && it.naoContabilizar == false);

            // Transfers count only with status 1 or 200, dated by their closing date.
            IQueryable<ItensTransferencia> TodasEntraTransf = ObjectContext.ItensTransferencia.Include("Transferencias")
                                                                                              .Where(it => it.Transferencias.dataFechamento >= dataI && it.Transferencias.dataFechamento <= dataF && (it.Transferencias.idSituacoesItens == 1 || it.Transferencias.idSituacoesItens == 200));

            // Filter codes use their own numbering, separate from agrupar: 1 department, 2
            // category, 3 client, 4 supplier, 6 seller, 7 operator, 9 ECF id, 10 product and 11
            // client group. The note and transfer queries above are never touched by these
            // filters, so the purchase and transfer totals ignore parametro.
            var parsAgrupar = Util.ExtraiValoresInt(parametro);
            // Read by position. The value at index cont belongs to the code at the same index in
            // parsAgrupar.
            var valoresAgrupar = Util.ExtraiValoresInt(valor);

            // Index into valoresAgrupar, advanced once per filter code at the end of each pass.
            int cont = 0;
            // Each filter pair starts again from the unfiltered base queries and appends its
            // matching ids to the three id lists. Several pairs therefore combine as a union, not
            // an intersection. For example, client 5 plus seller 3 keeps receipts that match
            // either one.
            foreach (var item_par in parsAgrupar)
            {
                // valor must supply at least as many values as parametro supplies codes, otherwise
                // this index goes out of range.
                var valorInteiro = valoresAgrupar[cont];

                // Code 1 matches documents that contain at least one product in department
                // valorInteiro. The item tables are queried without date limits, and the date and
                // status limits come only from the base query the ids are matched against.
                if (item_par == 1)
                {
                    // The id list is loaded into memory. Contains then becomes a fixed list of ids
                    // in the receipt query.
                    List<int> listaIdItensCFDep = ObjectContext.ItensCupomFiscal.Where(it => it.Produtos.idDepartamentos == valorInteiro).Select(it => it.idCupomFiscalVenda).ToList();
                    // Starts from retornoCups, not from the previous pair's query, so the
                    // apenasDescontos condition still applies but earlier pairs do not. The
                    // preloaded list may hold the same receipt id twice when two items match,
                    // which Contains ignores.
                    TodosCupons = retornoCups.Where(it => listaIdItensCFDep.Contains(it.idCupomFiscalVenda));

                    // Returns match through their returned products, so a return is kept when any
                    // one returned product is in the department.
                    List<int> listaIdItensCFDepDev = ObjectContext.DevolucoesProdutos.Where(it => it.Produtos.idDepartamentos == valorInteiro).Select(it => it.idDevolucoes).ToList();
                    TodosDevolucoes = retornoDevoluções.Where(it => listaIdItensCFDepDev.Contains(it.idDevolucoes));

                    // Adjustment documents match through their items in the same way, by
                    // department of each item's product.
                    List<int> listaIdItensCFDepEntSai = ObjectContext.itensEntradaSaida.Where(it => it.Produtos.idDepartamentos == valorInteiro).Select(it => it.idEntradaSaida).ToList();
                    TodosEntradaSaida = retornoEntradaSaida.Where(it => listaIdItensCFDepEntSai.Contains(it.idEntradaSaida));
                }
                else if (item_par == 2)
                {
                    // Code 2 repeats the department pattern, comparing the product category
                    // instead.
                    List<int> listaIdItensCFCat = ObjectContext.ItensCupomFiscal.Where(it => it.Produtos.idCategorias == valorInteiro).Select(it => it.idCupomFiscalVenda).ToList();
                    TodosCupons = retornoCups.Where(it => listaIdItensCFCat.Contains(it.idCupomFiscalVenda));

                    List<int> listaIdItensCFCatDev = ObjectContext.DevolucoesProdutos.Where(it => it.Produtos.idCategorias == valorInteiro).Select(it => it.idDevolucoes).ToList();
                    TodosDevolucoes = retornoDevoluções.Where(it => listaIdItensCFCatDev.Contains(it.idDevolucoes));

                    List<int> listaIdItensCFCatEntSai = ObjectContext.itensEntradaSaida.Where(it => it.Produtos.idCategorias == valorInteiro).Select(it => it.idEntradaSaida).ToList();
                    TodosEntradaSaida = retornoEntradaSaida.Where(it => listaIdItensCFCatEntSai.Contains(it.idEntradaSaida));
                }
                else if (item_par == 3)
                {
                    // Code 3 compares the client column directly, so no id list is loaded. Each
                    // document type stores the client in a differently named field: idClientes,
                    // idCliente and idEntidade.
                    TodosCupons = retornoCups.Where(it => it.idClientes == valorInteiro);
                    TodosDevolucoes = retornoDevoluções.Where(it => it.idCliente == valorInteiro);
                    TodosEntradaSaida = retornoEntradaSaida.Where(it => it.idEntidade == valorInteiro);
                }
                else if (item_par == 4)
                {
                    // Code 4 reaches the supplier through the product base of each item, so a
                    // receipt matches when any sold product comes from that supplier.
                    List<int> listaIdItensCFForn = ObjectContext.ItensCupomFiscal.Where(it => it.Produtos.ProdutosBase.idFornecedores == valorInteiro).Select(it => it.idCupomFiscalVenda).ToList();
                    TodosCupons = retornoCups.Where(it => listaIdItensCFForn.Contains(it.idCupomFiscalVenda));

                    List<int> listaIdItensCFFornDev = ObjectContext.DevolucoesProdutos.Where(it => it.Produtos.ProdutosBase.idFornecedores == valorInteiro).Select(it => it.idDevolucoes).ToList();
                    TodosDevolucoes = retornoDevoluções.Where(it => listaIdItensCFFornDev.Contains(it.idDevolucoes));

                    List<int> listaIdItensCFFornEntSai = ObjectContext.itensEntradaSaida.Where(it => it.Produtos.ProdutosBase.idFornecedores == valorInteiro).Select(it => it.idEntradaSaida).ToList();
                    TodosEntradaSaida = retornoEntradaSaida.Where(it => listaIdItensCFFornEntSai.Contains(it.idEntradaSaida));
                }
                else if (item_par == 6)
                {
                    // Code 6 matches the seller, which receipts hold in idVendedor while returns
                    // and adjustments hold it in idFuncionario.
                    TodosCupons = retornoCups.Where(it => it.idVendedor == valorInteiro);
                    TodosDevolucoes = retornoDevoluções.Where(it => it.idFuncionario == valorInteiro);
                    TodosEntradaSaida = retornoEntradaSaida.Where(it => it.idFuncionario == valorInteiro);
                }
                else if (item_par == 7)
                {
                    // Code 7 matches idOperador on all three document types with the same value.
                    TodosCupons = retornoCups.Where(it => it.idOperador == valorInteiro);
                    TodosDevolucoes = retornoDevoluções.Where(it => it.idOperador == valorInteiro);
                    TodosEntradaSaida = retornoEntradaSaida.Where(it => it.idOperador == valorInteiro);
                }
                else if (item_par == 9)
                {
                    // Code 9 narrows only the receipts. Returns and stock adjustments keep
                    // whatever query the previous pair left, or the unfiltered base on the first
                    // pass, and their ids are still added below. Codes not listed here leave all
                    // three queries unchanged in the same way.
                    TodosCupons = retornoCups.Where(it => it.idECF == valorInteiro);
                }
                else if (item_par == 10)
                {
                    // Code 10 matches a single product id on the items. A receipt with that
                    // product among others is kept whole.
                    List<int> listaIdItensCF = ObjectContext.ItensCupomFiscal.Where(it => it.idProdutos == valorInteiro).Select(it => it.idCupomFiscalVenda).ToList();
                    TodosCupons = retornoCups.Where(it => listaIdItensCF.Contains(it.idCupomFiscalVenda));

                    List<int> listaIdItensCFDev = ObjectContext.DevolucoesProdutos.Where(it => it.idProdutos == valorInteiro).Select(it => it.idDevolucoes).ToList();
                    TodosDevolucoes = retornoDevoluções.Where(it => listaIdItensCFDev.Contains(it.idDevolucoes));

                    List<int> listaIdItensCFEntSai = ObjectContext.itensEntradaSaida.Where(it => it.idProdutos == valorInteiro).Select(it => it.idEntradaSaida).ToList();
                    TodosEntradaSaida = retornoEntradaSaida.Where(it => listaIdItensCFEntSai.Contains(it.idEntradaSaida));
                }
                else if (item_par == 11)
                {
                    // Code 11 goes from each item up to its document's person and compares that
                    // person's group. A document without a person has no group to compare, so it
                    // cannot match.
                    List<int> listaIdItensCFGrupo = ObjectContext.ItensCupomFiscal.Where(it => it.CupomFiscalVenda.Pessoa.idGruposPessoa == valorInteiro).Select(it => it.idCupomFiscalVenda).ToList();
                    TodosCupons = retornoCups.Where(it => listaIdItensCFGrupo.Contains(it.idCupomFiscalVenda));

                    List<int> listaIdItensCFGrupoDev = ObjectContext.DevolucoesProdutos.Where(it => it.Devolucoes.Pessoa.idGruposPessoa == valorInteiro).Select(it => it.idDevolucoes).ToList();
                    TodosDevolucoes = retornoDevoluções.Where(it => listaIdItensCFGrupoDev.Contains(it.idDevolucoes));

                    List<int> listaIdItensCFGrupoEntSai = ObjectContext.itensEntradaSaida.Where(it => it.EntradaSaida.Pessoa.idGruposPessoa == valorInteiro).Select(it => it.idEntradaSaida).ToList();
                    TodosEntradaSaida = retornoEntradaSaida.Where(it => listaIdItensCFGrupoEntSai.Contains(it.idEntradaSaida));
                }

                // Enumerating runs each query now, so every pair costs one round trip per document
                // type.
                foreach (var cf in TodosCupons)
                {
                    // Ids are appended on every pass, so a receipt matched by two pairs is added
                    // twice here and deduplicated later.
                    idsCupsTodos.Add(cf.idCupomFiscalVenda);
                }

                foreach (var cf in TodosDevolucoes)
                {
                    idsDevolucoesTodos.Add(cf.idDevolucoes);
                }

                foreach (var cf in TodosEntradaSaida)
                {
                    idsEntradaSaidaTodos.Add(cf.idEntradaSaida);
                }

                if (TodosCupons == null)
                {
                    return null;
                }
                // Moves to the next value. For example, when parametro gives codes 3 and 6 and
                // valor gives 5 and 3, the first pass filters client 5 and the second filters
                // seller 3.
                cont++;
            }
            
            // Rebuilds each query from its base, restricted to the collected ids, so a document
            // matched by several pairs appears once. When parametro yields no codes, this step is
            // skipped and the queries keep only the date, status and apenasDescontos conditions.
            if (parsAgrupar.Count > 0)
            {
                // Distinct is deferred, and Contains then runs against the deduplicated ids. For
                // example, ids 4, 7 and 4 become 4 and 7. A document type whose id list stayed
                // empty yields no documents at all after this rebuild.
                var listaDistCup = idsCupsTodos.Distinct();
                TodosCupons = retornoCups.Where(it => listaDistCup.Contains(it.idCupomFiscalVenda));

                var listaDistDev = idsDevolucoesTodos.Distinct();
                TodosDevolucoes = retornoDevoluções.Where(it => listaDistDev.Contains(it.idDevolucoes));

                var listaDistEntSai = idsEntradaSaidaTodos.Distinct();
                TodosEntradaSaida = retornoEntradaSaida.Where(it => listaDistEntSai.Contains(it.idEntradaSaida));
            }

            // Running Id for detail rows, shared by the receipt loop and the return loop.
            int tipov = 0;
            // Detail rows in insertion order, all receipts first and then all returns. Every
            // grouping case reads from this list.
            List<DraleRio.MyModels.RelatVendaDado> listaTodosMov = new List<DraleRio.MyModels.RelatVendaDado>();
            // Each total stays at zero when its source has no rows, because the sums below sit
            // behind Any checks, and the derived totals are then computed from those zeros.
            decimal totalVendas = 0, totalQuantidade = 0, totalMedia = 0, totalPoderia = 0, totalPerda = 0, totalCusto = 0, totalLucro = 0, totalLucroPoderia = 0,
                    totalDevolucoes = 0, totalCustoDevolucoes = 0, totalPerdasGanhos = 0, totalCompras = 0, totalEntraTransf = 0, totalSaiTransf = 0, totalCompTransf = 0;
            //  PEGA OS TOTAIS PARA CADA TIPO DE PESQUISA
            if (TodosCupons.Any())
            {
                //  Valor geral das vendas
                totalVendas = TodosCupons.Sum(it => it.valorTotalLiquido);
                //  Quantidade total (itens,_nao_ e unidades diferentes, o que deveria ser)
                totalQuantidade = TodosCupons.Sum(it => it.ItensCupomFiscal.Where(IT => IT.idSituacoesItens == 1).Sum(itC => itC.quantidade));

                // With outraOS set, items with codigoProduto "2" are left out of the unit count.
                if ((p != null) && (p.outraOS))
                {
                    // Checked first so the subtraction is attempted only when at least one such
                    // item exists among the receipts.
                    if (TodosCupons.Any(it => it.ItensCupomFiscal.Any(IT => IT.idSituacoesItens == 1 && IT.codigoProduto == "2")))
                    {
                        // For example, 30 units in all with 4 of them on items whose codigoProduto
                        // is "2" leaves a totalQuantidade of 26.
                        totalQuantidade -= TodosCupons.Sum(it => it.ItensCupomFiscal.Where(IT => IT.idSituacoesItens == 1 && IT.codigoProduto == "2").Sum(itC => itC.quantidade));
                    }
                }

                // Average per unit sold. For example, 500 over 20 units gives 25.
                if (totalQuantidade != 0)
                {
                    // With no units sold, the average stays at zero instead of dividing.
                    totalMedia = totalVendas / totalQuantidade;
                }

                // Sum of the receipts' subtotal. It is the base of totalPerda and of
                // totalLucroPoderia.
                totalPoderia = TodosCupons.Sum(it => it.subtotal);
                // Difference between list-price subtotal and net value. For example, 1000 - 950 =
                // 50.
                totalPerda = totalPoderia - TodosCupons.Sum(it => it.valorTotalLiquido);

                // valorCusto is nullable, so the sum is nullable too. A missing result counts as
                // zero cost.
                totalCusto = TodosCupons.Sum(it => it.ItensCupomFiscal.Where(IT => IT.idSituacoesItens == 1).Sum(itC => itC.quantidade * itC.valorCusto)) ?? 0;

                // Net sales minus item cost, for example 950 - 600 = 350. valorTotalLiquido is
                // summed again here, and at this point totalVendas holds the same sum.
                totalLucro = TodosCupons.Sum(it => it.valorTotalLiquido) - totalCusto;
                // The same cost set against the subtotal sum. For example, 1000 - 600 = 400.
                totalLucroPoderia = totalPoderia - totalCusto;
            }
            // Returns are subtracted from sales, units, list price and cost, and the average and
            // profits are recomputed from the reduced figures.
            if (TodosDevolucoes.Any())
            {
                //  Valor das vendas - Devoluções
                totalVendas -= TodosDevolucoes.Sum(it => it.totalLiquido);
                //  Quantidades - Devoluções
                totalQuantidade -= TodosDevolucoes.Sum(it => it.DevolucoesProdutos.Sum(itC => itC.quantidade));

                // Replaces the pre-return average with net figures. For example, sales of 500 over
                // 20 units, less a return of 50 over 2 units, give 450 / 18 = 25.
                totalMedia = totalVendas / totalQuantidade;

                // The subtotal sum is reduced by the returns' net total. For example, 1000 - 50 =
                // 950.
                totalPoderia -= TodosDevolucoes.Sum(it => it.totalLiquido);
                // Only the discount part of the returns comes off the loss. For example, a return
                // with subtotal 60 and totalLiquido 50 lowers totalPerda by 10.
                totalPerda -= (TodosDevolucoes.Sum(it => it.subtotal) - TodosDevolucoes.Sum(it => it.totalLiquido));

                // Return cost comes from each return's stored totalCusto, not from its returned
                // items.
                totalCusto -= TodosDevolucoes.Sum(it => it.totalCusto);

                // Profits are rebuilt from the reduced totals. For example, net sales of 900
                // against a cost of 570 give 330.
                totalLucro = totalVendas - totalCusto;
                totalLucroPoderia = totalPoderia - totalCusto;

                // These two totals stay positive, while the individual return rows carry negated
                // values.
                totalDevolucoes = TodosDevolucoes.Sum(it => it.totalLiquido);
                totalCustoDevolucoes = TodosDevolucoes.Sum(it => it.totalCusto);
            }
            // The till movements are added to totalVendas only after totalLucro and totalMedia are
            // already fixed. Those two totals therefore never include this amount.
            if ((p != null) && p.incluirQuebraCaixaVendas)
            {
                // Any runs first because an Entity Framework Sum over no rows yields null, which
                // cannot be turned into a non-nullable decimal. Only movements with Suprimento
                // false count. For example, 30 in such movements lifts totalVendas from 900 to
                // 930.
                if (ObjectContext.MaloteMovimentos.Any(it => it.dataMovimento >= dataI && it.dataMovimento <= dataF && it.Suprimento == false))
                {
                    decimal TotalQuebra = ObjectContext.MaloteMovimentos.Where(it => it.dataMovimento >= dataI && it.dataMovimento <= dataF && it.Suprimento == false).Sum(it => it.valor);
                    totalVendas += TotalQuebra;
                }
            }
            // Both start at zero, so the difference below still works when either direction has no
            // documents.
            decimal totalAdicao = 0, totalRetirada = 0;
            // Additions and withdrawals are summed separately. The net gain or loss is additions
            // minus withdrawals, for example 300 - 120 = 180.
            if (TodosEntradaSaida.Any(it => it.entrada == true))
            {
                // entrada true marks additions, valued at their totalLiquidoCusto.
                totalAdicao = TodosEntradaSaida.Where(it => it.entrada == true).Sum(it => it.totalLiquidoCusto);
            }
            if (TodosEntradaSaida.Any(it => it.entrada == false))
            {
                // entrada false marks withdrawals, valued the same way.
                totalRetirada = TodosEntradaSaida.Where(it => it.entrada == false).Sum(it => it.totalLiquidoCusto);
            }

            totalPerdasGanhos = totalAdicao - totalRetirada;

            // Notes are not narrowed by the filter pairs, so purchases cover every qualifying note
            // in the range whatever parametro holds.
            if (TodosNFE.Any())
            {
                decimal totalNota = TodosNFE.Sum(it => it.totalNota);
                // totalNotaInteira is nullable, so a sum with no values counts as zero.
                decimal totalNotaInteira = TodosNFE.Sum(it => it.totalNotaInteira) ?? 0;
                // Purchases start from the same note total read just above.
                totalCompras = TodosNFE.Sum(it => it.totalNota);
                // When the full note total is larger, purchases end up equal to the full total.
                // For example, totalNota 800 and totalNotaInteira 1000 give 800 + 1000 - 800 =
                // 1000.
                if (totalNotaInteira > totalNota)
                {
                    totalCompras = totalCompras + totalNotaInteira - totalNota;
                }
            }
            // Guarded by Any for the same empty-sum reason as the other totals.
            if (TodosEntradaSaidaSemAtualizarProd != null && TodosEntradaSaidaSemAtualizarProd.Any())
            {
                // Stock entries flagged atualizarProdutos are added on top of the note total.
                totalCompras += TodosEntradaSaidaSemAtualizarProd.Sum(it => it.totalLiquidoCusto);
            }
            // Incoming transfer items are valued at unit cost times quantity. For example, 10
            // units at 20 give 200.
            if (TodasEntraTransf.Any(it => it.Transferencias.entrada == true))
            {
                totalEntraTransf = TodasEntraTransf.Where(it => it.Transferencias.entrada == true).Sum(it => it.custoUnitario * it.quantidade);
            }
            // Outgoing transfer items, valued the same way and subtracted in totalCompTransf.
            if (TodasEntraTransf.Any(it => it.Transferencias.entrada == false))
            {
                totalSaiTransf = TodasEntraTransf.Where(it => it.Transferencias.entrada == false).Sum(it => it.custoUnitario * it.quantidade);
            }

            // Purchases adjusted by transfers. For example, 1000 + 200 in - 50 out = 1150.
            totalCompTransf = totalCompras + totalEntraTransf - totalSaiTransf;

            // The same counts are copied onto every row, and grouping cases read them back.
            int qtdVendasi = TodosCupons.Count();
            // Each Count runs its own query against the final receipt and return queries.
            int qtdDevolucoesi = TodosDevolucoes.Count();

            // Receipts come first as Tipo 0 rows. tipov keeps counting through the returns loop,
            // so Id is unique across sales and returns together.
            foreach (var cf in TodosCupons)
            {
                // One row per receipt, filled from the data loaded through the Includes plus the
                // totals computed above.
                DraleRio.MyModels.RelatVendaDado rel = new DraleRio.MyModels.RelatVendaDado();

                    // Tipo 0 is what the grouping cases count as a sale in qtdVendasItem.
                    rel.Tipo = 0;
                    rel.Id = tipov;
                    // This timestamp drives the day grouping and the final ordering of the detail
                    // list.
                    rel.DataMovimento = cf.dataInicioEmissao;
                    // Only items with idSituacoesItens 1 count, the same status filter used for
                    // totalQuantidade.
                    rel.Quantidade = cf.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1).Sum(it => it.quantidade);
                    // Mirrors the outraOS exclusion used for totalQuantidade, so row quantities
                    // add up to the total.
                    if ((p != null) && (p.outraOS) && (cf.ItensCupomFiscal.Any(it => it.idSituacoesItens == 1 && it.codigoProduto == "2")))
                    {
                        rel.Quantidade -= cf.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1 && it.codigoProduto == "2").Sum(it => it.quantidade);
                    }
                    rel.Valor = cf.valorTotalLiquido;
                    // PrecoCad keeps the receipt subtotal, which the grouping cases sum per group.
                    rel.PrecoCad = cf.subtotal;
                    // Links the row back to its receipt.
                    rel.IdCupomFiscalVenda = cf.idCupomFiscalVenda;
                    // This text is the grouping key for agrupar 5.
                    rel.idModeloEcf = cf.idECF + " - " + cf.ECF.modeloECF;
                    // For example, subtotal 200 and net 180 give a Perda of 20.
                    rel.Perda = cf.subtotal - cf.valorTotalLiquido;
                    // A zero subtotal makes the division throw. The catch leaves PorcentagemPerda
                    // at its default.
                    try
                    {
                        // For example, subtotal 200 and net 180 give 100 - 90 = 10 percent.
                        rel.PorcentagemPerda = 100 - ((100 * cf.valorTotalLiquido) / cf.subtotal);
                    }
                    catch { }
                    // Same item cost formula as totalCusto, so before returns the receipt row
                    // costs add up to it.
                    rel.Custo = cf.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1).Sum(it => (it.quantidade * it.valorCusto)) ?? 0;
                    rel.Lucro = rel.Valor - rel.Custo;
                    rel.LucroPoderia = rel.PrecoCad - rel.Custo;
                    // A zero-value receipt is skipped to avoid dividing by zero. For example,
                    // Valor 200 and Custo 150 give 25 percent.
                    if (rel.Valor != 0)
                    {
                        rel.LucroPercentual = ((rel.Valor - rel.Custo) / rel.Valor) * 100;
                    }
                    // Every receipt row carries the same report totals, so any row can supply
                    // them.
                    rel.TotalVendas = totalVendas;
                    rel.TotalQuantidade = totalQuantidade;
                    rel.TotalMedia = totalMedia;
                    rel.TotalPoderia = totalPoderia;
                    rel.TotalPerda = totalPerda;
                    rel.TotalCusto = totalCusto;
                    rel.TotalLucro = totalLucro;
                    rel.TotalLucroPoderia = totalLucroPoderia;
                    rel.TotalDevolucoes = totalDevolucoes;
                    rel.TotalCustoDevolucoes = totalCustoDevolucoes;
                    rel.TotalPerdasGanhos = totalPerdasGanhos;
                    rel.TotalCompras = totalCompras;
                    rel.TotalEntraTransf = totalEntraTransf;
                    rel.TotalSaiTransf = totalSaiTransf;
                    rel.TotalCompTransf = totalCompTransf;
                    // COO is the key for agrupar 2.
                    rel.COO = cf.COO;
                    // Materialized with ToList so the product, supplier and department groupings
                    // work on an in-memory list. Only active items are kept, and their Produtos
                    // and ProdutosBase were loaded by the receipt query's Includes.
                    rel.listaItensCupom = cf.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1).ToList();
                    // The client label is the linked person's name and id if the person is loaded,
                    // otherwise just the id. Without a linked client, the label falls back to the
                    // typed name, then the document number, then "Sem Cliente".
                    if (cf.idClientes != null)
                    {
                        // The client id is set but no person was loaded, so the id alone becomes
                        // the label.
                        if (cf.Pessoa == null)
                        {
                            rel.Cliente = cf.idClientes.Value.ToString();
                            rel.IdGrupoPessoa = 0;
                            // idPessoa is the key for agrupar 9.
                            rel.idPessoa = cf.idClientes.Value;
                        }
                        else
                        {
                            // For example, client id 12 gives the client's name followed by (12).
                            rel.Cliente = cf.Pessoa.nome + " (" + cf.Pessoa.idPessoa + ")";
                            // A client without a group falls into key 0 for agrupar 8.
                            rel.IdGrupoPessoa = cf.Pessoa.idGruposPessoa ?? 0;
                            rel.idPessoa = cf.idClientes.Value;
                        }
                    }
                    else
                    {
                        // Receipts without a registered client can still carry a typed name.
                        if (!string.IsNullOrEmpty(cf.nome))
                        {
                            rel.Cliente += cf.nome;
                            rel.IdGrupoPessoa = 0;
                        }
                        else if ((cf.documento ?? 0) > 0)
                        {
                            // documento is used only when it holds a positive number.
                            rel.Cliente += cf.documento.Value.ToString();
                            rel.IdGrupoPessoa = 0;
                        }
                        else
                        {
                            rel.Cliente = "Sem Cliente";
                            rel.IdGrupoPessoa = 0;
                        }
                    }

                    // The prefix makes a bonus receipt a separate key when grouping by client
                    // label.
                    if ((cf.bonusDocumento ?? 0) > 0)
                    {
                        rel.Cliente = "(BONUS) " + rel.Cliente;
                    }

                    // The seller label is the key for agrupar 1: the employee's name when loaded,
                    // otherwise the raw id, otherwise "Sem Vendedor".
                    if (cf.idVendedor != null)
                    {
                        if ((cf.Funcionarios != null) && (cf.Funcionarios.Pessoa != null))
                        {
                            rel.Vendedor = cf.Funcionarios.Pessoa.nome;
                        }
                        else
                        {
                            rel.Vendedor = cf.idVendedor.Value.ToString();
                        }
                    }
                    else
                    {
                        rel.Vendedor = "Sem Vendedor";
                    }

                    // The partner label is the key for agrupar 7 and uses the person loaded as
                    // Pessoa2.
                    if (cf.idParceiro != null)
                    {
                        if (cf.Pessoa2 != null)
                        {
                            rel.Parceiro = cf.Pessoa2.nome;
                        }
                        else
                        {
                            rel.Parceiro = cf.idParceiro.Value.ToString();
                        }
                    }
                    else
                    {
                        rel.Parceiro = "Sem Parceiro";
                    }

                    // Receipt rows copy the operator text stored on the receipt itself.
                    rel.Operador = cf.operador;

                    // Only the first payment's method is shown, even when the receipt was split
                    // across several.
                    if (cf.PagamentosCupomFiscal.Any())
                    {
                        var pag = cf.PagamentosCupomFiscal.FirstOrDefault();
                        if (pag != null)
                        {
                            // Uses the payment method's description when the method is loaded,
                            // otherwise the meioPagamento text stored on the payment.
                            if (pag.FormaPagamento != null)
                            {
                                rel.FormaPag = pag.FormaPagamento.descricao;
                            }
                            else
                            {
                                rel.FormaPag = pag.meioPagamento;
                            }
                        }
                    }

                    // Counts of the whole report, the same on every row.
                    rel.qtdVendas = (decimal)qtdVendasi;
                    rel.qtdDevolucoes = (decimal)qtdDevolucoesi;

                    listaTodosMov.Add(rel);
                    // Incremented after the add, so Ids start at 0 and follow insertion order.
                    tipov++;
            }

            // Returns become Tipo 1 rows with quantity, value, list price and cost negated.
            // Summing these rows with the sale rows then nets the returns out of every group.
            foreach (var itemDevolucao in TodosDevolucoes)
            {
                // One row per return. Cliente, Vendedor, Parceiro and Operador come from separate
                // person queries made inside this loop.
                DraleRio.MyModels.RelatVendaDado rel = new DraleRio.MyModels.RelatVendaDado();

                // Tipo 1 is what the grouping cases count in qtdDevolucoesItem.
                rel.Tipo = 1;
                rel.Id = tipov;
                // A return with no date is stamped with the current time, which places it under
                // today in the day grouping.
                rel.DataMovimento = itemDevolucao.data ?? DateTime.Now;
                // For example, 3 returned units give a Quantidade of -3.
                rel.Quantidade = itemDevolucao.DevolucoesProdutos.Sum(it => it.quantidade) * (-1);
                // Negated so a return of 100 offsets 100 of sales in any group sum.
                rel.Valor = itemDevolucao.totalLiquido * (-1);
                rel.PrecoCad = itemDevolucao.subtotal * (-1);
                rel.IdDevolucoes = itemDevolucao.idDevolucoes;
                // For example, subtotal 60 and net 50 give a Perda of -10.
                rel.Perda = (itemDevolucao.subtotal - itemDevolucao.totalLiquido) * (-1);
                // Computed from the unnegated values. For example, subtotal 60 and net 50 give 100
                // - 83.33 = 16.67.
                rel.PorcentagemPerda = 100 - ((100 * itemDevolucao.totalLiquido) / itemDevolucao.subtotal);
                // Negated like Valor, so group cost sums also net out returns.
                rel.Custo = itemDevolucao.totalCusto * (-1);
                // Both operands are already negated, so the sign flips back. For example,
                // totalLiquido 100 and totalCusto 60 give Valor -100 and Custo -60, so Lucro =
                // (-100 - -60) * -1 = 40.
                rel.Lucro = (rel.Valor - rel.Custo) * (-1);
                // Same flip as Lucro. For example, subtotal 60 and cost 40 give (-60 - -40) * -1 =
                // 20.
                rel.LucroPoderia = (rel.PrecoCad - rel.Custo) * (-1);
                // Both operands are negative, so the ratio comes out positive. For example, (-100
                // - -60) / -100 * 100 = 40.
                rel.LucroPercentual = ((rel.Valor - rel.Custo) / rel.Valor) * 100;
                rel.TotalVendas = totalVendas;
                rel.TotalQuantidade = totalQuantidade;
                rel.TotalMedia = totalMedia;
                rel.TotalPoderia = totalPoderia;
                rel.TotalPerda = totalPerda;
                rel.TotalCusto = totalCusto;
                rel.TotalLucro = totalLucro;
                rel.TotalLucroPoderia = totalLucroPoderia;
                rel.TotalDevolucoes = totalDevolucoes;
                rel.TotalCustoDevolucoes = totalCustoDevolucoes;
                rel.TotalPerdasGanhos = totalPerdasGanhos;
                rel.TotalCompras = totalCompras;
                rel.TotalEntraTransf = totalEntraTransf;
                rel.TotalSaiTransf = totalSaiTransf;
                rel.TotalCompTransf = totalCompTransf;
                // Materialized so the product, supplier and department groupings can read the
                // returned items. Their Produtos and ProdutosBase were loaded by the return
                // query's Includes.
                rel.listaItensDevolucao = itemDevolucao.DevolucoesProdutos.ToList();
                if (itemDevolucao.idCliente != null)
                {
                    // Each return issues its own person lookups, so cost grows with the number of
                    // returns.
                    var pessoa = ObjectContext.Pessoa.Where(it => it.idPessoa == itemDevolucao.idCliente).FirstOrDefault();
                    rel.Cliente = pessoa.nome;
                    // A person without a group falls into key 0 for agrupar 8.
                    rel.IdGrupoPessoa = pessoa.idGruposPessoa ?? 0;
                    // idPessoa is the key for agrupar 9, as on the receipt rows.
                    rel.idPessoa = pessoa.idPessoa;
                }
                else
                {
                    // Returns without a client share the "Sem Cliente" label with receipts that
                    // have none, so they group together in agrupar 4.
                    rel.Cliente = "Sem Cliente";
                    rel.IdGrupoPessoa = 0;
                }

                if (itemDevolucao.idFuncionario != null)
                {
                    // The seller label is the name of the person whose idPessoa equals the
                    // return's idFuncionario.
                    rel.Vendedor = ObjectContext.Pessoa.Where(it => it.idPessoa == itemDevolucao.idFuncionario).FirstOrDefault().nome;
                }
                else
                {
                    rel.Vendedor = "Sem Vendedor";
                }

                // The partner label comes from the return's employee, and is shown only when that
                // person has recebeMerchan set.
                if (itemDevolucao.idFuncionario != null)
                {
                    // Looks up the same person again to read recebeMerchan.
                    var pessoaParceiro = ObjectContext.Pessoa.Where(it => it.idPessoa == itemDevolucao.idFuncionario).FirstOrDefault();
                    if ((pessoaParceiro != null) && pessoaParceiro.recebeMerchan)
                    {
                        rel.Parceiro = pessoaParceiro.nome;
                    }
                    else
                    {
                        rel.Parceiro = "Sem Parceiro";
                    }
                }
                else
                {
                    rel.Parceiro = "Sem Parceiro";
                }

                if (itemDevolucao.idOperador != null)
                {
                    // Operador is a person's name looked up by idOperador, while receipt rows copy
                    // the operator text stored on the receipt.
                    rel.Operador = ObjectContext.Pessoa.Where(it => it.idPessoa == itemDevolucao.idOperador).FirstOrDefault().nome;
                }
                else
                {
                    rel.Operador = "Sem Operador";
                }

                rel.qtdVendas = (decimal)qtdVendasi;
                rel.qtdDevolucoes = (decimal)qtdDevolucoesi;

                listaTodosMov.Add(rel);
                // tipov continues from the receipt loop, so return Ids follow the last receipt Id.
                tipov++;
            }

            // Summary rows for the grouped cases. Every case returns its own list, so nothing
            // after the switch runs.
            List<DraleRio.MyModels.RelatVendaDado> ListaRetorno = new List<DraleRio.MyModels.RelatVendaDado>();
            // Running Id for summary rows, starting again at 0.
            int ii = 0;
            // An agrupar value outside 1 to 11 falls to default and gets the detail rows.
            switch (agrupar)
            {
                case 1:
                    // Groups by the seller label text, so different sellers with the same name
                    // merge into one group.
                    foreach (var item in listaTodosMov.Select(it => it.Vendedor).Distinct())
                    {

                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        valores.Tipo = 2;
                        valores.Id = ii;
                        ii++;
                        valores.Campo = item;
                        // A group's Valor nets its returns. For example, 1000 of sales and a
                        // return of 100 under the same seller label give 900.
                        valores.Valor = listaTodosMov.Where(it => it.Vendedor == item).Sum(it => it.Valor);
                        valores.Lucro = listaTodosMov.Where(it => it.Vendedor == item).Sum(it => it.Lucro);
                        valores.LucroPoderia = listaTodosMov.Where(it => it.Vendedor == item).Sum(it => it.LucroPoderia);
                        // Summary rows fill the fields that span several documents with "Varios".
                        valores.Operador = "Varios";
                        valores.Cliente = "Varios";
                        // Counts receipts and returns in the group by Tipo. These counts feed
                        // ticketMedio.
                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.Vendedor == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.Vendedor == item && it.Tipo == 1).Count());

                        // Average ticket is the group value divided by sales minus returns. For
                        // example, 900 / (10 - 1) = 100. The division is skipped when the counts
                        // cancel out, which leaves ticketMedio at its default.
                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            // Keeps the ticket's sign matching the group value when returns
                            // outnumber sales. For example, -300 / (1 - 2) = 300 becomes -300.
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        valores.Perda = listaTodosMov.Where(it => it.Vendedor == item).Sum(it => it.Perda);
                        valores.Porcentagem = listaTodosMov.Where(it => it.Vendedor == item).Sum(it => it.Porcentagem);
                        valores.PorcentagemPerda = listaTodosMov.Where(it => it.Vendedor == item).Sum(it => it.PorcentagemPerda);
                        valores.PrecoCad = listaTodosMov.Where(it => it.Vendedor == item).Sum(it => it.PrecoCad);
                        // Net units, since return rows carry negative quantities.
                        valores.Quantidade = listaTodosMov.Where(it => it.Vendedor == item).Sum(it => it.Quantidade);
                        // Vendedor repeats the group key.
                        valores.Vendedor = item;

                        // The report totals are copied unchanged onto each summary row.
                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        ListaRetorno.Add(valores);
                    }
                    return ListaRetorno;
                case 2:
                    // Return rows never set COO, so they all fall into the single group of
                    // whatever COO holds when unset.
                    foreach (var item in listaTodosMov.Select(it => it.COO).Distinct())
                    {

                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        valores.Tipo = 2;
                        valores.Id = ii;
                        ii++;
                        // The COO value, as text, becomes the group label.
                        valores.Campo = item.ToString();
                        valores.Valor = listaTodosMov.Where(it => it.COO == item).Sum(it => it.Valor);
                        valores.Lucro = listaTodosMov.Where(it => it.COO == item).Sum(it => it.Lucro);
                        valores.LucroPoderia = listaTodosMov.Where(it => it.COO == item).Sum(it => it.LucroPoderia);
                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.COO == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.COO == item && it.Tipo == 1).Count());

                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        valores.Perda = listaTodosMov.Where(it => it.COO == item).Sum(it => it.Perda);
                        valores.Porcentagem = listaTodosMov.Where(it => it.COO == item).Sum(it => it.Porcentagem);
                        valores.PorcentagemPerda = listaTodosMov.Where(it => it.COO == item).Sum(it => it.PorcentagemPerda);
                        valores.PrecoCad = listaTodosMov.Where(it => it.COO == item).Sum(it => it.PrecoCad);
                        valores.Quantidade = listaTodosMov.Where(it => it.COO == item).Sum(it => it.Quantidade);
                        // Vendedor, Operador and Cliente are all "Varios" on COO groups.
                        valores.Vendedor = "Varios";
                        valores.Operador = "Varios";
                        valores.Cliente = "Varios";

                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        ListaRetorno.Add(valores);
                    }
                    return ListaRetorno;
                case 3:
                    // Groups by calendar date only, ignoring the time of day.
                    foreach (var item in listaTodosMov.Select(it => it.DataMovimento.Date).Distinct())
                    {

                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        valores.Tipo = 2;
                        valores.Id = ii;
                        ii++;
                        // ToShortDateString formats with the current culture, so the label format
                        // follows the culture settings of the running thread.
                        valores.Campo = item.Date.ToShortDateString();
                        // Each group sums every row on that date, sales and returns together.
                        valores.Valor = listaTodosMov.Where(it => it.DataMovimento.Date == item).Sum(it => it.Valor);
                        valores.Lucro = listaTodosMov.Where(it => it.DataMovimento.Date == item).Sum(it => it.Lucro);
                        valores.LucroPoderia = listaTodosMov.Where(it => it.DataMovimento.Date == item).Sum(it => it.LucroPoderia);
                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.DataMovimento.Date == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.DataMovimento.Date == item && it.Tipo == 1).Count());

                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        valores.Perda = listaTodosMov.Where(it => it.DataMovimento.Date == item).Sum(it => it.Perda);
                        valores.Porcentagem = listaTodosMov.Where(it => it.DataMovimento.Date == item).Sum(it => it.Porcentagem);
                        valores.PorcentagemPerda = listaTodosMov.Where(it => it.DataMovimento.Date == item).Sum(it => it.PorcentagemPerda);
                        valores.PrecoCad = listaTodosMov.Where(it => it.DataMovimento.Date == item).Sum(it => it.PrecoCad);
                        valores.Quantidade = listaTodosMov.Where(it => it.DataMovimento.Date == item).Sum(it => it.Quantidade);

                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        valores.Vendedor = "Varios";
                        valores.Operador = "Varios";
                        valores.Cliente = "Varios";

                        // Recomputes the same counts and ticket as above, with identical results.
                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.DataMovimento.Date == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.DataMovimento.Date == item && it.Tipo == 1).Count());

                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        ListaRetorno.Add(valores);
                    }
                    return ListaRetorno;
                case 4:
                    // Groups by the client label built in the row loops, so a "(BONUS) " prefix or
                    // the "Sem Cliente" text forms its own group.
                    foreach (var item in listaTodosMov.Select(it => it.Cliente).Distinct())
                    {

                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        valores.Tipo = 2;
                        valores.Id = ii;
                        ii++;
                        // The label text becomes the group name.
                        valores.Campo = item.ToString();
                        valores.Valor = listaTodosMov.Where(it => it.Cliente == item).Sum(it => it.Valor);
                        valores.Lucro = listaTodosMov.Where(it => it.Cliente == item).Sum(it => it.Lucro);
                        valores.LucroPoderia = listaTodosMov.Where(it => it.Cliente == item).Sum(it => it.LucroPoderia);
                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.Cliente == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.Cliente == item && it.Tipo == 1).Count());

                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        valores.Perda = listaTodosMov.Where(it => it.Cliente == item).Sum(it => it.Perda);
                        valores.Porcentagem = listaTodosMov.Where(it => it.Cliente == item).Sum(it => it.Porcentagem);
                        valores.PorcentagemPerda = listaTodosMov.Where(it => it.Cliente == item).Sum(it => it.PorcentagemPerda);
                        valores.PrecoCad = listaTodosMov.Where(it => it.Cliente == item).Sum(it => it.PrecoCad);
                        valores.Quantidade = listaTodosMov.Where(it => it.Cliente == item).Sum(it => it.Quantidade);

                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        valores.Vendedor = "Varios";
                        valores.Operador = "Varios";
                        // Cliente repeats the label here, unlike the COO and day groupings.
                        valores.Cliente = item;

                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.Cliente == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.Cliente == item && it.Tipo == 1).Count());

                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        ListaRetorno.Add(valores);
                    }
                    return ListaRetorno;
                case 5:
                    // Return rows never set idModeloEcf, so they all share one key, whatever that
                    // field holds when unset.
                    foreach (var item in listaTodosMov.Select(it => it.idModeloEcf).Distinct())
                    {

                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        valores.Tipo = 2;
                        valores.Id = ii;
                        ii++;
                        // A null key becomes an empty label instead of throwing on ToString.
                        valores.Campo = (item ?? "").ToString();
                        valores.Valor = listaTodosMov.Where(it => it.idModeloEcf == item).Sum(it => it.Valor);
                        valores.Lucro = listaTodosMov.Where(it => it.idModeloEcf == item).Sum(it => it.Lucro);
                        valores.LucroPoderia = listaTodosMov.Where(it => it.idModeloEcf == item).Sum(it => it.LucroPoderia);
                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.idModeloEcf == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.idModeloEcf == item && it.Tipo == 1).Count());

                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        valores.Perda = listaTodosMov.Where(it => it.idModeloEcf == item).Sum(it => it.Perda);
                        valores.Porcentagem = listaTodosMov.Where(it => it.idModeloEcf == item).Sum(it => it.Porcentagem);
                        valores.PorcentagemPerda = listaTodosMov.Where(it => it.idModeloEcf == item).Sum(it => it.PorcentagemPerda);
                        valores.PrecoCad = listaTodosMov.Where(it => it.idModeloEcf == item).Sum(it => it.PrecoCad);
                        valores.Quantidade = listaTodosMov.Where(it => it.idModeloEcf == item).Sum(it => it.Quantidade);

                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        valores.Vendedor = "Varios";
                        valores.Operador = "Varios";
                        valores.Cliente = "Varios";

                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.idModeloEcf == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.idModeloEcf == item && it.Tipo == 1).Count());

                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        ListaRetorno.Add(valores);
                    }
                    return ListaRetorno;
                //  Produto
                case 6:
                    // Product grouping works from the item lists kept on the receipt rows, keyed
                    // by codigoProduto. Return items are handled in a second pass below.
                    List<string> codsProd = new List<string>();
                    // Only rows holding a receipt item list contribute product codes.
                    foreach (var item in listaTodosMov.Where(it => it.listaItensCupom != null))
                    {
                        foreach (var item2 in item.listaItensCupom.Select(it => it.codigoProduto).Distinct())
                        {
                            // Each receipt adds its own distinct codes. Repeats across receipts
                            // are removed in the next loop.
                            codsProd.Add(item2);
                        }
                    }

                    // One product row per distinct code, unless the name filter skips it.
                    foreach (var item in codsProd.Distinct())
                    {
                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        // Product summary rows for sales are Tipo 0, and the return-side rows
                        // below are Tipo 1.
                        valores.Tipo = 0;
                        valores.Id = ii;
                        ii++;
                        string nomeProd = "";
                        // filtro is applied only when the code exists in ProdutosBase. Codes not
                        // found there are always kept and shown with an empty name. filtro must be
                        // non-null whenever a match is found, because ToLower is called on it.
                        if (ObjectContext.ProdutosBase.Any(it => it.codigo == item))
                        {
                            // Uses the first product base row with that code.
                            nomeProd = ObjectContext.ProdutosBase.Where(it => it.codigo == item).FirstOrDefault().descricao;
                            //  Se não possui o filtro pelo nome do produto. Segue para o próximo.
                            if (!nomeProd.ToLower().Contains(filtro.ToLower()))
                            {
                                continue;
                            }
                        }
                        // For example, code 123 gives the description followed by ( 123 ).
                        valores.Campo = nomeProd + "( " + item.ToString() + " )";
                        // Sums the quantity of every kept item with this code across all receipt
                        // rows.
                        valores.Quantidade = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.quantidade));
                        // valorCusto is nullable, so a cost with no values counts as zero.
                        valores.Custo = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.codigoProduto == item).Sum(ix => (ix.valorCusto * ix.quantidade))) ?? 0;

                        // List value of the items, unit price times quantity.
                        decimal total = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.valorUnitario * ix.quantidade));
                        // Net value of the items as charged.
                        decimal totalPoder = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.valorTotalLiquido));

                        // Perda is list-price total minus net total. For example, 10 units at 5 is
                        // 50, and a net of 45 gives a Perda of 5.
                        decimal newValor = total - totalPoder;
                        // For example, a net of 45 against a cost of 30 gives 15.
                        decimal newLucro = totalPoder - valores.Custo;

                        valores.Perda = newValor;
                        // For example, a list value of 50 against a cost of 30 gives 20.
                        valores.LucroPoderia = total - valores.Custo;
                        valores.TotalMedia = totalPoder / valores.Quantidade;
                        // Share of the overall sales total, so this depends on totalVendas being
                        // non-zero. For example, 45 out of 900 gives 5.
                        valores.Porcentagem = (100 * totalPoder) / totalVendas;
                        // For example, a Perda of 5 against total sales of 900 gives about 0.56.
                        valores.PorcentagemPerda = (100 * newValor) / totalVendas;

                        // The first receipt row holding this code supplies the sample price.
                        var cupomItem = listaTodosMov.Where(it => it.listaItensCupom != null && it.listaItensCupom.Count(itItem => itItem.codigoProduto == item) > 0).FirstOrDefault();
                        // PrecoCad is the unit price of the first matching item found, not an
                        // average across items.
                        valores.PrecoCad = cupomItem.listaItensCupom.Where(it => it.codigoProduto == item).FirstOrDefault().valorUnitario;

                        valores.Lucro = newLucro;
                        valores.Valor = totalPoder;
                        // For example, Valor 45 and Custo 30 give 33.33 percent.
                        valores.LucroPercentual = ((valores.Valor - valores.Custo) / valores.Valor) * 100;

                        // The report totals are copied onto each product row.
                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        valores.Vendedor = "Varios";
                        valores.Operador = "Varios";
                        valores.Cliente = "Varios";

                        ListaRetorno.Add(valores);
                    }

                    //  Trata das Devoluções
                    List<string> codsProdDev = new List<string>();
                    // The second pass covers return items. Its values are negated so they offset
                    // the sale rows of the same product.
                    foreach (var item in listaTodosMov.Where(it => it.listaItensDevolucao != null))
                    {
                        // Codes of returned items, one distinct set per return row.
                        foreach (var item2 in item.listaItensDevolucao.Select(it => it.codigoProduto).Distinct())
                        {
                            codsProdDev.Add(item2);
                        }
                    }

                    // One negated row per distinct returned code.
                    foreach (var item in codsProdDev.Distinct())
                    {
                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        valores.Tipo = 1;
                        valores.Id = ii;
                        ii++;
                        string nomeProd = "";
                        // Same name lookup and name filter as the sales side, written with Count.
                        if (ObjectContext.ProdutosBase.Where(it => it.codigo == item).Count() > 0)
                        {
                            nomeProd = ObjectContext.ProdutosBase.Where(it => it.codigo == item).FirstOrDefault().descricao;
                            //  Se não possui o filtro pelo nome do produto. Segue para o próximo.
                            if (!nomeProd.ToLower().Contains(filtro.ToLower()))
                            {
                                continue;
                            }
                        }
                        valores.Campo = nomeProd + "( " + item.ToString() + " )";

                        // For example, 2 returned units give -2.
                        valores.Quantidade = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.quantidade)) * -1;
                        // Unlike the sales side, the return cost here sums valorCusto directly
                        // without multiplying by quantity.
                        valores.Custo = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.valorCusto)) * -1;

                        decimal total = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.valorUnit * ix.quantidade)) * -1;
                        // The valor of the returned items, negated.
                        decimal totalPoder = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.valor)) * -1;

                        // For example, total -20 and totalPoder -18 give (-20 - -18) * -1 = 2.
                        decimal newValor = (total - totalPoder) * -1;
                        // For example, totalPoder -18 and Custo -12 give (-18 - -12) * -1 = 6.
                        decimal newLucro = (totalPoder - valores.Custo) * -1;

                        // Flips newValor back, so the same example gives a Perda of -2.
                        valores.Perda = newValor * -1;
                        // For example, total -20 and Custo -12 give (-20 - -12) * -1 = 8.
                        valores.LucroPoderia = (total - valores.Custo) * -1;
                        valores.TotalMedia = (totalPoder / valores.Quantidade) * -1;
                        // totalPoder is negative, so the share is negative too. For example, -18
                        // out of 900 gives -2.
                        valores.Porcentagem = (100 * totalPoder) / totalVendas;
                        valores.PorcentagemPerda = (100 * newValor) / totalVendas;

                        var ativItem = listaTodosMov.Where(it => it.listaItensDevolucao != null && it.listaItensDevolucao.Count(itItem => itItem.codigoProduto == item) > 0).FirstOrDefault();
                        // PrecoCad is the unit price of the first matching returned item found.
                        valores.PrecoCad = ativItem.listaItensDevolucao.Where(it => it.codigoProduto == item).FirstOrDefault().valorUnit;

                        valores.Lucro = newLucro;
                        valores.Valor = totalPoder;
                        // For example, Valor -18 and Custo -12 give (-6 / -18) * 100 = 33.33.
                        valores.LucroPercentual = ((valores.Valor - valores.Custo) / valores.Valor) * 100;

                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        valores.Vendedor = "Varios";
                        valores.Operador = "Varios";
                        valores.Cliente = "Varios";

                        ListaRetorno.Add(valores);
                    }
                    return ListaRetorno;
                case 7:
                    // Groups by the partner label built in the row loops.
                    foreach (var item in listaTodosMov.Select(it => it.Parceiro).Distinct())
                    {
                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        valores.Tipo = 2;
                        valores.Id = ii;
                        ii++;
                        valores.Campo = item;
                        valores.Valor = listaTodosMov.Where(it => it.Parceiro == item).Sum(it => it.Valor);
                        valores.Lucro = listaTodosMov.Where(it => it.Parceiro == item).Sum(it => it.Lucro);
                        valores.LucroPoderia = listaTodosMov.Where(it => it.Parceiro == item).Sum(it => it.LucroPoderia);
                        // Partner rows leave ticketMedio and the sale and return counts unset.
                        valores.Operador = "Varios";
                        valores.Cliente = "Varios";
                        valores.Perda = listaTodosMov.Where(it => it.Parceiro == item).Sum(it => it.Perda);
                        valores.Porcentagem = listaTodosMov.Where(it => it.Parceiro == item).Sum(it => it.Porcentagem);
                        valores.PorcentagemPerda = listaTodosMov.Where(it => it.Parceiro == item).Sum(it => it.PorcentagemPerda);
                        valores.PrecoCad = listaTodosMov.Where(it => it.Parceiro == item).Sum(it => it.PrecoCad);
                        valores.Quantidade = listaTodosMov.Where(it => it.Parceiro == item).Sum(it => it.Quantidade);
                        // The partner label is also stored in Vendedor.
                        valores.Vendedor = item;
                        // Unlike the other groupings, partner rows carry zero in every Total field
                        // instead of the report totals.
                        valores.TotalVendas = 0;
                        valores.TotalQuantidade = 0;
                        valores.TotalMedia = 0;
                        valores.TotalPoderia = 0;
                        valores.TotalPerda = 0;
                        valores.TotalCusto = 0;
                        valores.TotalLucro = 0;
                        valores.TotalLucroPoderia = 0;
                        valores.TotalDevolucoes = 0;
                        valores.TotalCustoDevolucoes = 0;
                        valores.TotalPerdasGanhos = 0;
                        valores.TotalCompras = 0;
                        valores.TotalEntraTransf = 0;
                        valores.TotalSaiTransf = 0;
                        valores.TotalCompTransf = 0;

                        ListaRetorno.Add(valores);
                    }
                    return ListaRetorno;
                case 8:
                    // Receipts and returns without a group have IdGrupoPessoa 0. Unless a group
                    // with id 0 exists, that key is shown as "Sem Grupo".
                    foreach (var item in listaTodosMov.Select(it => it.IdGrupoPessoa).Distinct())
                    {
                        
                        // One group lookup per key.
                        var grupo = ObjectContext.GruposPessoa.FirstOrDefault(it => it.idGruposPessoa == item);
                        string nomeGrupo = "Sem Grupo";
                        if (grupo != null)
                        {
                            nomeGrupo = grupo.nome;
                        }
                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        valores.Tipo = 2;
                        valores.Id = ii;
                        ii++;
                        // Campo holds the numeric group id, and the group name goes into Cliente
                        // below.
                        valores.Campo = item.ToString();
                        valores.Valor = listaTodosMov.Where(it => it.IdGrupoPessoa == item).Sum(it => it.Valor);
                        valores.Lucro = listaTodosMov.Where(it => it.IdGrupoPessoa == item).Sum(it => it.Lucro);
                        valores.LucroPoderia = listaTodosMov.Where(it => it.IdGrupoPessoa == item).Sum(it => it.LucroPoderia);
                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.IdGrupoPessoa == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.IdGrupoPessoa == item && it.Tipo == 1).Count());

                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        valores.Perda = listaTodosMov.Where(it => it.IdGrupoPessoa == item).Sum(it => it.Perda);
                        valores.Porcentagem = listaTodosMov.Where(it => it.IdGrupoPessoa == item).Sum(it => it.Porcentagem);
                        valores.PorcentagemPerda = listaTodosMov.Where(it => it.IdGrupoPessoa == item).Sum(it => it.PorcentagemPerda);
                        valores.PrecoCad = listaTodosMov.Where(it => it.IdGrupoPessoa == item).Sum(it => it.PrecoCad);
                        valores.Quantidade = listaTodosMov.Where(it => it.IdGrupoPessoa == item).Sum(it => it.Quantidade);

                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        valores.Vendedor = "Varios";
                        valores.Operador = "Varios";
                        // Cliente shows the group name, or "Sem Grupo" when no group row matched.
                        valores.Cliente = nomeGrupo;

                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.IdGrupoPessoa == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.IdGrupoPessoa == item && it.Tipo == 1).Count());

                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        ListaRetorno.Add(valores);
                    }
                    return ListaRetorno;
                case 9:
                    // Groups by the person id set on the rows.
                    foreach (var item in listaTodosMov.Select(it => it.idPessoa).Distinct())
                    {
                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        valores.Tipo = 2;
                        valores.Id = ii;
                        ii++;
                        // Campo holds the id, and Cliente gets the readable label below.
                        valores.Campo = item.ToString();
                        valores.Valor = listaTodosMov.Where(it => it.idPessoa == item).Sum(it => it.Valor);
                        valores.Lucro = listaTodosMov.Where(it => it.idPessoa == item).Sum(it => it.Lucro);
                        valores.LucroPoderia = listaTodosMov.Where(it => it.idPessoa == item).Sum(it => it.LucroPoderia);
                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.idPessoa == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.idPessoa == item && it.Tipo == 1).Count());

                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        valores.Perda = listaTodosMov.Where(it => it.idPessoa == item).Sum(it => it.Perda);
                        valores.Porcentagem = listaTodosMov.Where(it => it.idPessoa == item).Sum(it => it.Porcentagem);
                        valores.PorcentagemPerda = listaTodosMov.Where(it => it.idPessoa == item).Sum(it => it.PorcentagemPerda);
                        valores.PrecoCad = listaTodosMov.Where(it => it.idPessoa == item).Sum(it => it.PrecoCad);
                        valores.Quantidade = listaTodosMov.Where(it => it.idPessoa == item).Sum(it => it.Quantidade);

                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        valores.Vendedor = "Varios";
                        valores.Operador = "Varios";

                        // Label is the name, the group in parentheses, then the neighbourhood and
                        // street. "Sem cliente" is used when no person matches the id.
                        var pessoaAtual = ObjectContext.Pessoa.Include("GruposPessoa").FirstOrDefault(it => it.idPessoa == item);
                        if (pessoaAtual != null)
                        {
                            var grupoPessoa = "Sem Grupo";
                            if (pessoaAtual.GruposPessoa != null)
                            {
                                grupoPessoa = pessoaAtual.GruposPessoa.nome;
                            }
                            // The label spans two lines: the name, then the group in parentheses
                            // followed by neighbourhood and street.
                            valores.Cliente = pessoaAtual.nome + "\n(" +
                                grupoPessoa +
                                ") " + pessoaAtual.bairro + " - " + pessoaAtual.logradouro;
                        }
                        else
                        {
                            valores.Cliente = "Sem cliente";
                        }

                        valores.qtdVendasItem = (decimal)(listaTodosMov.Where(it => it.idPessoa == item && it.Tipo == 0).Count());
                        valores.qtdDevolucoesItem = (decimal)(listaTodosMov.Where(it => it.idPessoa == item && it.Tipo == 1).Count());

                        if ((valores.qtdVendasItem - valores.qtdDevolucoesItem) != 0)
                        {
                            valores.ticketMedio = valores.Valor / (valores.qtdVendasItem - valores.qtdDevolucoesItem);
                            if ((valores.Valor < 0) && (valores.ticketMedio > 0))
                            {
                                valores.ticketMedio = valores.ticketMedio * -1;
                            }
                        }

                        ListaRetorno.Add(valores);
                    }
                    return ListaRetorno;
                case 10:
                    // Supplier ids are gathered from the loaded receipt items. Items without a
                    // supplier are skipped by the HasValue filter below.
                    List<int?> idsForns = new List<int?>();
                    foreach (var item in listaTodosMov.Where(it => it.listaItensCupom != null))
                    {
                        // Reads each item's product base through the objects loaded with the
                        // receipt query.
                        foreach (var item2 in item.listaItensCupom.Select(it => it.Produtos.ProdutosBase.idFornecedores).Distinct())
                        {
                            idsForns.Add(item2);
                        }
                    }

                    // Sales-side rows are Tipo 0 and return-side rows are Tipo 1, so a supplier
                    // can appear twice.
                    foreach (int item in idsForns.Distinct().Where(it => it.HasValue))
                    {
                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        // Supplier rows from sales are Tipo 0.
                        valores.Tipo = 0;
                        valores.Id = ii;
                        ii++;
                        // The name comes from the first product base row found for the supplier.
                        string nomeForn = "sem fornecedor";
                        // The supplier's name is looked up only when some product base references
                        // it.
                        if (ObjectContext.ProdutosBase.Any(it => it.idFornecedores == item))
                        {
                            var prodBase = ObjectContext.ProdutosBase.Include("Fornecedores")
                                                                       .Include("Fornecedores.Pessoa")
                                                                       .Where(it => it.idFornecedores == item)
                                                                       .FirstOrDefault();
                            if (prodBase != null)
                            {
                                // Reads the name of the person linked to the supplier.
                                nomeForn = prodBase.Fornecedores.Pessoa.nome;
                            }
                        }
                        // For example, supplier 15 gives its name followed by ( 15 ).
                        valores.Campo = nomeForn + "( " + item.ToString() + " )";
                        // Same sums as the product grouping, keyed by supplier instead of code.
                        valores.Quantidade = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.Produtos.ProdutosBase.idFornecedores == item).Sum(ix => ix.quantidade));
                        valores.Custo = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.Produtos.ProdutosBase.idFornecedores == item).Sum(ix => ix.quantidade * ix.valorCusto)) ?? 0;

                        decimal total = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.Produtos.ProdutosBase.idFornecedores == item).Sum(ix => ix.valorUnitario * ix.quantidade));
                        // Net value of the supplier's items as charged.
                        decimal totalPoder = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.Produtos.ProdutosBase.idFornecedores == item).Sum(ix => ix.valorTotalLiquido));

                        decimal newValor = total - totalPoder;
                        decimal newLucro = totalPoder - valores.Custo;

                        valores.Perda = newValor;
                        valores.LucroPoderia = total - valores.Custo;
                        valores.TotalMedia = totalPoder / valores.Quantidade;
                        valores.Porcentagem = (100 * totalPoder) / totalVendas;
                        valores.PorcentagemPerda = (100 * newValor) / totalVendas;

                        // The first receipt row with an item from this supplier supplies the
                        // sample price.
                        var cupomItem = listaTodosMov.Where(it => it.listaItensCupom != null && it.listaItensCupom.Count(itItem => itItem.Produtos.ProdutosBase.idFornecedores == item) > 0).FirstOrDefault();
                        valores.PrecoCad = cupomItem.listaItensCupom.Where(it => it.Produtos.ProdutosBase.idFornecedores == item).FirstOrDefault().valorUnitario;

                        valores.Lucro = newLucro;
                        valores.Valor = totalPoder;
                        valores.LucroPercentual = ((valores.Valor - valores.Custo) / valores.Valor) * 100;

                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        valores.Vendedor = "Varios";
                        valores.Operador = "Varios";
                        valores.Cliente = "Varios";

                        ListaRetorno.Add(valores);
                    }

                    //  Trata das Devoluções
                    var idsFornsDev = new List<int?>();
                    // Reads supplier ids from the returned items loaded with the return query.
                    foreach (var item in listaTodosMov.Where(it => it.listaItensDevolucao != null))
                    {
                        foreach (var item2 in item.listaItensDevolucao.Select(it => it.Produtos.ProdutosBase.idFornecedores).Distinct())
                        {
                            idsFornsDev.Add(item2);
                        }
                    }

                    // Only returned items that have a supplier produce a row.
                    foreach (int? item in idsFornsDev.Distinct())
                    {
                        // Returned items without a supplier are skipped here.
                        if (item.HasValue)
                        {
                            // The non-nullable copy is what the queries and filters below compare
                            // against.
                            int itemInt = item.Value;
                            var valores = new DraleRio.MyModels.RelatVendaDado();
                            valores.Tipo = 1;
                            valores.Id = ii;
                            ii++;
                            // Starts empty, so a supplier with no product base row shows only the
                            // id in parentheses.
                            string nomeForn = "";
                            if (ObjectContext.ProdutosBase.Where(it => it.idFornecedores == itemInt).Count() > 0)
                            {
                                var prodBase = ObjectContext.ProdutosBase.Include("Fornecedores")
                                                                           .Include("Fornecedores.Pessoa")
                                                                           .Where(it => it.idFornecedores == itemInt)
                                                                           .FirstOrDefault();
                                if (prodBase != null)
                                {
                                    nomeForn = prodBase.Fornecedores.Pessoa.nome;
                                }
                            }
                            valores.Campo = nomeForn + "( " + itemInt.ToString() + " )";

                            // Negated, as in the other return-side groupings.
                            valores.Quantidade = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.Produtos.ProdutosBase.idFornecedores == itemInt).Sum(ix => ix.quantidade)) * -1;
                            valores.Custo = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.Produtos.ProdutosBase.idFornecedores == itemInt).Sum(ix => ix.valorCusto)) * -1;

                            decimal total = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.Produtos.ProdutosBase.idFornecedores == itemInt).Sum(ix => ix.valorUnit * ix.quantidade)) * -1;
                            // Net value of the returned items, negated.
                            decimal totalPoder = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.Produtos.ProdutosBase.idFornecedores == itemInt).Sum(ix => ix.valor)) * -1;

                            decimal newValor = (total - totalPoder) * -1;
                            decimal newLucro = (totalPoder - valores.Custo) * -1;

                            valores.Perda = newValor * -1;
                            valores.LucroPoderia = (total - valores.Custo) * -1;
                            valores.TotalMedia = (totalPoder / valores.Quantidade) * -1;
                            valores.Porcentagem = (100 * totalPoder) / totalVendas;
                            valores.PorcentagemPerda = (100 * newValor) / totalVendas;

                            var ativItem = listaTodosMov.Where(it => it.listaItensDevolucao != null && it.listaItensDevolucao.Count(itItem => itItem.Produtos.ProdutosBase.idFornecedores == itemInt) > 0).FirstOrDefault();
                            valores.PrecoCad = ativItem.listaItensDevolucao.Where(it => it.Produtos.ProdutosBase.idFornecedores == itemInt).FirstOrDefault().valorUnit;

                            valores.Lucro = newLucro;
                            valores.Valor = totalPoder;
                            valores.LucroPercentual = ((valores.Valor - valores.Custo) / valores.Valor) * 100;

                            valores.TotalVendas = totalVendas;
                            valores.TotalQuantidade = totalQuantidade;
                            valores.TotalMedia = totalMedia;
                            valores.TotalPoderia = totalPoderia;
                            valores.TotalPerda = totalPerda;
                            valores.TotalCusto = totalCusto;
                            valores.TotalLucro = totalLucro;
                            valores.TotalLucroPoderia = totalLucroPoderia;
                            valores.TotalDevolucoes = totalDevolucoes;
                            valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                            valores.TotalPerdasGanhos = totalPerdasGanhos;
                            valores.TotalCompras = totalCompras;
                            valores.TotalEntraTransf = totalEntraTransf;
                            valores.TotalSaiTransf = totalSaiTransf;
                            valores.TotalCompTransf = totalCompTransf;

                            valores.Vendedor = "Varios";
                            valores.Operador = "Varios";
                            valores.Cliente = "Varios";

                            ListaRetorno.Add(valores);
                        }
                    }
                    return ListaRetorno;
                case 11:
                    // Department ids may include null for products without a department. Null gets
                    // its own group under "sem departamento".
                    var idsDepts = new List<int?>();
                    // Reads the department of each kept item's product.
                    foreach (var item in listaTodosMov.Where(it => it.listaItensCupom != null))
                    {
                        foreach (var item2 in item.listaItensCupom.Select(it => it.Produtos.idDepartamentos).Distinct())
                        {
                            idsDepts.Add(item2);
                        }
                    }

                    // One row per distinct department, null included.
                    foreach (var item in idsDepts.Distinct())
                    {
                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        valores.Tipo = 0;
                        valores.Id = ii;
                        ii++;
                        // A null key prints as an empty string inside the parentheses, because
                        // Nullable ToString returns an empty string when there is no value.
                        string nomeDept = "sem departamento";
                        // The department name is taken from the first product found in that
                        // department.
                        if (ObjectContext.Produtos.Any(it => it.idDepartamentos == item))
                        {
                            var produto = ObjectContext.Produtos.Include("Departamentos")
                                                                 .Where(it => it.idDepartamentos == item)
                                                                 .FirstOrDefault();
                            // The name comes from the Departamentos entity loaded by the Include.
                            if (produto != null)
                            {
                                nomeDept = produto.Departamentos.descricao;
                            }
                        }
                        // The id is appended in parentheses so departments with the same
                        // description stay distinct.
                        valores.Campo = nomeDept + "( " + item.ToString() + " )";
                        // In memory, two null Nullable values compare equal, so items without a
                        // department are summed under the null key.
                        valores.Quantidade = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.Produtos.idDepartamentos == item).Sum(ix => ix.quantidade));
                        valores.Custo = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.Produtos.idDepartamentos == item).Sum(ix => ix.valorCusto * ix.quantidade)) ?? 0;


                        decimal total = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.Produtos.idDepartamentos == item).Sum(ix => ix.valorUnitario * ix.quantidade));
                        // Net value of the department's items as charged.
                        decimal totalPoder = listaTodosMov.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.Produtos.idDepartamentos == item).Sum(ix => ix.valorTotalLiquido));

                        decimal newValor = total - totalPoder;
                        decimal newLucro = totalPoder - valores.Custo;

                        valores.Perda = newValor;
                        valores.LucroPoderia = total - valores.Custo;
                        valores.TotalMedia = totalPoder / valores.Quantidade;
                        valores.Porcentagem = (100 * totalPoder) / totalVendas;
                        valores.PorcentagemPerda = (100 * newValor) / totalVendas;

                        // The first receipt row with an item in this department supplies the
                        // sample price.
                        var cupomItem = listaTodosMov.Where(it => it.listaItensCupom != null && it.listaItensCupom.Count(itItem => itItem.Produtos.idDepartamentos == item) > 0).FirstOrDefault();
                        valores.PrecoCad = cupomItem.listaItensCupom.Where(it => it.Produtos.idDepartamentos == item).FirstOrDefault().valorUnitario;

                        valores.Lucro = newLucro;
                        valores.Valor = totalPoder;
                        valores.LucroPercentual = ((valores.Valor - valores.Custo) / valores.Valor) * 100;

                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        valores.Vendedor = "Varios";
                        valores.Operador = "Varios";
                        valores.Cliente = "Varios";

                        ListaRetorno.Add(valores);
                    }

                    //  Trata das Devoluções
                    var idsDeptDev = new List<int?>();
                    // Reads departments from the returned items.
                    foreach (var item in listaTodosMov.Where(it => it.listaItensDevolucao != null))
                    {
                        foreach (var item2 in item.listaItensDevolucao.Select(it => it.Produtos.idDepartamentos).Distinct())
                        {
                            idsDeptDev.Add(item2);
                        }
                    }

                    foreach (var item in idsDeptDev.Distinct())
                    {
                        var valores = new DraleRio.MyModels.RelatVendaDado();
                        // Department rows from returns are Tipo 1.
                        valores.Tipo = 1;
                        valores.Id = ii;
                        ii++;
                        string nomeDept = "sem departamento";
                        // Same department name lookup as the sales side, written with Count.
                        if (ObjectContext.Produtos.Count(it => it.idDepartamentos == item) > 0)
                        {
                            var prod = ObjectContext.Produtos.Include("Departamentos")
                                                              .Where(it => it.idDepartamentos == item)
                                                              .FirstOrDefault();
                            if (prod != null)
                            {
                                nomeDept = prod.Departamentos.descricao;
                            }
                        }
                        valores.Campo = nomeDept + "( " + item.ToString() + " )";

                        // Negated quantity of the returned items in this department.
                        valores.Quantidade = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.Produtos.idDepartamentos == item).Sum(ix => ix.quantidade)) * -1;
                        valores.Custo = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.Produtos.idDepartamentos == item).Sum(ix => ix.valorCusto)) * -1;

                        decimal total = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.Produtos.idDepartamentos == item).Sum(ix => ix.valorUnit * ix.quantidade)) * -1;
                        decimal totalPoder = listaTodosMov.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.Produtos.idDepartamentos == item).Sum(ix => ix.valor)) * -1;

                        decimal newValor = (total - totalPoder) * -1;
                        decimal newLucro = (totalPoder - valores.Custo) * -1;

                        valores.Perda = newValor * -1;
                        valores.LucroPoderia = (total - valores.Custo) * -1;
                        valores.TotalMedia = (totalPoder / valores.Quantidade) * -1;
                        // Negative share of total sales for the returned value.
                        valores.Porcentagem = (100 * totalPoder) / totalVendas;
                        valores.PorcentagemPerda = (100 * newValor) / totalVendas;

                        var ativItem = listaTodosMov.Where(it => it.listaItensDevolucao != null && it.listaItensDevolucao.Count(itItem => itItem.Produtos.idDepartamentos == item) > 0).FirstOrDefault();
                        valores.PrecoCad = ativItem.listaItensDevolucao.Where(it => it.Produtos.idDepartamentos == item).FirstOrDefault().valorUnit;

                        
                        valores.Lucro = newLucro;
                        valores.Valor = totalPoder;
                        valores.LucroPercentual = ((valores.Valor - valores.Custo) / valores.Valor) * 100;

                        valores.TotalVendas = totalVendas;
                        valores.TotalQuantidade = totalQuantidade;
                        valores.TotalMedia = totalMedia;
                        valores.TotalPoderia = totalPoderia;
                        valores.TotalPerda = totalPerda;
                        valores.TotalCusto = totalCusto;
                        valores.TotalLucro = totalLucro;
                        valores.TotalLucroPoderia = totalLucroPoderia;
                        valores.TotalDevolucoes = totalDevolucoes;
                        valores.TotalCustoDevolucoes = totalCustoDevolucoes;
                        valores.TotalPerdasGanhos = totalPerdasGanhos;
                        valores.TotalCompras = totalCompras;
                        valores.TotalEntraTransf = totalEntraTransf;
                        valores.TotalSaiTransf = totalSaiTransf;
                        valores.TotalCompTransf = totalCompTransf;

                        valores.Vendedor = "Varios";
                        valores.Operador = "Varios";
                        valores.Cliente = "Varios";

                        ListaRetorno.Add(valores);
                    }

                    return ListaRetorno;
                // The detail list is ungrouped. Porcentagem is each row's share of the summed
                // value, and it is set only when that sum is positive. For example, 200 out of 800
                // gives 25.
                default:
                    // totalv nets returns against sales. For example, 1000 in sale rows and a -100
                    // return row give 900.
                    decimal totalv = listaTodosMov.Sum(it => it.Valor);
                    // When totalv is zero or negative the loop is skipped, so rows keep their item
                    // lists and Porcentagem stays unset.
                    if (totalv > 0)
                    {
                        foreach (var item in listaTodosMov)
                        {
                            // Item lists are dropped from the returned rows once they are no
                            // longer needed for grouping.
                            item.listaItensCupom = null;
                            // A return row gets a negative share. For example, -100 out of 900
                            // gives about -11.1.
                            item.Porcentagem = (item.Valor * 100) / totalv;
                        }
                    }
                    
                    // Detail rows are returned newest first.
                    return listaTodosMov.OrderByDescending(it => it.DataMovimento) .ToList();
            }
        }
    }
}
