/*
 * Builds a cash summary for a date range. It sums the payments of sales that are finalized or
 * still new pre-sales, grouped by kind of payment, and splits each kind into two rows: one for
 * sales with a fiscal document (a positive COO or a usable chaveNFe) and one for sales without. It
 * then adds manual exit rows and two grand totals. ResumoFormasPagTipo appends one ListaDado per
 * row to the caller's list and numbers the rows from the idDado it receives. It returns the next
 * free number so the caller can keep numbering. Two local decimals carry the with-note and
 * without-note sums from the sale rows into the last two rows. Each Any and Sum below is its own
 * database query, composed on the same base query.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Transactions;
using System.Web;
using System.Web.UI.WebControls;
using BoletoNet;
using Importador;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.CSharp;
using Newtonsoft.Json;
using SiBackupNuvem;
using DraleRio.Models;
using DraleRio.MyModels;

namespace SiLib
{
    public partial class RelatoriosLib
    {
        /// <summary>
        /// Appends rows to listaListaDado in place, after anything it already holds, and returns
        /// idDado advanced by one for each row appended. Example: called with idDado = 10 when only
        /// cash-with-note and card-without-note sales exist and there are no manual exits, the rows
        /// get Ids 10 and 11, the two totals get 12 and 13, and 14 is returned.
        /// </summary>
        private static int ResumoFormasPagTipo(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado)
        {
            // The base query keeps only payments whose sale is finalizada or novaPreVenda. Sales
            // in any other state are left out of every row and both totals. Nothing runs here;
            // every later filter is added to this query and sent to the database as a separate
            // statement.
            IQueryable<PagamentosCupomFiscal> qvCupom = ObjectContext.PagamentosCupomFiscal.Include("FormaPagamento").Where(it => it.CupomFiscalVenda.idSituacoesItens == (int)SituacoesPreVenda.finalizada || it.CupomFiscalVenda.idSituacoesItens == (int)SituacoesPreVenda.novaPreVenda);

            // Both date bounds are inclusive and compare the full DateTime. If emission times
            // carry a time of day, a dFim at midnight leaves out later sales on that last day.
            qvCupom = qvCupom.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);
            qvCupom = qvCupom.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);

            // Holds a money total, not a count: the sum of every row without a fiscal document. It
            // becomes the "# TOTAL SEM NOTA" row.
            decimal qtdRegistrosSemNota = 0;
            // Sum of the rows with a fiscal document, written into "# TOTAL COM NOTA". Manual exit
            // values are never added to either running total.
            decimal qtdRegistrosComNota = 0;

            // A single variable is reused for every row. Each block assigns a fresh ListaDado
            // before filling it, so rows already in the list are not changed.
            ListaDado pf;
            // vendas dinheiro cupom
            if (qvCupom.Any(it => it.FormaPagamento.dinheiro && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")))
            {
                // Every payment category comes as a pair. The "CUPOM" row takes sales that have a
                // positive COO or a chaveNFe that is neither empty nor "0". The plain row takes
                // the rest. The plain row's test is the exact negation of this one, so each
                // sale's value is counted in only one of the two totals.
                pf = new ListaDado
                {
                    Id = idDado
                };
                // The Id is read before the increment. Ids therefore run consecutively in append
                // order, and a category with no payments consumes no number.
                idDado++;
                pf.Descricao = "VENDAS DINHEIRO CUPOM";
                // Placeholder that the next lines overwrite with the formatted value whenever this
                // block runs.
                pf.Descricao2 = "0";
                // The Any guard above is needed. Under LINQ to Entities, Sum over a non-nullable
                // decimal fails on an empty set because SQL SUM returns NULL. The Sum filter must
                // stay identical to the Any filter, or a passing guard could still lead to an
                // empty Sum.
                pf.Valor = qvCupom.Where(it => it.FormaPagamento.dinheiro && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")).Sum(it => it.valorPago);
                // "c2" formats as currency with two decimals in the current thread culture. For
                // example, 1234.5 shows with that culture's symbol and separators, rounded to two
                // places.
                pf.Descricao2 = pf.Valor.ToString("c2");
                // Only the "CUPOM" rows add to the with-note total. Each plain row adds to the
                // without-note total instead.
                qtdRegistrosComNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // vendas dinheiro
            if (qvCupom.Any(it => it.FormaPagamento.dinheiro && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "VENDAS DINHEIRO";
                pf.Descricao2 = "0";
                // Matches a COO of zero or less together with a chaveNFe that is null, empty or
                // "0". For example, a sale with COO 0 and chaveNFe "0" counts here, while the same
                // sale with COO 5 counts in the "CUPOM" row.
                pf.Valor = qvCupom.Where(it => it.FormaPagamento.dinheiro && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                // Adds to the without-note running total, which only the plain sale rows feed.
                qtdRegistrosSemNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // vendas cartão cupom
            if (qvCupom.Any(it => it.FormaPagamento.cartao && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "VENDAS CARTÃO CUPOM";
                pf.Descricao2 = "0";
                // Card, cash, cheque and boleto are chosen by flags on the payment's
                // FormaPagamento. A payment form with more than one of these flags set would be
                // summed in each matching row.
                pf.Valor = qvCupom.Where(it => it.FormaPagamento.cartao && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosComNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // vendas cartão
            if (qvCupom.Any(it => it.FormaPagamento.cartao && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "VENDAS CARTÃO";
                pf.Descricao2 = "0";
                // Plain card row: card payments on sales that have neither a positive COO nor a
                // chaveNFe other than null, empty or "0".
                pf.Valor = qvCupom.Where(it => it.FormaPagamento.cartao && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosSemNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // vendas cheque cupom
            if (qvCupom.Any(it => it.FormaPagamento.cheque && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "VENDAS CHEQUE CUPOM";
                pf.Descricao2 = "0";
                // Cheque row with a fiscal document, built the same way as the cash and card rows.
                // It adds to the with-note total.
                pf.Valor = qvCupom.Where(it => it.FormaPagamento.cheque && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosComNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // vendas cheque
            if (qvCupom.Any(it => it.FormaPagamento.cheque && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "VENDAS CHEQUE";
                pf.Descricao2 = "0";
                pf.Valor = qvCupom.Where(it => it.FormaPagamento.cheque && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosSemNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // vendas boleto cupom
            if (qvCupom.Any(it => it.FormaPagamento.bol && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "VENDAS BOLETO CUPOM";
                pf.Descricao2 = "0";
                // Boleto is tested through FormaPagamento.bol. The later categories also use this
                // flag, negated, to exclude boleto payments.
                pf.Valor = qvCupom.Where(it => it.FormaPagamento.bol && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosComNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // vendas boleto
            if (qvCupom.Any(it => it.FormaPagamento.bol && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "VENDAS BOLETO";
                pf.Descricao2 = "0";
                pf.Valor = qvCupom.Where(it => it.FormaPagamento.bol && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosSemNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // outros pagtos cupom
            if (qvCupom.Any(
                        it => !it.FormaPagamento.bol && 
                            (it.cartao == null || it.cartao == false) && 
                            (it.dinheiro == null || it.dinheiro == false) && 
                            (it.cheque == null || it.cheque == false) && 
                            !it.creditoDevolucao && 
                            !it.creditoVenda && 
                            it.idTipoContaPessoa != (int)TiposContaPessoa.Funcionario && 
                            (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "OUTROS PAGAMENTOS CUPOM";
                pf.Descricao2 = "0";
                // Unlike the rows above, cash, card and cheque are tested here on nullable flags
                // of the payment row itself, with null counting as false. Only boleto is still
                // taken from FormaPagamento.
                pf.Valor = qvCupom.Where(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && !it.creditoDevolucao && !it.creditoVenda && it.idTipoContaPessoa != (int)TiposContaPessoa.Funcionario && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosComNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // outros pagtos
            if (qvCupom.Any(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && !it.creditoDevolucao && !it.creditoVenda && it.idTipoContaPessoa != (int)TiposContaPessoa.Funcionario && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "OUTROS PAGAMENTOS";
                pf.Descricao2 = "0";
                // Plain counterpart of "outros pagamentos". It differs only in the fiscal-document
                // test, so each such payment is summed in one of the two rows.
                pf.Valor = qvCupom.Where(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && !it.creditoDevolucao && !it.creditoVenda && it.idTipoContaPessoa != (int)TiposContaPessoa.Funcionario && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosSemNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // crédito devolução cupom
            if (qvCupom.Any(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && it.creditoDevolucao && it.creditoVenda && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "CRÉDITO DEVOLUÇÃO CUPOM";
                pf.Descricao2 = "0";
                // Requires both creditoDevolucao and creditoVenda. idTipoContaPessoa is not
                // tested, so Funcionario accounts with both flags are summed here.
                pf.Valor = qvCupom.Where(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && it.creditoDevolucao && it.creditoVenda && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosComNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // crédito devolução
            if (qvCupom.Any(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && it.creditoDevolucao && it.creditoVenda && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "CRÉDITO DEVOLUÇÃO";
                pf.Descricao2 = "0";
                // Without-note counterpart of "crédito devolução". It adds to qtdRegistrosSemNota
                // like the other plain rows.
                pf.Valor = qvCupom.Where(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && it.creditoDevolucao && it.creditoVenda && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosSemNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // vale funcionário cupom
            if (qvCupom.Any(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && !it.creditoDevolucao && !it.creditoVenda && it.idTipoContaPessoa == (int)TiposContaPessoa.Funcionario && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "VALE FUNCIONÁRIO CUPOM";
                pf.Descricao2 = "0";
                // Same filter as "outros pagamentos" except that the account type equals
                // Funcionario. The two rows therefore split the payments that have neither credit
                // flag set.
                pf.Valor = qvCupom.Where(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && !it.creditoDevolucao && !it.creditoVenda && it.idTipoContaPessoa == (int)TiposContaPessoa.Funcionario && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosComNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // vale funcionário
            if (qvCupom.Any(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && !it.creditoDevolucao && !it.creditoVenda && it.idTipoContaPessoa == (int)TiposContaPessoa.Funcionario && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "VALE FUNCIONÁRIO";
                pf.Descricao2 = "0";
                // Employee voucher payments on sales without a fiscal document. It adds to the
                // without-note total.
                pf.Valor = qvCupom.Where(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && !it.creditoDevolucao && !it.creditoVenda && it.idTipoContaPessoa == (int)TiposContaPessoa.Funcionario && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosSemNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // contra vale cupom
            if (qvCupom.Any(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && it.creditoDevolucao && !it.creditoVenda && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "CONTRA VALE CUPOM";
                pf.Descricao2 = "0";
                // creditoDevolucao is set and creditoVenda is clear, which separates this row from
                // "crédito devolução", where both must be set.
                pf.Valor = qvCupom.Where(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && it.creditoDevolucao && !it.creditoVenda && (it.CupomFiscalVenda.COO > 0 || !String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) && it.CupomFiscalVenda.chaveNFe != "0")).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosComNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // contra vale
            if (qvCupom.Any(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && it.creditoDevolucao && !it.creditoVenda && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))))
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "CONTRA VALE";
                pf.Descricao2 = "0";
                // Last sale row. After this point the two running totals no longer change.
                pf.Valor = qvCupom.Where(it => !it.FormaPagamento.bol && (it.cartao == null || it.cartao == false) && (it.dinheiro == null || it.dinheiro == false) && (it.cheque == null || it.cheque == false) && it.creditoDevolucao && !it.creditoVenda && (it.CupomFiscalVenda.COO <= 0 && (String.IsNullOrEmpty(it.CupomFiscalVenda.chaveNFe) || it.CupomFiscalVenda.chaveNFe == "0"))).Sum(it => it.valorPago);
                pf.Descricao2 = pf.Valor.ToString("c2");
                qtdRegistrosSemNota += pf.Valor;
                listaListaDado.Add(pf);
            }

            // saída manual
            IQueryable<EntradaSaida> qvEntradaSaida = ObjectContext.EntradaSaida.Where(it => it.idSituacoesItens == (int)SituacoesPreVenda.finalizada || it.idSituacoesItens == (int)SituacoesPreVenda.novaPreVenda);

            // Manual entries and exits are filtered by dataAbertura, with the same inclusive
            // bounds and the same two states as the sales.
            qvEntradaSaida = qvEntradaSaida.Where(it => it.dataAbertura >= dInicio);
            qvEntradaSaida = qvEntradaSaida.Where(it => it.dataAbertura <= dFim);

            // The block runs when any record falls in the range, including entries. Both exit rows
            // are then appended even if no exit exists, each showing "0" in Descricao2.
            if (qvEntradaSaida.Any())
            {
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "SAÍDA MANUAL SEM NOTA";
                pf.Descricao2 = "0";
                // A chave that is null or "0" counts as having no note. Unlike the sale rows, an
                // empty string is not treated as missing here. Because the "com nota" test below
                // is the exact negation, a chave of "" is summed in that row.
                if (qvEntradaSaida.Any(it => !it.entrada && (it.chaveNotaEntradaSaida == null || it.chaveNotaEntradaSaida == "0")))
                {
                    // Only exits are summed (entrada false), using totalLiquidoVenda. The Any
                    // guard avoids Sum over an empty set. This value is not added to either grand
                    // total.
                    pf.Valor = qvEntradaSaida.Where(it => !it.entrada && (it.chaveNotaEntradaSaida == null || it.chaveNotaEntradaSaida == "0")).Sum(it => it.totalLiquidoVenda); 
                    pf.Descricao2 = pf.Valor.ToString("c2");
                }
                // Added whether or not an exit matched. With no match, Valor keeps whatever the
                // new ListaDado holds and Descricao2 stays "0".
                listaListaDado.Add(pf);

                // Takes the next Id straight after the "sem nota" row, so the two exit rows always
                // sit together.
                pf = new ListaDado
                {
                    Id = idDado
                };
                idDado++;
                pf.Descricao = "SAÍDA MANUAL COM NOTA";
                pf.Descricao2 = "0";
                if (qvEntradaSaida.Any(it => !it.entrada && (it.chaveNotaEntradaSaida != null && it.chaveNotaEntradaSaida != "0")))
                {
                    // Same guarded Sum for exits whose chave is neither null nor "0".
                    pf.Valor = qvEntradaSaida.Where(it => !it.entrada && (it.chaveNotaEntradaSaida != null && it.chaveNotaEntradaSaida != "0")).Sum(it => it.totalLiquidoVenda);
                    pf.Descricao2 = pf.Valor.ToString("c2");
                }
                // Like the "sem nota" row, this row is appended even when nothing matched.
                listaListaDado.Add(pf);
            }

            // The totals are always appended, even when no sale row appeared, and then show zero
            // in currency format. For example, a cash "CUPOM" row of 100.00 plus a card "CUPOM"
            // row of 50.00 gives 150.00 here.
            pf = new ListaDado
            {
                Id = idDado
            };
            idDado++;
            pf.Descricao = "# TOTAL COM NOTA";
            pf.Descricao2 = "0";
            // Valor carries the raw sum for further use, and Descricao2 carries the same sum
            // formatted for display.
            pf.Valor = qtdRegistrosComNota;
            pf.Descricao2 = qtdRegistrosComNota.ToString("c2");
            listaListaDado.Add(pf);

            pf = new ListaDado
            {
                Id = idDado
            };
            idDado++;
            pf.Descricao = "# TOTAL SEM NOTA";
            pf.Descricao2 = "0";
            // Sum of the plain sale rows only. Manual exits without a note are not part of it.
            pf.Valor = qtdRegistrosSemNota;
            pf.Descricao2 = qtdRegistrosSemNota.ToString("c2");
            listaListaDado.Add(pf);

            // The next unused Id: the value passed in plus the number of rows appended by this
            // call.
            return idDado;
        }
    }
}
