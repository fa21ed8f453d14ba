/*
 * Builds ListaDado rows for payment and sales summary reports and appends them to a list the
 * caller supplies. Each row is numbered from a running Id counter that every method takes and
 * returns, so calls can be chained. The payment methods sum PagamentosCupomFiscal.valorPago,
 * grouped by payment form, installment count or payment-type flags. They then write each row's
 * share of the overall paid sum into IdInfo as a percentage. TotalVendidoByICMS instead filters
 * coupon items by status, company and emission period, and sums net item value per tax rate and
 * product type. All queries are composed on IQueryable, so each Any, Count, Sum and enumeration
 * runs its query at the point it is reached.
 */
namespace SiLib
{
    using DraleRio;
    using DraleRio.Models;
    using DraleRio.MyModels;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;

    public partial class RelatoriosLib
    {
        /// <summary>
        /// Adds one row per payment form, including forms with no payments, holding the sum paid
        /// with that form, and returns the next free Id. totalPagamentos is copied into every row's
        /// ValorTotal and plays no part in the percentages.
        /// </summary>
        private static int ResumoFormasPagReais(List<ListaDado> listaListaDado, ObjectSet<FormaPagamento> formas, IQueryable<PagamentosCupomFiscal> pagamentosRealizados, int idDado, decimal totalPagamentos)
        {
            decimal num;
            IQueryable<PagamentosCupomFiscal> source;
            ListaDado item;
            // Overall paid sum, used as the base for the percentages. Sum is called only when rows
            // exist, so an empty payment set leaves it at zero.
            num = new decimal(0);
            if (pagamentosRealizados.Any<PagamentosCupomFiscal>())
            {
                num = pagamentosRealizados.Sum<PagamentosCupomFiscal>( it => it.valorPago);
            }

            foreach (FormaPagamento local in formas)
            {
                item = new ListaDado();
                item.Id = idDado;
                // The counter advances once per form, so the Ids of the rows added here are
                // consecutive.
                idDado += 1;
                item.ValorTotal = totalPagamentos;
                item.Descricao = local.descricao;
                item.Valor = decimal.Zero;
                // Forms without payments keep Valor at zero and get no IdInfo2. Only matched forms
                // record their form id there.
                if (pagamentosRealizados.Where<PagamentosCupomFiscal>( it => it.idFormaPagamento == local.idFormaPagamento).Count<PagamentosCupomFiscal>() > 0)
                {
                    source = pagamentosRealizados.Where<PagamentosCupomFiscal>( it => it.idFormaPagamento == local.idFormaPagamento);
                    item.Valor = source.Sum( it => it.valorPago);
                    item.IdInfo2 = local.idFormaPagamento.ToString();
                }
                // Currency text with two decimals, formatted with the current culture.
                item.Descricao2 = item.Valor.ToString("c2");
                listaListaDado.Add(item);
            }
            // Percentages are written for the whole list, including rows that were already in it
            // before this call, all against this call's total. For example, Valor 50 with a total
            // of 200 rounds to 25 followed by a percent sign. A zero total gives 0 instead of
            // dividing.
            foreach (ListaDado local3 in listaListaDado)
            {
                local3.IdInfo = decimal.Round(num == decimal.Zero ? decimal.Zero : (local3.Valor * 100m) / num, 2).ToString() + "%";
            }
            return idDado;
        }

