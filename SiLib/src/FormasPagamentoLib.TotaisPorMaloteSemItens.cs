/*
 * Builds two kinds of data for a till bag (malote) and its ECF. The first method works out a net
 * total for each payment method in one bag. It starts from the sales payments. It then adds cash
 * movements, the opening float and, optionally, trocoFica to the first cash line. Next it adds
 * non-cash supply entries and subtracts non-cash withdrawals, and finally sorts by Id. The second
 * method builds a deferred query over CupomFiscalVenda. It picks the eager loads by semItens and
 * then narrows the query by ECF, day, bag number and one of five search modes. No SQL runs until
 * the caller enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using DraleRio.MyModels;
using SiLibUtil;

namespace SiLib
{
    public partial class FormasPagamentoLib
    {

        /// <summary>
        /// Returns one ListaDado for each payment method of the bag. Movement lines may be added,
        /// and lines whose adjusted value reaches exactly zero are dropped. A bag id that matches
        /// no row makes the dereference at the next statements throw.
        /// </summary>
        public static List<ListaDado> GetTotaisFormaPagamentoSistemaByMaloteIdSemItens(int idMaloeCupomFiscal, DadosEntities ObjectContext)
        {
            // May be null when no default parameter row exists; the trocoFica branch below treats
            // null the same as usaTrocoFica being true.
            ParametrosGerais parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            MaloteCuponsFiscais maloteCupomFiscal = ObjectContext.MaloteCuponsFiscais.FirstOrDefault(it => it.idMaloteCuponsFiscais == idMaloeCupomFiscal);

            // maloteCupomFiscal is dereferenced without a null check, so the bag must exist.
            int idECF = maloteCupomFiscal.idECF;
            var trocoFica = maloteCupomFiscal.trocoFica;


            // Deferred query over payments of receipts in this bag with idSituacoesItens 1. Each
            // per-method filter below reuses it and runs its own SQL.
            IQueryable<PagamentosCupomFiscal> totalPagamentos = (from it in ObjectContext.PagamentosCupomFiscal
                                                                 where it.CupomFiscalVenda.idECF == idECF && it.CupomFiscalVenda.idMaloteCuponsFiscais == maloteCupomFiscal.idMaloteCuponsFiscais
                                                                 && it.CupomFiscalVenda.idSituacoesItens == 1
                                                                 select it);

            // Each method returned here produces exactly one base line, even when no payment
            // matches it and its total stays 0.
            IQueryable<FormaPagamento> formaPagamentosPdv = GetFormaPagamentoUltimasVendas(idECF, maloteCupomFiscal.idMaloteCuponsFiscais, ObjectContext);

            // Materialised to a list so that Contains in the movement queries can be translated
            // into an SQL IN over the cash method ids.
            List<int> formasPagamentoDinheiro = ObjectContext.FormaPagamento.Where(it => it.dinheiro).Select(it => it.idFormaPagamento).ToList();
            List<ListaDado> listaDadosMaloteFormasPagamento = new List<ListaDado>();
            // Makes sure the cash movements, float and trocoFica are added once, on the first cash
            // method met, and never again on later cash methods.
            bool dinheiroSomado = false;

            foreach (var item in formaPagamentosPdv)
            {
                var totalItensNfe = 0.0M;
                var pagamentos = totalPagamentos.Where(it => it.idFormaPagamento == item.idFormaPagamento);
                // Sum over a non-nullable decimal fails on an empty set in LINQ to Entities, so
                // the count check keeps empty methods at 0.
                if (pagamentos != null && pagamentos.Count() > 0)
                {
                    totalItensNfe = pagamentos.Sum(it=>it.valorPago);
                }

                ListaDado itemlist = new ListaDado() { Descricao = item.descricao, Valor = totalItensNfe, Id = item.idFormaPagamento, Dinheiro = item.dinheiro };

                // Cash movements, opening float and change are added to the first cash line only.
                if (item.dinheiro && !dinheiroSomado)
                {
                    dinheiroSomado = true;
                    // Withdrawals (Suprimento false) in this bag whose method is a cash method or
                    // has no method at all. A null idFormaPagamento is mapped to 0 for Contains
                    // and also accepted explicitly.
                    var listaDinheiroTodos = ObjectContext.MaloteMovimentos
                                            .Where(it =>
                                                it.idECF == idECF
                                                && it.idSituacoesItens == 1
                                                && it.idMaloteCuponsFiscais == maloteCupomFiscal.idMaloteCuponsFiscais
                                                && it.Suprimento == false
                                                && (formasPagamentoDinheiro.Contains(it.idFormaPagamento ?? 0) || it.idFormaPagamento == null)
                                                );

                    // Supply entries (Suprimento true) under the same cash-or-no-method rule.
                    var listaDinheiroSuprimento = ObjectContext.MaloteMovimentos
                                            .Where(it =>
                                                it.idECF == idECF
                                                 && it.idSituacoesItens == 1
                                                && it.idMaloteCuponsFiscais == maloteCupomFiscal.idMaloteCuponsFiscais
                                                && it.Suprimento == true
                                                && (formasPagamentoDinheiro.Contains(it.idFormaPagamento ?? 0) || it.idFormaPagamento==null)
                                                );

                    // The Any guards avoid the empty-sequence Sum failure, in the same way as the
                    // payment total above.
                    var totalSaida = listaDinheiroTodos.Any() ? listaDinheiroTodos.Sum(it => it.valor) : 0M;
                    var totalEntrada = listaDinheiroSuprimento.Any() ? listaDinheiroSuprimento.Sum(it => it.valor) : 0M;

                    itemlist.Dinheiro = true;

                    // With no parameter row, trocoFica is subtracted.
                    if (parametro == null || parametro.usaTrocoFica)
                    {
                        // Example: payments 500, supply 100, float 50, withdrawals 30, trocoFica
                        // 20 gives 500 + 100 + 50 - 30 - 20 = 600.
                        itemlist.Valor = itemlist.Valor + totalEntrada + maloteCupomFiscal.fundoCaixa - totalSaida - trocoFica;
                    }
                    else
                    {
                        // Same figures without trocoFica give 620.
                        itemlist.Valor = itemlist.Valor + totalEntrada + maloteCupomFiscal.fundoCaixa - totalSaida;

                    }
                }

                listaDadosMaloteFormasPagamento.Add(itemlist);
            }



            // Non-cash supply entries. Movements with no method are left out here because they
            // were already counted on the cash line.
            var listaDadosEntradaFormaPagamento = ObjectContext.MaloteMovimentos
                                            .Include("FormaPagamento")
                                            .Where(it =>
                                                it.idECF == idECF
                                                && it.idSituacoesItens == 1
                                                && it.idMaloteCuponsFiscais == maloteCupomFiscal.idMaloteCuponsFiscais
                                                && it.Suprimento == true
                                                && (it.FormaPagamento != null && it.FormaPagamento.dinheiro == false)
                                                );

            if (listaDadosEntradaFormaPagamento.Any())
            {
                // Distinct method ids, so each method gets a single combined adjustment.
                var listaFormaPagamentoEntrada = listaDadosEntradaFormaPagamento.Select(it => it.idFormaPagamento).Distinct();

                foreach (var item in listaFormaPagamentoEntrada)
                {
                    var totalItensNfeEntrada = 0.0M;
                    var listaEntradaFP = listaDadosEntradaFormaPagamento.Where(it => it.idFormaPagamento == item);
                    // Always true here, since every id comes from this same set; the guard only
                    // protects the Sum.
                    if (listaEntradaFP != null && listaEntradaFP.Any())
                    {
                        totalItensNfeEntrada = listaEntradaFP.Sum(it => it.valor);
                    }

                        // Matches by payment method id against the lines built so far, which at
                        // this point are all base lines.
                        ListaDado itemLDEntrada = listaDadosMaloteFormasPagamento.FirstOrDefault(it => it.Id == item);
                        if (itemLDEntrada != null)
                        {
                            itemLDEntrada.Valor += totalItensNfeEntrada;
                            // A line that becomes exactly zero after the supply is removed. For
                            // example, an existing -50 plus a supply of 50 drops the line.
                            if (itemLDEntrada.Valor == 0M) { listaDadosMaloteFormasPagamento.Remove(itemLDEntrada); }
                        }
                        else
                        {
                            // Used for a method not among the base methods; its FormaPagamento row
                            // must exist, or objFp.descricao throws.
                            var objFp = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == item);
                            // Dinheiro is left at its default, since these methods are non-cash by
                            // the query filter.
                            ListaDado itemlist = new ListaDado() { Descricao = objFp.descricao, Valor = totalItensNfeEntrada, Id = objFp.idFormaPagamento };
                            listaDadosMaloteFormasPagamento.Add(itemlist);
                        }
                }
            }


            // Non-cash withdrawals, which mirror the supply query above with Suprimento false.
            var listaDadosSaidaFormaPagamento = ObjectContext.MaloteMovimentos
                                            .Include("FormaPagamento")
                                            .Where(it =>
                                                it.idECF == idECF
                                                && it.idSituacoesItens == 1
                                                && it.idMaloteCuponsFiscais == maloteCupomFiscal.idMaloteCuponsFiscais
                                                && it.Suprimento == false
                                                && (it.FormaPagamento != null && it.FormaPagamento.dinheiro == false)
                                                );


            if (listaDadosSaidaFormaPagamento.Any())
            {
                var listaFormaPagamentoSaida = listaDadosSaidaFormaPagamento.Select(it => it.idFormaPagamento).Distinct();
                foreach (var item in listaFormaPagamentoSaida)
                {
                    var totalItensNfeEntrada = 0.0M;
                    var listaSaidaFP = listaDadosSaidaFormaPagamento.Where(it => it.idFormaPagamento == item);
                    if (listaSaidaFP != null && listaSaidaFP.Any())
                    {
                        totalItensNfeEntrada = listaSaidaFP.Sum(it => it.valor);
                    }

                        // Can also find lines added by the supply loop, so supply and withdrawal
                        // for the same method net out on one line.
                        ListaDado itemLDEntrada = listaDadosMaloteFormasPagamento.FirstOrDefault(it => it.Id == item);
                        if (itemLDEntrada != null)
                        {
                            // Example: a line of 200 with withdrawals of 200 reaches 0 and is
                            // removed.
                            itemLDEntrada.Valor -= totalItensNfeEntrada;
                            if (itemLDEntrada.Valor == 0M) { listaDadosMaloteFormasPagamento.Remove(itemLDEntrada); }
                        }
                        else
                        {
                            var objFp = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == item);
                            // Negated so that a withdrawal with no sales or supply shows as a
                            // negative line; for example, 40 becomes -40.
                            ListaDado itemlist = new ListaDado() { Descricao = objFp.descricao, Valor = totalItensNfeEntrada * -1, Id = objFp.idFormaPagamento };
                            listaDadosMaloteFormasPagamento.Add(itemlist);
                        }
                }
            }


            // Sorted by payment method id regardless of the order in which lines were added or
            // removed.
            return listaDadosMaloteFormasPagamento.OrderBy(t => t.Id).ToList();
        }


        /// <summary>
        /// Returns a query ordered newest first, or null when idECF is 0. Nothing is executed
        /// except the id lookups in modes 2 and 3.
        /// </summary>
        public static IQueryable<CupomFiscalVenda> GetCupomFiscalVendaByCaixa(int tipoBusca, int idECF, DateTime? data, int? caixa, string valorBusca, DadosEntities ObjectContext, bool semItens)
        {
            IQueryable<CupomFiscalVenda> query = null;
            // semItens leaves out items, payments and their related data, giving a lighter query
            // when only the receipt headers are needed.
            if (semItens)
            {
                query = ObjectContext.CupomFiscalVenda
                            .Include("Pessoa")
                            .Include("Pessoa2")
                            .Include("Funcionarios")
                            .Include("Funcionarios.Pessoa")
                            .Include("SituacoesItens");

            }
            else
            {
                query = ObjectContext.CupomFiscalVenda
                            .Include("Pessoa")
                            .Include("Pessoa2")
                            .Include("Funcionarios")
                            .Include("Funcionarios.Pessoa")
                            .Include("PagamentosCupomFiscal")
                            .Include("SituacoesItens")
                            .Include("ItensCupomFiscal")
                            .Include("ItensCupomFiscal.SituacoesItens")
                            .Include("PagamentosCupomFiscal.SITEF")
                            .Include("PagamentosCupomFiscal.TEFDial")
                            .Include("PagamentosCupomFiscal.FormaPagamento");
            }

            // Checked after the query is built; callers must handle a null result.
            if (idECF == 0) { return null; }
            
            query = query.Where(it => it.idECF == idECF);

            if (data != null)
            {
                DateTime dataI = data.Value.Date;
                // The window runs from midnight to the last whole second of the same day, with
                // both ends inclusive.
                DateTime dataF = data.Value.Date.AddDays(1).AddSeconds(-1);
                query = query.Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF);
            }

            if (caixa != null)
            {
                // Filters by the bag's numero rather than its id, and receipts without a bag are
                // excluded.
                query = query.Where(it => it.MaloteCuponsFiscais != null && it.MaloteCuponsFiscais.numero == caixa);
            }


            var valorInt = 0;
            // On a failed parse valorInt stays 0, so for example "abc" in modes 0 and 1 behaves
            // like an empty search.
            int.TryParse(valorBusca, out valorInt);

            // Every mode limits results to receipts not yet in a bag with status 1 or 200. Any
            // other tipoBusca value adds no filter here, so bagged receipts can be returned.
            switch (tipoBusca)
            {
                case 0:
                    // Mode 0 filters by seller id when a number was given.
                    if (valorInt == 0)
                    {
                        query = query.Where(it => it.idMaloteCuponsFiscais == null && (it.idSituacoesItens == 1 || it.idSituacoesItens == 200));
                    }
                    else
                    {
                        query = query.Where(it => it.idMaloteCuponsFiscais == null && it.idVendedor == valorInt && (it.idSituacoesItens == 1 || it.idSituacoesItens == 200));
                    }
                    break;

                case 1:
                    // Mode 1 filters by client id when a number was given.
                    if (valorInt == 0)
                    {
                        query = query.Where(it => it.idMaloteCuponsFiscais == null && (it.idSituacoesItens == 1 || it.idSituacoesItens == 200));
                    }
                    else
                    {
                        query = query.Where(it => it.idMaloteCuponsFiscais == null && it.idClientes == valorInt && (it.idSituacoesItens == 1 || it.idSituacoesItens == 200));
                    }
                    break;

                case 2:
                    // Mode 2 matches receipts that have any payment whose method description
                    // contains the text.
                    if (string.IsNullOrEmpty(valorBusca))
                    {
                        query = query.Where(it => it.idMaloteCuponsFiscais == null && (it.idSituacoesItens == 1 || it.idSituacoesItens == 200));
                    }
                    else
                    {
                        try
                        {
                            // The ids are materialised first, so the outer filter becomes an IN
                            // list, and a database error is caught here instead of during later
                            // enumeration.
                            var listaIds = (from c in ObjectContext.PagamentosCupomFiscal
                                            where (c.CupomFiscalVenda.idMaloteCuponsFiscais == null && (c.CupomFiscalVenda.idSituacoesItens == 1 || c.CupomFiscalVenda.idSituacoesItens == 200))
                                            && (c.FormaPagamento.descricao.Contains(valorBusca))
                                            select c.idCupomFiscalVenda).Distinct().ToList();
                            query = query.Where(it => listaIds.Contains(it.idCupomFiscalVenda));
                        }
                        catch
                        {
                            // On failure the search text is ignored and only the open-receipt
                            // filter applies.
                            query = query.Where(it => it.idMaloteCuponsFiscais == null && (it.idSituacoesItens == 1 || it.idSituacoesItens == 200));
                        }
                    }
                    break;
                case 3:
                    try
                    {

                        // Mode 3 matches receipts with an item whose product id equals the parsed
                        // number, or whose code or description contains the text, or whose unit
                        // code equals it exactly.
                        var listaIds = (from c in ObjectContext.ItensCupomFiscal
                                        where (c.CupomFiscalVenda.idMaloteCuponsFiscais == null && (c.CupomFiscalVenda.idSituacoesItens == 1 || c.CupomFiscalVenda.idSituacoesItens == 200)
                                        && (c.idProdutos == valorInt || c.codigoProduto.Contains(valorBusca) || c.descricao.Contains(valorBusca) || c.codigoUnidade == valorBusca))
                                        select c.idCupomFiscalVenda).Distinct().ToList();

                        query = query.Where(it => listaIds.Contains(it.idCupomFiscalVenda));
                    }
                    catch
                    {
                        // Falls back to the open-receipt filter when the item lookup throws.
                        query = query.Where(it => it.idMaloteCuponsFiscais == null && (it.idSituacoesItens == 1 || it.idSituacoesItens == 200));
                    }
                    break;

                case 4:
                    // Mode 4 with no text returns receipts that have no pre-sale reference name,
                    // null or blank.
                    if (string.IsNullOrEmpty(valorBusca))
                    {
                        query = query.Where(it => it.idMaloteCuponsFiscais == null && (it.nomeReferenciaPreVenda == null || it.nomeReferenciaPreVenda == "") && (it.idSituacoesItens == 1 || it.idSituacoesItens == 200));
                    }
                    else
                    {
                        // With text, mode 4 keeps receipts whose pre-sale reference name contains
                        // it.
                        query = query.Where(it => it.idMaloteCuponsFiscais == null && it.nomeReferenciaPreVenda.Contains(valorBusca) && (it.idSituacoesItens == 1 || it.idSituacoesItens == 200));
                    }
                    break;

            }

            // Ordered by emission start, most recent first.
            return query.OrderByDescending(it => it.dataInicioEmissao);
        }
    }

}
