/*
 * Builds the rows of a payment summary report as ListaDado entries appended to a list the caller
 * supplies. Each row takes its Id from a running idDado counter, and both methods return the next
 * unused Id. ResumoFormasPagTipo2 splits sale payments in a date range by payment kind and by
 * whether the sale has a fiscal document. It then adds manual exits and the fiscal and non-fiscal
 * totals. ResumoFormasPagReaisContaCliente sums the given payments per payment form, drops zero
 * rows and stamps each remaining row with its share of the paid total. It then appends negative
 * account balances and a sales total read through a second DadosEntities context.
 */
using DraleRio.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio;
using DraleRio.MyModels;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq.Expressions;

namespace SiLib
{
    public partial class RelatoriosLib
    {

        /// <summary>
        /// Appends up to eight payment rows (four kinds, each split into with and without a fiscal
        /// document), two manual exit rows when any EntradaSaida falls in range, and always the two
        /// fiscal and non-fiscal totals. Returns idDado advanced by the number of rows added.
        /// </summary>
        private static int ResumoFormasPagTipo2(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado)
        {
            // The query is deferred. It keeps only sales in situation 1 or 200 whose emission
            // start lies in the inclusive range dInicio..dFim. Every Any and Sum below sends its
            // own query built on it.
            var it2 = ObjectContext.PagamentosCupomFiscal.Include("FormaPagamento").Where(it => it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200);
            it2 = it2.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);
            it2 = it2.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);
            // Rows whose label ends in CUPOM feed totalFiscal, and the plain rows feed
            // totalSemComprovanteFiscal. Manual exit amounts go into neither total.
            decimal totalSemComprovanteFiscal = 0, totalFiscal = 0;