        /// <summary>
        /// Adds one row per distinct pair of tax rate and product type among the selected sale
        /// items, holding the summed net value of those items as currency text. Returns the next
        /// free Id.
        /// </summary>
        private static int TotalVendidoByICMS(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            IQueryable<ItensCupomFiscal> source;
            IQueryable<decimal?> queryable2;
            // Counts only items with situation 1 on coupons whose situation is 1 or 200.
            source = ObjectContext.ItensCupomFiscal.Where<ItensCupomFiscal>( it => ((it.CupomFiscalVenda.idSituacoesItens == 1) || (it.CupomFiscalVenda.idSituacoesItens == 200)) && (it.idSituacoesItens == 1)).AsQueryable<ItensCupomFiscal>();
            // A company id of zero or less leaves the ECF filter off, so coupons from every ECF
            // are included.
            if (idEmpresa > 0)
            {
                source = source.Where<ItensCupomFiscal>( it => it.CupomFiscalVenda.idECF == idEmpresa).AsQueryable<ItensCupomFiscal>();
            }
            // Both ends of the period are inclusive and are compared against the coupon's emission
            // start.
            source = source.Where<ItensCupomFiscal>( it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio).AsQueryable<ItensCupomFiscal>().Where<ItensCupomFiscal>( it => it.CupomFiscalVenda.dataInicioEmissao <= dFim).AsQueryable<ItensCupomFiscal>();
            // The distinct rates can include null. Null rates are skipped below, so items without
            // a rate produce no row.
            queryable2 = source.Select<ItensCupomFiscal, decimal?>( it => it.aliquota).Distinct<decimal?>();
            using (IEnumerator<decimal?> enumerator = queryable2.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    decimal? item = enumerator.Current;
                    if (item.HasValue)
                    {
                        // Product types are queried separately for each rate, so one inner query,
                        // plus a Count and a Sum per type, runs for every rate found.
                        IQueryable<int> queryable3 = source.Where<ItensCupomFiscal>( it => it.aliquota == item).AsQueryable<ItensCupomFiscal>().Select<ItensCupomFiscal, int>( it => it.idTipoProduto).AsQueryable<int>().Distinct<int>();
                        using (IEnumerator<int> enumerator2 = queryable3.GetEnumerator())
                        {
                            while (enumerator2.MoveNext())
                            {
                                int itemAliqDist = enumerator2.Current;
                                ListaDado dado = new ListaDado
                                {
                                    Id = idDado
                                };
                                idDado++;
                                // This text is replaced further down by the product type id
                                // followed by the rate in parentheses with a percent sign.
                                dado.Descricao = item + " %";
                                // Descricao2 defaults to 0 and is replaced by the
                                // currency-formatted sum when matching items are found.
                                dado.Descricao2 = "0";
                                if (source.Where<ItensCupomFiscal>( it => (it.aliquota == item) && (it.idTipoProduto == itemAliqDist)).Count<ItensCupomFiscal>() > 0)
                                {
                                    dado.Descricao2 = source.Where<ItensCupomFiscal>( it => (it.aliquota == item) && (it.idTipoProduto == itemAliqDist)).Sum( it => it.valorTotalLiquido).ToString("c2");
                                }
                                string str = itemAliqDist.ToString();
                                dado.Descricao = str + " (" + item + " %)";
                                listaListaDado.Add(dado);
                            }
                        }
                    }
                }
            }
            return idDado;
        }

