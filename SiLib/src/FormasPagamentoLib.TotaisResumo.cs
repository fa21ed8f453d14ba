/*
 * Builds the payment summary for one fiscal printer (idECF), covering coupons and cash movements
 * not yet assigned to a closing batch (idMaloteCuponsFiscais is null) whose idSituacoesItens is 1.
 * A cash row with Id 0 is built first from supplies, withdrawals and the change kept from the last
 * closing, and cash-flagged payment sales are then added to it. Each payment form from
 * GetFormaPagamentoUltimasVendas then adds either its own total row or, for TEF-configured forms,
 * per-key TEF aggregates that become rows later. Non-cash supplies and withdrawals are then merged
 * into the rows by Id, and the result is sorted by Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using DraleRio;
using System.Data.Entity;
using DraleRio.MyModels;

namespace SiLib
{
    public partial class FormasPagamentoLib
    {
        /// <summary>
        /// Takes an open context so that every query and lookup here runs against the same
        /// DadosEntities instance.
        /// </summary>
        public static List<ListaDado> GetTotaisFormaPagamentoSistemaResumo(int idECF, DadosEntities ObjectContext)
        {
            // Loads TEFDial and SITEF with each payment because the TEF branch reads their
            // instituicao, modalidadePagamento and valor.
            var query = ObjectContext.PagamentosCupomFiscal.Include("TEFDial").Include("SITEF").Where(it => it.CupomFiscalVenda.idECF == idECF && it.CupomFiscalVenda.idMaloteCuponsFiscais == null && it.CupomFiscalVenda.idSituacoesItens == 1);
            var query2 = ObjectContext.PagamentosCupomFiscal.Where(it => it.CupomFiscalVenda.idECF == idECF && it.CupomFiscalVenda.idMaloteCuponsFiscais == null && it.CupomFiscalVenda.idSituacoesItens == 1).Select(it => it.idSITEF).ToList();

            // Only payment forms returned here produce sale rows, so payments whose form is
            // missing from this list are left out of the summary.
            var formasPagamentoCache = GetFormaPagamentoUltimasVendas(idECF, null, ObjectContext);
            var list = new List<ListaDado>();

            // Ids of cash forms, used to pick out the cash-relevant supply and withdrawal
            // movements.
            var formasPagamentoDinheiro = ObjectContext.FormaPagamento.Where(it => it.dinheiro).Select(it => it.idFormaPagamento).ToList();

            var TotalDinheiroMovimentado = new ListaDado();
            TotalDinheiroMovimentado.Descricao = "TOTAL DINHEIRO MOVIMENTADO";
            TotalDinheiroMovimentado.Id = 0;

            decimal valorTotalDinheiroMovimentado = 0;

            // Movements with no payment form count as cash, as do those with a cash form;
            // Suprimento false marks a withdrawal and true marks a supply.
            var ultimaSangria = ObjectContext.MaloteMovimentos.Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && !it.Suprimento && (formasPagamentoDinheiro.Contains(it.idFormaPagamento ?? 0) || it.idFormaPagamento == null));
            var ultimoSuprimento = ObjectContext.MaloteMovimentos.Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && it.Suprimento && (formasPagamentoDinheiro.Contains(it.idFormaPagamento ?? 0) || it.idFormaPagamento == null));

            // The Any check avoids summing an empty set, which yields 0 in that case.
            var totalSangria = ultimaSangria.Any() ? ultimaSangria.Sum(it => it.valor) : 0;
            var totalSuprimento = ultimoSuprimento.Any() ? ultimoSuprimento.Sum(it => it.valor) : 0;

            // When no previous closing exists, an empty MaloteCuponsFiscais is used, so trocoFica
            // stays null and contributes 0.
            var ultimoFechamento = MaloteLib.GetUltimoMaloteCuponsFiscais(idECF, ObjectContext);
            MaloteCuponsFiscais fechamento = new MaloteCuponsFiscais();
            if(ultimoFechamento != null)
                fechamento = ultimoFechamento.FirstOrDefault() ?? new MaloteCuponsFiscais();

            TotalDinheiroMovimentado.Dinheiro = true;

            decimal? trocoFica = fechamento.trocoFica;

            // For example, a supply of 100, kept change of 50 and a withdrawal of 30 give a
            // starting cash total of 100 + 50 - 30 = 120.
            valorTotalDinheiroMovimentado = valorTotalDinheiroMovimentado + totalSuprimento + (trocoFica ?? 0) - totalSangria;

            TotalDinheiroMovimentado.Valor = valorTotalDinheiroMovimentado;

            list.Add(TotalDinheiroMovimentado);

            var listaSitef = new List<SITEF>();
            var listaTefDial = new List<TEFDial>();
            // Each payment form either feeds the TEF aggregation lists or adds its own row,
            // depending on idConfigTef.
            foreach (var item in formasPagamentoCache)
            {
                if (item.idConfigTef != null)
                {
                    var itensBoleto = query.Where(it => it.idFormaPagamento == item.idFormaPagamento);
                    foreach (var itemTef in itensBoleto)
                    {
                        // A ConfigTef tipo of 1 aggregates TEFDial data by instituicao; any other
                        // tipo aggregates SITEF data by modalidadePagamento.
                        if (item.ConfigTef.tipo == 1)
                        {
                            if (itemTef.TEFDial != null)
                            {
                                // The first record seen for an institution is kept in the list,
                                // and later records add their valor onto that same object.
                                if (listaTefDial.Where(it => it.instituicao == itemTef.TEFDial.instituicao).Count() > 0)
                                {
                                    listaTefDial.Where(it => it.instituicao == itemTef.TEFDial.instituicao).FirstOrDefault().valor += itemTef.TEFDial.valor;
                                }
                                else
                                {
                                    listaTefDial.Add(itemTef.TEFDial);
                                }
                            }
                        }
                        else
                        {
                            if (itemTef.SITEF != null)
                            {
                                // Same pattern as TEFDial, keyed by modalidadePagamento instead of
                                // institution.
                                if (listaSitef.Where(it => it.modalidadePagamento == itemTef.SITEF.modalidadePagamento).Count() > 0)
                                {
                                    listaSitef.Where(it => it.modalidadePagamento == itemTef.SITEF.modalidadePagamento).FirstOrDefault().valor += itemTef.SITEF.valor;
                                }
                                else
                                {
                                    listaSitef.Add(itemTef.SITEF);
                                }
                            }
                        }
                    }
                }
                else
                {
                    decimal valor = 0;
                    var itens = query.Where(it => it.idFormaPagamento == item.idFormaPagamento);
                    // A form with no matching payments still gets a row, with Valor 0.
                    if (itens != null && itens.Count() > 0)
                    {
                        valor = itens.Sum(it => it.valorPago);
                    }

                    // Cash form sales raise the Id 0 total as well, so with the earlier 120, cash
                    // sales of 200 make it 320.
                    if (item.dinheiro)
                    {
                        valorTotalDinheiroMovimentado = valorTotalDinheiroMovimentado + valor;
                        TotalDinheiroMovimentado.Valor = valorTotalDinheiroMovimentado;
                    }

                    var itemF = new ListaDado() { Descricao = item.descricao, Valor = valor, Id = item.idFormaPagamento };
                    list.Add(itemF);
                }
            }

            // Each SITEF aggregate becomes a row whose descriptions come from lookup tables.
            foreach (var itemListaSitef in listaSitef)
            {
                var cartao = "";
                var modalidade = "";
                // When no TipoCartao matches, the raw tipoCartao code is shown instead; modalidade
                // below falls back in the same way.
                if (ObjectContext.TipoCartao.Where(it => it.idTipoCartao == itemListaSitef.tipoCartao).FirstOrDefault() != null)
                    cartao = ObjectContext.TipoCartao.Where(it => it.idTipoCartao == itemListaSitef.tipoCartao).FirstOrDefault().descricao;
                else
                {
                    cartao = itemListaSitef.tipoCartao;
                }

                if (ObjectContext.ModalidadePagamento.Where(it => it.idModalidadePagamento == itemListaSitef.modalidadePagamento).FirstOrDefault() != null)
                    modalidade = ObjectContext.ModalidadePagamento.Where(it => it.idModalidadePagamento == itemListaSitef.modalidadePagamento).FirstOrDefault().descricao;
                else
                {
                    modalidade = itemListaSitef.modalidadePagamento;
                }

                ListaDado app = new ListaDado()
                {
                    Descricao = cartao,
                    Descricao2 = modalidade,
                    Valor = itemListaSitef.valor,
                    Id = Convert.ToInt16(itemListaSitef.modalidadePagamento)
                };
                // Contains compares against rows already in the list before adding.
                if (!list.Contains(app))
                    list.Add(app);
            }

            // TEFDial aggregates become rows keyed by idTEFDial, described by institution and
            // transaction type.
            foreach (var itemListaTefDial in listaTefDial)
            {
                var transacao = "";
                // Falls back to the raw tipoTransacao code when no Transacao description is found.
                if (ObjectContext.Transacao.Where(it => it.idTransacao == itemListaTefDial.tipoTransacao).FirstOrDefault() != null)
                {
                    transacao = ObjectContext.Transacao.Where(it => it.idTransacao == itemListaTefDial.tipoTransacao).FirstOrDefault().descricao;
                }
                else
                {
                    transacao = itemListaTefDial.tipoTransacao;
                }

                ListaDado app = new ListaDado()
                {
                    Descricao = itemListaTefDial.instituicao,
                    Descricao2 = transacao,
                    Valor = itemListaTefDial.valor,
                    Id = itemListaTefDial.idTEFDial
                };

                if (!list.Contains(app))
                    list.Add(app);
            }

            //SOMAR FORMAS PAGAMENTO
            var queryMaloteMovimen = ObjectContext.MaloteMovimentos.Include("FormaPagamento").Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && it.Suprimento && it.FormaPagamento != null && !it.FormaPagamento.dinheiro);

            // Non-cash supplies, meaning those with a non-cash payment form, are summed per form
            // and added to the row that has the same Id.
            if (queryMaloteMovimen.Any())
            {
                var formasPagamentoMaloteMov = queryMaloteMovimen.Select(it => it.idFormaPagamento).Distinct();
                foreach (var item in formasPagamentoMaloteMov)
                {
                    decimal valor = 0;
                    var itens = queryMaloteMovimen.Where(it => it.idFormaPagamento == item);
                    if (itens != null && itens.Any())
                    {
                        valor = itens.Sum(it => it.valor);
                    }

                    // Looks for any row already in the list whose Id equals this form's id.
                    var itemF = list.FirstOrDefault(it => it.Id == item);
                    if (itemF != null)
                    {
                        itemF.Valor = itemF.Valor + valor;
                        // A row whose total reaches exactly zero is dropped from the summary.
                        if (itemF.Valor == 0)
                        {
                            list.Remove(itemF);
                        }
                    }
                    else
                    {
                        // When no row exists yet, a new row is created for the form with the
                        // supply total.
                        var formaPag = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == item);
                        var itemFP = new ListaDado() { Descricao = formaPag.descricao, Valor = valor, Id = formaPag.idFormaPagamento };
                        list.Add(itemFP);
                    }
                }
            }

            // Non-cash withdrawals are handled in the same way as supplies, but they reduce
            // totals.
            var queryMaloteMovimenSangria = ObjectContext.MaloteMovimentos.Include("FormaPagamento").Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && !it.Suprimento && it.FormaPagamento != null && !it.FormaPagamento.dinheiro);
            if (queryMaloteMovimenSangria.Any())
            {
                var formasPagamentoMaloteMovSangria = queryMaloteMovimenSangria.Select(it => it.idFormaPagamento).Distinct();
                foreach (var item in formasPagamentoMaloteMovSangria)
                {
                    decimal valor = 0;
                    var itens = queryMaloteMovimenSangria.Where(it => it.idFormaPagamento == item);
                    if (itens != null && itens.Any())
                    {
                        valor = itens.Sum(it => it.valor);
                    }

                    var itemF = list.FirstOrDefault(it => it.Id == item);
                    if (itemF != null)
                    {
                        // For example, a row of 80 with a withdrawal of 80 falls to 0 and is
                        // removed.
                        itemF.Valor = itemF.Valor - valor;
                        if (itemF.Valor == 0)
                        {
                            list.Remove(itemF);
                        }
                    }
                    else
                    {
                        var formaPag = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == item);
                        // With no existing row, the withdrawal shows as a negative amount, so 30
                        // becomes -30.
                        var itemFP = new ListaDado() { Descricao = formaPag.descricao, Valor = valor * -1, Id = formaPag.idFormaPagamento };
                        list.Add(itemFP);
                    }
                }
            }

            // Sorting by Id puts the cash total row (Id 0) ahead of rows with positive Ids.
            return list.OrderBy(t => t.Id).ToList();
        }
    }
}