            // A sale counts as fiscal when COO is above zero or chaveNFe is present and not "0".
            // The non-fiscal test of each pair is written as the logical negation of this one. The
            // Any guard means no row is added and no Id is used when nothing matches.
            if (it2.Any(it => it.FormaPagamento.dinheiro == true && (it.CupomFiscalVenda.COO > 0 || (!String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0"))))
            {
                ListaDado listaDadoTemp = new ListaDado();
                // The Id is taken before the increment, so the first row gets the idDado passed
                // in.
                listaDadoTemp.Id = idDado; idDado++;
                listaDadoTemp.Descricao = "VENDAS DINHEIRO CUPOM";
                // This placeholder is overwritten two lines below by the currency-formatted value
                // in the current culture.
                listaDadoTemp.Descricao2 = "0";
                // Valor is the sum of valorPago over the cash payments on fiscal sales. The same
                // predicate as the Any above is repeated inside the query.
                listaDadoTemp.Valor = it2.Where(it => it.FormaPagamento.dinheiro == true && (it.CupomFiscalVenda.COO > 0 || (!String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0"))).Sum(it => it.valorPago);
                listaDadoTemp.Descricao2 = listaDadoTemp.Valor.ToString("c2");
                totalFiscal += listaDadoTemp.Valor;
                listaListaDado.Add(listaDadoTemp);
            }
            // Cash on sales with COO zero or below and with no usable chaveNFe. This is the
            // complement of the test above.
            if (it2.Any(it => it.FormaPagamento.dinheiro == true && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                ListaDado listaDadoTemp = new ListaDado();
                listaDadoTemp.Id = idDado; idDado++;
                listaDadoTemp.Descricao = "VENDAS DINHEIRO";
                listaDadoTemp.Descricao2 = "0";
                listaDadoTemp.Valor = it2.Where(it => it.FormaPagamento.dinheiro == true && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                listaDadoTemp.Descricao2 = listaDadoTemp.Valor.ToString("c2");
                totalSemComprovanteFiscal += listaDadoTemp.Valor;
                listaListaDado.Add(listaDadoTemp);
            }
            // The kind flags dinheiro, cartao, cheque and bol are tested independently. A
            // FormaPagamento with two flags set therefore adds its payments to both kinds' rows
            // and counts them twice in the totals.
            if (it2.Any(it => it.FormaPagamento.cartao == true && (it.CupomFiscalVenda.COO > 0 || (!String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0"))))
            {
                ListaDado listaDadoTemp = new ListaDado();
                listaDadoTemp.Id = idDado; idDado++;
                listaDadoTemp.Descricao = "VENDAS CARTÃO CUPOM";
                listaDadoTemp.Descricao2 = "0";
                listaDadoTemp.Valor = it2.Where(it => it.FormaPagamento.cartao == true && (it.CupomFiscalVenda.COO > 0 || (!String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0"))).Sum(it => it.valorPago);
                listaDadoTemp.Descricao2 = listaDadoTemp.Valor.ToString("c2");
                totalFiscal += listaDadoTemp.Valor;
                listaListaDado.Add(listaDadoTemp);
            }
            // Card payments on sales without a fiscal document.
            if (it2.Any(it => it.FormaPagamento.cartao == true && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                ListaDado listaDadoTemp = new ListaDado();
                listaDadoTemp.Id = idDado; idDado++;
                listaDadoTemp.Descricao = "VENDAS CARTÃO";
                listaDadoTemp.Descricao2 = "0";
                listaDadoTemp.Valor = it2.Where(it => it.FormaPagamento.cartao == true && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                listaDadoTemp.Descricao2 = listaDadoTemp.Valor.ToString("c2");
                totalSemComprovanteFiscal += listaDadoTemp.Valor;
                listaListaDado.Add(listaDadoTemp);
            }
            // The cheque pair follows the same shape as the cash and card pairs.
            if (it2.Any(it => it.FormaPagamento.cheque == true && (it.CupomFiscalVenda.COO > 0 || (!String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0"))))
            {
                ListaDado listaDadoTemp = new ListaDado();
                listaDadoTemp.Id = idDado; idDado++;
                listaDadoTemp.Descricao = "VENDAS CHEQUE CUPOM";
                listaDadoTemp.Descricao2 = "0";
                listaDadoTemp.Valor = it2.Where(it => it.FormaPagamento.cheque == true && (it.CupomFiscalVenda.COO > 0 || (!String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0"))).Sum(it => it.valorPago);
                listaDadoTemp.Descricao2 = listaDadoTemp.Valor.ToString("c2");
                totalFiscal += listaDadoTemp.Valor;
                listaListaDado.Add(listaDadoTemp);
            }
            if (it2.Any(it => it.FormaPagamento.cheque == true && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                ListaDado listaDadoTemp = new ListaDado();
                listaDadoTemp.Id = idDado; idDado++;
                listaDadoTemp.Descricao = "VENDAS CHEQUE";
                listaDadoTemp.Descricao2 = "0";
                listaDadoTemp.Valor = it2.Where(it => it.FormaPagamento.cheque == true && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                listaDadoTemp.Descricao2 = listaDadoTemp.Valor.ToString("c2");
                totalSemComprovanteFiscal += listaDadoTemp.Valor;
                listaListaDado.Add(listaDadoTemp);
            }
            // The bol pair follows the same shape. Its fiscal amount goes into totalFiscal and its
            // other amount into totalSemComprovanteFiscal.
            if (it2.Any(it => it.FormaPagamento.bol == true && (it.CupomFiscalVenda.COO > 0 || (!String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0"))))
            {
                ListaDado listaDadoTemp = new ListaDado();
                listaDadoTemp.Id = idDado; idDado++;
                listaDadoTemp.Descricao = "VENDAS BOLETO CUPOM";
                listaDadoTemp.Descricao2 = "0";
                listaDadoTemp.Valor = it2.Where(it => it.FormaPagamento.bol == true && (it.CupomFiscalVenda.COO > 0 ||  (!String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0"))).Sum(it => it.valorPago);
                listaDadoTemp.Descricao2 = listaDadoTemp.Valor.ToString("c2");
                totalFiscal += listaDadoTemp.Valor;
                listaListaDado.Add(listaDadoTemp);
            }
            if (it2.Any(it => it.FormaPagamento.bol == true && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                ListaDado listaDadoTemp = new ListaDado();
                listaDadoTemp.Id = idDado; idDado++;
                listaDadoTemp.Descricao = "VENDAS BOLETO";
                listaDadoTemp.Descricao2 = "0";
                listaDadoTemp.Valor = it2.Where(it => it.FormaPagamento.bol == true && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                listaDadoTemp.Descricao2 = listaDadoTemp.Valor.ToString("c2");
                totalSemComprovanteFiscal += listaDadoTemp.Valor;
                listaListaDado.Add(listaDadoTemp);
            }
            // Manual entries and exits are filtered by the same situation codes 1 or 200, but the
            // date range applies to dataAbertura instead of the emission date.
            var it3 = ObjectContext.EntradaSaida.Where(it => it.idSituacoesItens == 1 || it.idSituacoesItens == 200);
            it3 = it3.Where(it => it.dataAbertura >= dInicio);
            it3 = it3.Where(it => it.dataAbertura <= dFim);
            // Once any record exists in range, both exit rows are added even if one of them has no
            // match. Such a row keeps Descricao2 "0" and the Valor it was constructed with.
            if (it3.Any())
            {
                ListaDado t = new ListaDado() { Id = idDado }; idDado++;
                t.Descricao = "SAÍDA MANUAL SEM NOTA";
                t.Descricao2 = "0";
                // Only exits (entrada false) are summed. If the range holds only entries, both
                // rows are still added and show "0".
                if (it3.Any(it => it.entrada == false && (it.chaveNotaEntradaSaida == null || it.chaveNotaEntradaSaida == "0")))
                {
                    // Exit amounts come from totalLiquidoVenda, not from payments.
                    t.Valor = it3.Where(it => it.entrada == false && (it.chaveNotaEntradaSaida == null || it.chaveNotaEntradaSaida == "0")).Sum(it => it.totalLiquidoVenda);
                    t.Descricao2 = t.Valor.ToString("c2");
                }
                listaListaDado.Add(t);
                t = new ListaDado() { Id = idDado }; idDado++;
                t.Descricao = "SAÍDA MANUAL COM NOTA";
                t.Descricao2 = "0";
                // An exit counts as with note when its chaveNotaEntradaSaida is non-null and not
                // "0". This is the complement of the test above.
                if (it3.Any(it => it.entrada == false && (it.chaveNotaEntradaSaida != null && it.chaveNotaEntradaSaida != "0")))
                {
                    t.Valor = it3.Where(it => it.entrada == false && (it.chaveNotaEntradaSaida != null && it.chaveNotaEntradaSaida != "0")).Sum(it => it.totalLiquidoVenda);
                    t.Descricao2 = t.Valor.ToString("c2");
                }
                listaListaDado.Add(t);
            }

            {
                // These two totals are appended on every call, even when both are zero. Example:
                // 100 cash with cupom, 50 card with cupom and 20 cheque without gives COM NOTA 150
                // and SEM NOTA 20.
                var c = new ListaDado() { Id = idDado }; idDado++;
                c.Descricao = "VENDAS COM NOTA";
                c.Descricao2 = "0";
                c.Valor = totalFiscal;
                c.Descricao2 = (totalFiscal).ToString("c2");
                listaListaDado.Add(c);

                c = new ListaDado() { Id = idDado }; idDado++;
                c.Descricao = "VENDAS SEM NOTA";
                c.Descricao2 = "0";
                c.Valor = totalSemComprovanteFiscal;
                c.Descricao2 = (totalSemComprovanteFiscal).ToString("c2");
                listaListaDado.Add(c);
            }
            // Example: called with idDado 10, with only fiscal cash and non-fiscal card payments
            // and no EntradaSaida records. The rows get Ids 10 to 13 and the method returns 14.
            return idDado;
        }
        /// <summary>
        /// Adds one row per payment form holding its share of pagamentosRealizados, then removes
        /// every zero-valued row from the list and writes a percentage on each remaining row.
        /// Finally it appends rows for employees and customers with negative balances and for total
        /// sales, which the removal and percentage steps never touch.
        /// </summary>
        private static int ResumoFormasPagReaisContaCliente(List<ListaDado> listaListaDado, ObjectSet<FormaPagamento> formas, IQueryable<PagamentosCupomFiscal> pagamentosRealizados, int idDado, decimal totalPagamentos, DateTime dataI, DateTime dataF)
        {
            // This is the denominator for the percentages below. It stays 0 when there are no
            // payments, because Sum then runs only behind the Any guard.
            decimal totalValorPagamentosRealizados = 0;

            if (pagamentosRealizados.Any())
            {
                totalValorPagamentosRealizados = pagamentosRealizados.Sum(it => it.valorPago);
            }

            // Enumerating the ObjectSet reads every payment form. Each form gets a row carrying
            // totalPagamentos as ValorTotal, whether or not it was used.
            foreach (var item in formas)
            {
                ListaDado t = new ListaDado();
                t.Id = idDado;
                idDado++;
                t.ValorTotal = totalPagamentos;
                t.Descricao = item.descricao;
                t.Valor = 0;
                // The Count and the Sum each run a separate query per form. IdInfo2 gets the form
                // Id only when the form has payments.
                if (pagamentosRealizados.Where(it => it.idFormaPagamento == item.idFormaPagamento).Count() > 0)
                {
                    var PagamentoCupomFiscalTemp = pagamentosRealizados.Where(it => it.idFormaPagamento == item.idFormaPagamento);
                    t.Valor = PagamentoCupomFiscalTemp.Sum(it => it.valorPago);
                    t.IdInfo2 = item.idFormaPagamento.ToString();
                }
                // A form with no payments shows a formatted zero here until the removal step below
                // drops its row.
                t.Descricao2 = t.Valor.ToString("c2");
                listaListaDado.Add(t);
            }

            // The list is copied with ToList so rows can be removed from the original while the
            // copy is iterated. The removal covers the whole list, including rows already in it
            // before this call. Ids of removed rows are not reused, so the remaining Ids can have
            // gaps.
            listaListaDado.ToList().Where(it => it.Valor == 0).ToList().ForEach(it => listaListaDado.Remove(it));

            foreach (var item in listaListaDado)
            {
                // The share is taken against totalValorPagamentosRealizados, not against the
                // ValorTotal stored on the row. Example: Valor 1 out of 3 is 33.333… rounded to
                // 33.33, shown with a "%" suffix. The decimal separator follows the current
                // culture.
                item.IdInfo = (decimal.Round(((item.Valor * 100) / totalValorPagamentosRealizados), 2)).ToString() + "%";
            }

            // A new context, separate from the one that produced formas and pagamentosRealizados.
            // Both balance queries and the sales report read through it.
            var DEE = new DadosEntities();
            // Pessoa and Pessoa.Funcionarios are included so the predicate and the loaded accounts
            // can reach them.
            System.Data.Objects.ObjectQuery<DraleRio.Models.PessoaConta> pessoaContaList = DEE.PessoaConta.Include("Pessoa").Include("Pessoa.Funcionarios");
            // The predicate is built by hand as an expression tree. Each property is reached
            // through its getter MethodInfo. It keeps accounts with saldo below zero,
            // Pessoa.pessoaRMA false and a non-null Pessoa.Funcionarios.
            var parameter = System.Linq.Expressions.Expression.Parameter(typeof(DraleRio.Models.PessoaConta), "it");
            var predicate = System.Linq.Expressions.Expression.Lambda<Func<DraleRio.Models.PessoaConta, bool>>(
            System.Linq.Expressions.Expression.AndAlso(
                System.Linq.Expressions.Expression.AndAlso(
                    System.Linq.Expressions.Expression.LessThan(
                        System.Linq.Expressions.Expression.Property(
                            parameter,
                            typeof(DraleRio.Models.PessoaConta).GetMethod("get_saldo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                            {
                            }, null)
                        ),
                        System.Linq.Expressions.Expression.Constant(0m, typeof(decimal))
                    ),
                    System.Linq.Expressions.Expression.Equal(
                        System.Linq.Expressions.Expression.Property(
                            System.Linq.Expressions.Expression.Property(
                                parameter,
                                typeof(DraleRio.Models.PessoaConta).GetMethod("get_Pessoa", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                                {
                                }, null)
                            ),
                            typeof(DraleRio.Models.Pessoa).GetMethod("get_pessoaRMA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                            {
                            }, null)
                        ),
                        System.Linq.Expressions.Expression.Constant(false, typeof(bool))
                    )
                ),
                System.Linq.Expressions.Expression.NotEqual(
                    System.Linq.Expressions.Expression.Property(
                        System.Linq.Expressions.Expression.Property(
                            parameter,
                            typeof(DraleRio.Models.PessoaConta).GetMethod("get_Pessoa", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                            {
                            }, null)
                        ),
                        typeof(DraleRio.Models.Pessoa).GetMethod("get_Funcionarios", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                        {
                        }, null)
                    ),
                    System.Linq.Expressions.Expression.Constant(null, typeof(object))
                )
            ), new System.Linq.Expressions.ParameterExpression[]
            {
            parameter
            });
            // No date filter applies here. The sum covers all matching accounts' current balances,
            // regardless of dataI and dataF.
            var pessoaContaTempFunc = pessoaContaList.Where(predicate);
            if (pessoaContaTempFunc.Any())
            {
                var t = new ListaDado();
                t.Id = idDado;
                idDado++;
                t.ValorTotal = totalPagamentos;
                t.Descricao = "FUNCIONÁRIOS DEVENDO";
                // Only negative saldo values pass the filter, so the formatted sum is a negative
                // amount. Example: -50 and -30 show as -80. Valor is not assigned, and this row
                // gets no IdInfo percentage, since the percentage pass has already run.
                t.Descricao2 = pessoaContaTempFunc.Sum(it => it.saldo).ToString("c2");
                listaListaDado.Add(t);
            }

            // The second query also includes Fornecedores and Clientes, which predicate1 tests.
            System.Data.Objects.ObjectQuery<DraleRio.Models.PessoaConta> pessoaContaList2 = DEE.PessoaConta.Include("Pessoa").Include("Pessoa.Funcionarios").Include("Pessoa.Fornecedores").Include("Pessoa.Clientes");
            // A fresh parameter is created for the second lambda.
            parameter = System.Linq.Expressions.Expression.Parameter(typeof(DraleRio.Models.PessoaConta), "it");
            // The predicate keeps accounts whose saldo is below zero, whose Pessoa has pessoaRMA
            // false, and whose Pessoa either has neither Fornecedores nor Funcionarios, or has
            // Clientes. Customers with a zero or positive saldo are left out of the sum.
            var predicate1 = System.Linq.Expressions.Expression.Lambda<Func<DraleRio.Models.PessoaConta, bool>>(
                System.Linq.Expressions.Expression.AndAlso(
                    System.Linq.Expressions.Expression.AndAlso(
                        System.Linq.Expressions.Expression.LessThan(
                            System.Linq.Expressions.Expression.Property(
                                parameter,
                                typeof(DraleRio.Models.PessoaConta).GetMethod("get_saldo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                                {
                                }, null)
                            ),
                            System.Linq.Expressions.Expression.Constant(0m, typeof(decimal))
                        ),
                        System.Linq.Expressions.Expression.Equal(
                            System.Linq.Expressions.Expression.Property(
                                System.Linq.Expressions.Expression.Property(
                                    parameter,
                                    typeof(DraleRio.Models.PessoaConta).GetMethod("get_Pessoa", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                                    {
                                }, null)
                                ),
                                typeof(DraleRio.Models.Pessoa).GetMethod("get_pessoaRMA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                                {
                                }, null)
                            ),
                            System.Linq.Expressions.Expression.Constant(false, typeof(bool))
                        )
                    ),
                    System.Linq.Expressions.Expression.OrElse(
                        System.Linq.Expressions.Expression.AndAlso(
                            System.Linq.Expressions.Expression.Equal(
                                System.Linq.Expressions.Expression.Property(
                                    System.Linq.Expressions.Expression.Property(
                                        parameter,
                                        typeof(DraleRio.Models.PessoaConta).GetMethod("get_Pessoa", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                                        {
                                    }, null)
                                    ),
                                    typeof(DraleRio.Models.Pessoa).GetMethod("get_Fornecedores", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                                    {
                                }, null)
                                ),
                                System.Linq.Expressions.Expression.Constant(null, typeof(object))
                            ),
                            System.Linq.Expressions.Expression.Equal(
                                System.Linq.Expressions.Expression.Property(
                                    System.Linq.Expressions.Expression.Property(
                                        parameter,
                                        typeof(DraleRio.Models.PessoaConta).GetMethod("get_Pessoa", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                                        {
                                    }, null)
                                    ),
                                    typeof(DraleRio.Models.Pessoa).GetMethod("get_Funcionarios", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                                    {
                                }, null)
                                ),
                                System.Linq.Expressions.Expression.Constant(null, typeof(object))
                            )
                        ),
                        System.Linq.Expressions.Expression.NotEqual(
                            System.Linq.Expressions.Expression.Property(
                                System.Linq.Expressions.Expression.Property(
                                    parameter,
                                    typeof(DraleRio.Models.PessoaConta).GetMethod("get_Pessoa", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                                    {
                                }, null)
                                ),
                                typeof(DraleRio.Models.Pessoa).GetMethod("get_Clientes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[]
                                {
                                }, null)
                            ),
                            System.Linq.Expressions.Expression.Constant(null, typeof(object))
                        )
                    )
                ), new System.Linq.Expressions.ParameterExpression[]
            {
            parameter
            });
            // A person whose Funcionarios and Clientes are both non-null matches both predicates.
            // Their negative balance is then included in both the employee sum and the customer
            // sum.
            var pessoaContaTempClientes = pessoaContaList2.Where(predicate1);
            if (pessoaContaTempClientes.Any())
            {
                var t = new ListaDado();
                t.Id = idDado;
                idDado++;
                t.ValorTotal = totalPagamentos;
                t.Descricao = "CLIENTES DEVENDO";
                // As with the employee row, only Descricao2 carries the amount, and Valor is left
                // unassigned.
                t.Descricao2 = pessoaContaTempClientes.Sum(it => it.saldo).ToString("c2");
                listaListaDado.Add(t);
            }

            // The report covers dataI..dataF and reads through DEE. Only its vendido value is used
            // below.
            var x = RelatVendasLib.GetRelatVendas(dataI, dataF, 0, "", DEE);

            // When the report returns null, no total sales row is added and no Id is used.
            if (x != null)
            {
                var t = new ListaDado();
                t.Id = idDado;
                idDado++;
                t.ValorTotal = totalPagamentos;
                t.Descricao = "TOTAL VENDAS";
                t.Valor = x.vendido;
                t.Descricao2 = x.vendido.ToString("c2");
                // CorStatus "tv" marks this row, and it is the only row here that sets that field.
                t.CorStatus = "tv";
                listaListaDado.Add(t);
            }

            // Returns the next unused Id. It is advanced once for every row created, including
            // rows later removed for a zero Valor.
            return idDado;
        }
    }
}