        /// <summary>
        /// Adds one row per payment form and installment count actually used, and returns the next
        /// free Id. Each row holds the sum paid, and its label is the form description plus the
        /// count, such as (03x) for three installments. Forms without payments add no row.
        /// </summary>
        private static int ParcelamentosFormaPagamento2(List<ListaDado> listaListaDado, ObjectSet<FormaPagamento> formas, IQueryable<PagamentosCupomFiscal> pagamentosRealizados, int idDado, decimal totalPagamentos)
        {
            decimal num;
            IQueryable<int> queryable2;
            ListaDado item;
            IQueryable<PagamentosCupomFiscal> source;
            num = new decimal(0);
            // Total of all payments, used as the divisor for every percentage below.
            if (pagamentosRealizados.Any<PagamentosCupomFiscal>())
            {
                num = pagamentosRealizados.Sum<PagamentosCupomFiscal>( it => it.valorPago);
            }
            foreach (FormaPagamento local in formas)
            {
                // Distinct installment counts used with this form. Each one becomes its own row.
                queryable2 = pagamentosRealizados.Where<PagamentosCupomFiscal>( it => it.idFormaPagamento == local.idFormaPagamento).Select<PagamentosCupomFiscal, int>( it => it.parcelas).AsQueryable<int>().Distinct<int>();
                using (IEnumerator<int> enumerator = queryable2.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int itemParcela = enumerator.Current;
                        if (pagamentosRealizados.Where<PagamentosCupomFiscal>( it => it.idFormaPagamento == local.idFormaPagamento).Any<PagamentosCupomFiscal>())
                        {
                            item = new ListaDado();
                            item.Id = idDado;
                            idDado += 1;
                            item.ValorTotal = totalPagamentos;
                            item.Descricao = local.descricao + " (" + itemParcela.ToString("00") + "x)";
                            item.Valor = decimal.Zero;
                            // Sums only the payments that match both this form and this
                            // installment count.
                            source = pagamentosRealizados.Where<PagamentosCupomFiscal>( it => (it.idFormaPagamento == local.idFormaPagamento) && (it.parcelas == itemParcela));
                            item.Valor = source.Sum( it => it.valorPago);
                            item.Descricao2 = item.Valor.ToString("c2");
                            listaListaDado.Add(item);
                        }
                    }
                }
            }
            // Every row in the list, including earlier ones, gets its share of this call's total.
            // For example, 30 paid out of 120 gives 25 followed by a percent sign.
            foreach (ListaDado local3 in listaListaDado)
            {
                local3.IdInfo = decimal.Round((local3.Valor * 100m) / num, 2).ToString() + "%";
            }
            return idDado;
        }

        /// <summary>
        /// Groups all payments by installment count, without splitting them by form, and returns
        /// the next free Id. Single-installment payments are broken down further by their
        /// payment-type flags, followed by a subtotal row.
        /// </summary>
        private static int ParcelamentosFormaPagamento(List<ListaDado> listaListaDado, IQueryable<PagamentosCupomFiscal> pagamentosRealizados, int idDado, decimal totalPagamentos)
        {
            decimal num;
            IQueryable<int> queryable2;
            ListaDado item;
            IQueryable<PagamentosCupomFiscal> source;
            ListaDado dado;
            IQueryable<PagamentosCupomFiscal> queryable3;
            num = new decimal(0);
            if (pagamentosRealizados.Any<PagamentosCupomFiscal>())
            {
                num = pagamentosRealizados.Sum<PagamentosCupomFiscal>( it => it.valorPago);
            }
            // Each distinct installment count is handled once. A count of 1 goes through the flag
            // breakdown, and any other count becomes a single row.
            queryable2 = pagamentosRealizados.Select<PagamentosCupomFiscal, int>( it => it.parcelas).AsQueryable<int>().Distinct<int>();
            using (IEnumerator<int> enumerator = queryable2.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int itemParcela = enumerator.Current;
                    if (pagamentosRealizados.Where<PagamentosCupomFiscal>( it => it.parcelas == itemParcela).Any<PagamentosCupomFiscal>())
                    {
                        if (itemParcela == 1)
                        {
                            // Each flag row takes an Id before matches are checked. An empty
                            // category therefore still uses up one Id and leaves a gap in the
                            // numbering.
                            item = new ListaDado();
                            item.Id = idDado;
                            idDado += 1;
                            item.ValorTotal = totalPagamentos;
                            item.Descricao = "1x DINHEIRO";
                            // The flag tests are independent of one another, so a payment with
                            // several flags set is summed into more than one of these rows.
                            source = pagamentosRealizados.Where<PagamentosCupomFiscal>( it => (it.parcelas == itemParcela) && (it.dinheiro == true));
                            if (source.Any<PagamentosCupomFiscal>())
                            {
                                item.Valor = source.Sum( it => it.valorPago);
                                item.Descricao2 = item.Valor.ToString("c2");
                                listaListaDado.Add(item);
                            }
                            item = new ListaDado();
                            item.Id = idDado;
                            idDado += 1;
                            item.ValorTotal = totalPagamentos;
                            item.Descricao = "1x CHEQUE";
                            source = pagamentosRealizados.Where<PagamentosCupomFiscal>( it => (it.parcelas == itemParcela) && (it.cheque == true));
                            if (source.Any<PagamentosCupomFiscal>())
                            {
                                item.Valor = source.Sum( it => it.valorPago);
                                item.Descricao2 = item.Valor.ToString("c2");
                                listaListaDado.Add(item);
                            }
                            item = new ListaDado();
                            item.Id = idDado;
                            idDado += 1;
                            item.ValorTotal = totalPagamentos;
                            item.Descricao = "1x BOLETO";
                            source = pagamentosRealizados.Where<PagamentosCupomFiscal>( it => (it.parcelas == itemParcela) && (it.bol == true));
                            if (source.Any<PagamentosCupomFiscal>())
                            {
                                item.Valor = source.Sum( it => it.valorPago);
                                item.Descricao2 = item.Valor.ToString("c2");
                                listaListaDado.Add(item);
                            }
                            item = new ListaDado();
                            item.Id = idDado;
                            idDado += 1;
                            item.ValorTotal = totalPagamentos;
                            item.Descricao = "1x CARTÃO DÉBITO";
                            // Card payments are split by the debit flag: true goes to the debit
                            // row, false to the credit row.
                            source = pagamentosRealizados.Where<PagamentosCupomFiscal>( it => ((it.parcelas == itemParcela) && (it.cartao == true)) && (it.debito == true));
                            if (source.Any<PagamentosCupomFiscal>())
                            {
                                item.Valor = source.Sum( it => it.valorPago);
                                item.Descricao2 = item.Valor.ToString("c2");
                                listaListaDado.Add(item);
                            }
                            item = new ListaDado();
                            item.Id = idDado;
                            idDado += 1;
                            item.ValorTotal = totalPagamentos;
                            item.Descricao = "1x CARTÃO CRÉDITO";
                            source = pagamentosRealizados.Where<PagamentosCupomFiscal>( it => ((it.parcelas == itemParcela) && (it.cartao == true)) && (it.debito == false));
                            if (source.Any<PagamentosCupomFiscal>())
                            {
                                item.Valor = source.Sum( it => it.valorPago);
                                item.Descricao2 = item.Valor.ToString("c2");
                                listaListaDado.Add(item);
                            }
                            item = new ListaDado();
                            item.Id = idDado;
                            idDado += 1;
                            item.ValorTotal = totalPagamentos;
                            item.Descricao = "1x OUTRAS FORMAS";
                            // Catch-all for single payments that have none of the five flags set.
                            source = pagamentosRealizados.Where<PagamentosCupomFiscal>( it => (((((it.parcelas == itemParcela) && (it.cartao == false)) && (it.debito == false)) && (it.dinheiro == false)) && (it.cheque == false)) && (it.bol == false));
                            if (source.Any<PagamentosCupomFiscal>())
                            {
                                item.Valor = source.Sum( it => it.valorPago);
                                item.Descricao2 = item.Valor.ToString("c2");
                                listaListaDado.Add(item);
                            }
                            // Subtotal row labelled 01x. The sum of all single-installment
                            // payments goes only into Descricao2 while Valor stays zero, so the
                            // percentage computed for this row is zero.
                            decimal num3 = new decimal();
                            item = new ListaDado();
                            item.Id = idDado;
                            idDado += 1;
                            item.ValorTotal = totalPagamentos;
                            item.Descricao = itemParcela.ToString("00") + "x";
                            source = pagamentosRealizados.Where<PagamentosCupomFiscal>( it => it.parcelas == itemParcela);
                            if (source.Any<PagamentosCupomFiscal>())
                            {
                                num3 = source.Sum( it => it.valorPago);
                                item.Valor = decimal.Zero;
                                item.Descricao2 = num3.ToString("c2");
                                listaListaDado.Add(item);
                            }
                        }
                        else
                        {
                            // Any other count, such as 3, gets one row labelled 03x with the
                            // summed amount as its Valor.
                            dado = new ListaDado();
                            dado.Id = idDado;
                            idDado += 1;
                            dado.ValorTotal = totalPagamentos;
                            dado.Descricao = itemParcela.ToString("00") + "x";
                            queryable3 = pagamentosRealizados.Where<PagamentosCupomFiscal>( it => it.parcelas == itemParcela);
                            if (queryable3.Any<PagamentosCupomFiscal>())
                            {
                                dado.Valor = queryable3.Sum( it => it.valorPago);
                                dado.Descricao2 = dado.Valor.ToString("c2");
                                listaListaDado.Add(dado);
                            }
                        }
                    }
                }
            }
            // Percentages are computed for every row in the list against this call's overall paid
            // sum.
            foreach (ListaDado local4 in listaListaDado)
            {
                local4.IdInfo = decimal.Round((local4.Valor * 100m) / num, 2).ToString() + "%";
            }
            return idDado;
        }
    }
}
