/*
 * Records payments on service orders and on generic service orders, and reverses a generic one.
 * Each insert marks the payment as Added, then reads its payment form to decide whether to also
 * add a cash-drawer movement and a receivable. The receivable's mode can post a credit or debit to
 * the customer's account and recompute its balance. The update path, run only when the payment's
 * order id is 0, reverses those entries, deletes the receivable and then the payment. Changes are
 * staged on the passed context for the caller to save, except a newly created movement type, which
 * is saved at once through its own context.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Objects.DataClasses;
using DraleRio.Models;
using System.Data.Objects;

namespace SiLib
{
    public partial class OrdemServicoLib
    {

        /// <summary>
        /// Stages a new generic-order payment plus its side entries on the given context and saves
        /// nothing itself. The caller's SaveChanges on that context persists the payment, the
        /// drawer movement, the receivable and the account entries together. The receivable branch
        /// reads the payment's OrdemServicoGenerica navigation, so that navigation must be loaded
        /// before this runs.
        /// </summary>
        public static void InsertPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica pagamentoOrdemServicoGenerica, DadosEntities ObjectContext)
        {
            // A detached payment is attached as new; one the context already tracks is switched to
            // Added. Either way it is inserted on the next save.
            if (pagamentoOrdemServicoGenerica.EntityState == EntityState.Detached)
            {
                ObjectContext.PagamentoOrdemServicoGenerica.AddObject(pagamentoOrdemServicoGenerica);
            }
            else
            {
                ObjectContext.ObjectStateManager.ChangeObjectState(pagamentoOrdemServicoGenerica, EntityState.Added);
            }
            // The payment form row must exist, because its addMaloteMovimento and addBoletoReceber
            // flags are read with no null check.
            FormasPagamentoOrdemServico formaPagamentoOrdemServico = ObjectContext.FormasPagamentoOrdemServico.FirstOrDefault(it => it.idFormasPagamentoOrdemServico == pagamentoOrdemServicoGenerica.idFormasPagamentoOrdemServico);
            // The movement type is found by a substring match on its description, so the first row
            // whose description contains that text is used.
            TipoMovimento tipoMovimento = ObjectContext.TipoMovimento.FirstOrDefault(it => it.descricao.Contains("Ordem Serviço"));
            if (tipoMovimento == null)
            {
                // A separate context creates the missing type and saves it at once. That gives it
                // a database id before the drawer movement below copies idTipoMovimento, without
                // saving anything staged on the caller's context.
                DadosEntities db = new DadosEntities();
                tipoMovimento = new TipoMovimento();
                tipoMovimento.descricao = "Ordem Serviço";
                tipoMovimento.idTipoContaCliente = 1;
                tipoMovimento.Suprimento = true;
                db.TipoMovimento.AddObject(tipoMovimento);
                db.SaveChanges();
            }
            // After the lookup-or-create step above, tipoMovimento is non-null, so this entry
            // depends only on the form's addMaloteMovimento flag.
            if (formaPagamentoOrdemServico.addMaloteMovimento && tipoMovimento != null)
            {
                var maloteMovimento = new MaloteMovimentos();
                maloteMovimento.idTipoMovimento = tipoMovimento.idTipoMovimento;
                maloteMovimento.idTipoContaPessoa = tipoMovimento.idTipoContaCliente;
                maloteMovimento.dataMovimento = System.DateTime.Now;
                maloteMovimento.valor = pagamentoOrdemServicoGenerica.valor;
                maloteMovimento.idSituacoesItens = 1;
                maloteMovimento.Suprimento = true;
                // idECF is cast from a nullable value, so a payment without an ECF throws here
                // whenever the form adds a drawer movement.
                maloteMovimento.idECF = (int)pagamentoOrdemServicoGenerica.idECF;
                // The person is filled only when the order navigation is loaded; otherwise the
                // movement keeps no person id.
                if (pagamentoOrdemServicoGenerica.OrdemServicoGenerica != null)
                {
                    maloteMovimento.idPessoa = pagamentoOrdemServicoGenerica.OrdemServicoGenerica.idDestinatario;
                }
                maloteMovimento.idFormaPagamento = formaPagamentoOrdemServico.idFormaPagamento;
                maloteMovimento.motivo = "Pagamento em " + formaPagamentoOrdemServico.descricao + " da O.S. Genérica " + pagamentoOrdemServicoGenerica.idOrdemServicoGenerica.ToString();
                ObjectContext.MaloteMovimentos.AddObject(maloteMovimento);
            }
            // A receivable is created when the payment form calls for one. Its amount, due date,
            // number and reference come straight from the payment's boleto fields.
            if (formaPagamentoOrdemServico.addBoletoReceber)
            {
                DuplicatasRecebimento dup = new DuplicatasRecebimento();
                // The receivable is added before its fields are set. Because the same tracked
                // instance is then filled in, the values are still saved.
                ObjectContext.DuplicatasRecebimento.AddObject(dup);
                dup.dataVencimento = pagamentoOrdemServicoGenerica.dataBoleto;
                dup.numero = pagamentoOrdemServicoGenerica.numeroBoleto;
                dup.referencia = pagamentoOrdemServicoGenerica.referenciaBoleto;
                // A missing recipient stores 0 on the receivable. The cast in the account lookup
                // below still throws for a null recipient in the integrating modes.
                dup.idPessoa = pagamentoOrdemServicoGenerica.OrdemServicoGenerica.idDestinatario ?? 0;
                dup.idStatusDuplicata = 0;
                dup.valor = pagamentoOrdemServicoGenerica.valor;
                dup.observacao = "Gerado da O.S. Genérica " + pagamentoOrdemServicoGenerica.OrdemServicoGenerica.idu;
                dup.idOrdemServicoGenerica = pagamentoOrdemServicoGenerica.idOrdemServicoGenerica;


                // The account is fetched only in the integrating modes, where the recipient must
                // be non-null.
                PessoaConta pessoaConta = pagamentoOrdemServicoGenerica.integraContaPessoaBoleto > 0 ? EstoqueLib.ObtemPessoaConta((int)pagamentoOrdemServicoGenerica.OrdemServicoGenerica.idDestinatario, ObjectContext) : null;
                // This reads the same navigation used for the account lookup above, so the
                // operator and identifiers on the account entry come from the order.
                OrdemServicoGenerica ordemServicoGenerica = pagamentoOrdemServicoGenerica.OrdemServicoGenerica;
                // Somente executa se tiver configurado para integrar com a Conta Pessoa
                if (pagamentoOrdemServicoGenerica.integraContaPessoaBoleto == null || pagamentoOrdemServicoGenerica.integraContaPessoaBoleto <= 0)
                {
                    // Modes 0, negative or null leave the customer account untouched. Values above
                    // 2 match no branch, so the account is fetched but no entry is posted.
                    dup.integraContaPessoa = 0;
                }
                else
                    if (pagamentoOrdemServicoGenerica.integraContaPessoaBoleto == 1)
                    {
                        // Mode 1 records the receivable as a credit to the customer: one credit
                        // entry, and totalCreditos grows by the payment amount.
                        dup.integraContaPessoa = 1;
                        MovimentoContaPessoa movimentoContaPessoa = new MovimentoContaPessoa();
                        movimentoContaPessoa.dataMovimento = System.DateTime.Now;
                        movimentoContaPessoa.valor = pagamentoOrdemServicoGenerica.valor;
                        movimentoContaPessoa.idOrdemServicoGenerica = pagamentoOrdemServicoGenerica.idOrdemServicoGenerica;
                        // The operator id is copied only when the receiver id is not 0; the
                        // operator name is copied in every case.
                        if (ordemServicoGenerica.idPessoaRecebeu != 0)
                        {
                            movimentoContaPessoa.idOperador = ordemServicoGenerica.idPessoaRecebeu;
                        }
                        movimentoContaPessoa.operador = ordemServicoGenerica.operador;
                        // The entry is linked through the account's collection, so it is inserted
                        // with the account when the context is saved.
                        pessoaConta.MovimentoContaPessoa.Add(movimentoContaPessoa);
                        movimentoContaPessoa.observacao = "Crédito do boleto gerado do pagamento da O.S. Genérica de ID:" + ordemServicoGenerica.idOrdemServicoGenerica + " e IDU:" + ordemServicoGenerica.idu;
                        pessoaConta.totalCreditos += pagamentoOrdemServicoGenerica.valor;
                        movimentoContaPessoa.credito = true;
                        // The balance is always recomputed from both totals. For example, with
                        // credits 500 and debits 200, a payment of 100 gives credits 600 and a
                        // balance of 400.
                        pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                    }
                    else
                        if (pagamentoOrdemServicoGenerica.integraContaPessoaBoleto == 2)
                        {
                            // Mode 2 is the mirror of mode 1. It posts one debit entry and grows
                            // totalDebitos instead.
                            dup.integraContaPessoa = 2;
                            MovimentoContaPessoa movimentoContaPessoa = new MovimentoContaPessoa();
                            movimentoContaPessoa.dataMovimento = System.DateTime.Now;
                            movimentoContaPessoa.valor = pagamentoOrdemServicoGenerica.valor;
                            movimentoContaPessoa.idOrdemServicoGenerica = pagamentoOrdemServicoGenerica.idOrdemServicoGenerica;
                            if (ordemServicoGenerica.idPessoaRecebeu != 0)
                            {
                                movimentoContaPessoa.idOperador = ordemServicoGenerica.idPessoaRecebeu;
                            }
                            movimentoContaPessoa.operador = ordemServicoGenerica.operador;
                            pessoaConta.MovimentoContaPessoa.Add(movimentoContaPessoa);
                            movimentoContaPessoa.observacao = "Débito do boleto gerado do pagamento da O.S. Genérica de ID:" + ordemServicoGenerica.idOrdemServicoGenerica + " e IDU:" + ordemServicoGenerica.idu;
                            pessoaConta.totalDebitos += pagamentoOrdemServicoGenerica.valor;
                            movimentoContaPessoa.credito = false;
                            // With credits 500 and debits 200, a payment of 100 gives debits 300
                            // and a balance of 200.
                            pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                        }
            }
        }
        /// <summary>
        /// Acts only when the current copy's order id has been set to 0. It then stages a reversal
        /// drawer movement, reverses and deletes the matching receivable with its account effects,
        /// and deletes the payment. For any other order id, nothing is changed.
        /// </summary>
        public static void UpdatePagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica currentPagamentoOrdemServicoGenerica, PagamentoOrdemServicoGenerica original, DadosEntities ObjectContext)
        {
            if (currentPagamentoOrdemServicoGenerica.idOrdemServicoGenerica == 0)
            {
                // As in the insert, the payment form must exist because its flag is read directly.
                FormasPagamentoOrdemServico formaPagamentoOrdemServico = ObjectContext.FormasPagamentoOrdemServico.FirstOrDefault(it => it.idFormasPagamentoOrdemServico == currentPagamentoOrdemServicoGenerica.idFormasPagamentoOrdemServico);
                // Unlike the inserts, no movement type is created here. If none matches, the
                // reversal writes no drawer movement.
                TipoMovimento tipoMovimento = ObjectContext.TipoMovimento.FirstOrDefault(it => it.descricao.Contains("Ordem Serviço"));
                if (formaPagamentoOrdemServico.addMaloteMovimento && tipoMovimento != null)
                {
                    var maloteMovimento = new MaloteMovimentos();
                    maloteMovimento.idTipoMovimento = tipoMovimento.idTipoMovimento;
                    maloteMovimento.idTipoContaPessoa = tipoMovimento.idTipoContaCliente;
                    maloteMovimento.dataMovimento = System.DateTime.Now;
                    maloteMovimento.valor = currentPagamentoOrdemServicoGenerica.valor;
                    maloteMovimento.idSituacoesItens = 1;
                    // Suprimento false marks this drawer movement as the outgoing counterpart of
                    // the true one written on insert.
                    maloteMovimento.Suprimento = false;
                    maloteMovimento.idECF = (int)currentPagamentoOrdemServicoGenerica.idECF;
                    // The description uses the original copy's order id, because the current
                    // copy's id is 0 on this path.
                    maloteMovimento.motivo = "Estorno de " + formaPagamentoOrdemServico.descricao + " da O.S. Genérica " + original.idOrdemServicoGenerica.ToString();
                    maloteMovimento.idFormaPagamento = formaPagamentoOrdemServico.idFormaPagamento;
                    ObjectContext.MaloteMovimentos.AddObject(maloteMovimento);
                }

                // The payment is reread through a fresh context. That gives the stored row, which
                // still holds the order id, amount and mode that the receivable was created with,
                // rather than the edited copy.
                DadosEntities db = new DadosEntities();
                PagamentoOrdemServicoGenerica pagInfo = db.PagamentoOrdemServicoGenerica.Include("OrdemServicoGenerica").FirstOrDefault(it => it.idPagamentoOrdemServicoGenerica == currentPagamentoOrdemServicoGenerica.idPagamentoOrdemServicoGenerica);
                if (pagInfo != null)
                {
                    var boletoRecebive = ObjectContext.DuplicatasRecebimento.Include("StatusDuplicata").FirstOrDefault(it => it.valor == pagInfo.valor
                                                                                                    && it.integraContaPessoa == (pagInfo.integraContaPessoaBoleto ?? 0)
                                                                                                    && it.idOrdemServicoGenerica == pagInfo.idOrdemServicoGenerica);
                    // Mode 0 never touched the customer account, so it posts no account entries
                    // and only the receivable is deleted.
                    if (boletoRecebive != null)
                    {
                        // The receivable's own stored mode decides whether the account is needed.
                        // The recipient comes from the stored order, and the account is read
                        // through the caller's context so that the new entries are saved with the
                        // rest.
                        PessoaConta pessoaConta = boletoRecebive.integraContaPessoa > 0 ? EstoqueLib.ObtemPessoaConta((int)pagInfo.OrdemServicoGenerica.idDestinatario, ObjectContext) : null;
                        var status = boletoRecebive.StatusDuplicata;
                        var ordemServicoGenerica = pagInfo.OrdemServicoGenerica;

                        if (boletoRecebive.integraContaPessoa == 1)
                        {
                            // In mode 1 the insert credited the account. Once the receivable's
                            // status marks it as paid, both a credit and a debit are posted, so
                            // the balance nets to zero.
                            if (status.acaoPagar) // Valor ja pago, faz estorno no creditos e estorna no debitos
                            {
                                MovimentoContaPessoa movimentoContaPessoa = new MovimentoContaPessoa();
                                movimentoContaPessoa.dataMovimento = System.DateTime.Now;
                                movimentoContaPessoa.valor = currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                                if (ordemServicoGenerica.idPessoaRecebeu != 0)
                                {
                                    movimentoContaPessoa.idOperador = ordemServicoGenerica.idPessoaRecebeu;
                                }
                                movimentoContaPessoa.operador = ordemServicoGenerica.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoContaPessoa);
                                movimentoContaPessoa.observacao = "Estorno débito do boleto gerado do pagamento da O.S. Genérica de ID:" + ordemServicoGenerica.idOrdemServicoGenerica + " e IDU:" + ordemServicoGenerica.idu;
                                pessoaConta.totalCreditos += currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa.credito = true;
                                // With credits 600, debits 200 and a payment of 100, the credit
                                // makes credits 700 and balance 500.
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;

                                MovimentoContaPessoa movimentoContaPessoa2 = new MovimentoContaPessoa();
                                movimentoContaPessoa2.dataMovimento = System.DateTime.Now;
                                movimentoContaPessoa2.valor = currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa2.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                                if (ordemServicoGenerica.idPessoaRecebeu != 0)
                                {
                                    movimentoContaPessoa2.idOperador = ordemServicoGenerica.idPessoaRecebeu;
                                }
                                movimentoContaPessoa2.operador = ordemServicoGenerica.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoContaPessoa2);
                                movimentoContaPessoa2.observacao = "Estorno crédito PAGO do boleto gerado do pagamento da O.S. Genérica de ID:" + ordemServicoGenerica.idOrdemServicoGenerica + " e IDU:" + ordemServicoGenerica.idu;
                                pessoaConta.totalDebitos += currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa2.credito = false;
                                // The debit then makes debits 300, which returns the balance to
                                // 400, the same as before the reversal.
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                            }
                            else
                            {
                                // If the receivable is not paid, a single debit undoes the
                                // insert's credit. With credits 600, debits 200 and a payment of
                                // 100, debits become 300 and the balance drops from 400 to 300.
                                MovimentoContaPessoa movimentoContaPessoa = new MovimentoContaPessoa();
                                movimentoContaPessoa.dataMovimento = System.DateTime.Now;
                                movimentoContaPessoa.valor = currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                                if (ordemServicoGenerica.idPessoaRecebeu != 0)
                                {
                                    movimentoContaPessoa.idOperador = ordemServicoGenerica.idPessoaRecebeu;
                                }
                                movimentoContaPessoa.operador = ordemServicoGenerica.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoContaPessoa);
                                movimentoContaPessoa.observacao = "Estorno crédito do boleto gerado do pagamento da O.S. Genérica de ID:" + ordemServicoGenerica.idOrdemServicoGenerica + " e IDU:" + ordemServicoGenerica.idu;
                                pessoaConta.totalDebitos += currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa.credito = false;
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                            }
                        }
                        else if (boletoRecebive.integraContaPessoa == 2)
                        {
                            // In mode 2 the insert debited the account. When the receivable is
                            // paid, both a debit and a credit are posted, netting to zero as in
                            // mode 1.
                            if (status.acaoPagar) // Valor ja pago, faz estorno no debitos e estorna no creditos
                            {
                                MovimentoContaPessoa movimentoContaPessoa = new MovimentoContaPessoa();
                                movimentoContaPessoa.dataMovimento = System.DateTime.Now;
                                movimentoContaPessoa.valor = currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                                if (ordemServicoGenerica.idPessoaRecebeu != 0)
                                {
                                    movimentoContaPessoa.idOperador = ordemServicoGenerica.idPessoaRecebeu;
                                }
                                movimentoContaPessoa.operador = ordemServicoGenerica.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoContaPessoa);
                                movimentoContaPessoa.observacao = "Estorno crédito do boleto gerado do pagamento da O.S. Genérica de ID:" + ordemServicoGenerica.idOrdemServicoGenerica + " e IDU:" + ordemServicoGenerica.idu;
                                pessoaConta.totalDebitos += currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa.credito = false;
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;

                                MovimentoContaPessoa movimentoContaPessoa2 = new MovimentoContaPessoa();
                                movimentoContaPessoa2.dataMovimento = System.DateTime.Now;
                                movimentoContaPessoa2.valor = currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa2.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                                if (ordemServicoGenerica.idPessoaRecebeu != 0)
                                {
                                    movimentoContaPessoa2.idOperador = ordemServicoGenerica.idPessoaRecebeu;
                                }
                                movimentoContaPessoa2.operador = ordemServicoGenerica.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoContaPessoa2);
                                movimentoContaPessoa2.observacao = "Estorno débito PAGO do boleto gerado do pagamento da O.S. Genérica de ID:" + ordemServicoGenerica.idOrdemServicoGenerica + " e IDU:" + ordemServicoGenerica.idu;
                                pessoaConta.totalCreditos += currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa2.credito = true;
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                            }
                            else
                            {
                                // If it is not paid, a single credit undoes the insert's debit.
                                // With credits 500, debits 300 and a payment of 100, credits
                                // become 600 and the balance rises from 200 to 300.
                                MovimentoContaPessoa movimentoContaPessoa = new MovimentoContaPessoa();
                                movimentoContaPessoa.dataMovimento = System.DateTime.Now;
                                movimentoContaPessoa.valor = currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                                if (ordemServicoGenerica.idPessoaRecebeu != 0)
                                {
                                    movimentoContaPessoa.idOperador = ordemServicoGenerica.idPessoaRecebeu;
                                }
                                movimentoContaPessoa.operador = ordemServicoGenerica.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoContaPessoa);
                                movimentoContaPessoa.observacao = "Estorno débito do boleto gerado do pagamento da O.S. Genérica de ID:" + ordemServicoGenerica.idOrdemServicoGenerica + " e IDU:" + ordemServicoGenerica.idu;
                                pessoaConta.totalCreditos += currentPagamentoOrdemServicoGenerica.valor;
                                movimentoContaPessoa.credito = true;
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                            }
                        }
                        // The receivable is deleted only after the account entries are staged, all
                        // on the same context.
                        ObjectContext.DeleteObject(boletoRecebive);
                    }
                }
                // The payment is deleted even when no stored row or receivable was found, so the
                // account reversal happens only when the receivable match succeeds.
                ObjectContext.PagamentoOrdemServicoGenerica.DeleteObject(currentPagamentoOrdemServicoGenerica);
            }
        }

        /// <summary>
        /// This is the service-order counterpart of the generic insert. It uses the same steps and
        /// mode rules, but the receivable and account entries are linked through idOrdemServico.
        /// The OrdemServico navigation must be loaded for the receivable branch.
        /// </summary>
        public static void InsertPagamentoOrdemServico(PagamentoOrdemServico pagamentoOrdemServico, DadosEntities ObjectContext)
        {
            if (pagamentoOrdemServico.EntityState == EntityState.Detached)
            {
                ObjectContext.PagamentoOrdemServico.AddObject(pagamentoOrdemServico);
            }
            else
            {
                ObjectContext.ObjectStateManager.ChangeObjectState(pagamentoOrdemServico, EntityState.Added);
            }
            // The payment form must exist, because its flags are read without a null check.
            FormasPagamentoOrdemServico formaPagamentoOrdemServico = ObjectContext.FormasPagamentoOrdemServico.FirstOrDefault(it => it.idFormasPagamentoOrdemServico == pagamentoOrdemServico.idFormasPagamentoOrdemServico);
            TipoMovimento tipoMovimento = ObjectContext.TipoMovimento.FirstOrDefault(it => it.descricao.Contains("Ordem Serviço"));
            if (tipoMovimento == null)
            {
                // A separate context saves the missing type right away so its id is available to
                // the drawer movement.
                DadosEntities db = new DadosEntities();
                tipoMovimento = new TipoMovimento();
                tipoMovimento.descricao = "Ordem Serviço";
                tipoMovimento.idTipoContaCliente = 1;
                tipoMovimento.Suprimento = true;
                db.TipoMovimento.AddObject(tipoMovimento);
                db.SaveChanges();
            }
            if (formaPagamentoOrdemServico.addMaloteMovimento && tipoMovimento != null)
            {
                var maloteMovimento = new MaloteMovimentos();
                maloteMovimento.idTipoMovimento = tipoMovimento.idTipoMovimento;
                maloteMovimento.idTipoContaPessoa = tipoMovimento.idTipoContaCliente;
                maloteMovimento.dataMovimento = System.DateTime.Now;
                maloteMovimento.valor = pagamentoOrdemServico.valor;
                maloteMovimento.idSituacoesItens = 1;
                maloteMovimento.Suprimento = true;
                // The nullable ECF id is cast, so a payment without one throws when a drawer
                // movement is added.
                maloteMovimento.idECF = (int)pagamentoOrdemServico.idECF;
                if (pagamentoOrdemServico.OrdemServico != null)
                {
                    maloteMovimento.idPessoa = pagamentoOrdemServico.OrdemServico.idDestinatario;
                }
                maloteMovimento.idFormaPagamento = formaPagamentoOrdemServico.idFormaPagamento;
                maloteMovimento.motivo = "Pagamento em " + formaPagamentoOrdemServico.descricao + " do O.S. " + pagamentoOrdemServico.idOrdemServico.ToString();
                ObjectContext.MaloteMovimentos.AddObject(maloteMovimento);
            }
            if (formaPagamentoOrdemServico.addBoletoReceber)
            {
                DuplicatasRecebimento dup = new DuplicatasRecebimento();
                // The receivable is tracked before being filled. If the recipient is null it
                // stores 0, while the integrating modes cast it and throw.
                ObjectContext.DuplicatasRecebimento.AddObject(dup);
                dup.dataVencimento = pagamentoOrdemServico.dataBoleto;
                dup.numero = pagamentoOrdemServico.numeroBoleto;
                dup.referencia = pagamentoOrdemServico.referenciaBoleto;
                dup.idPessoa = pagamentoOrdemServico.OrdemServico.idDestinatario ?? 0;
                dup.idStatusDuplicata = 0;
                dup.valor = pagamentoOrdemServico.valor;
                dup.observacao = "Gerado da O.S. " + pagamentoOrdemServico.OrdemServico.idu;
                dup.idOrdemServico = pagamentoOrdemServico.idOrdemServico;

                // The account is fetched only when the mode touches it, so the cast runs only
                // in the integrating modes.
                PessoaConta pessoaConta = pagamentoOrdemServico.integraContaPessoaBoleto > 0 ? EstoqueLib.ObtemPessoaConta((int)pagamentoOrdemServico.OrdemServico.idDestinatario, ObjectContext) : null;
                // This is the same order used for the account lookup. Its receiver id and operator
                // fill the account entry.
                OrdemServico ordemServico = pagamentoOrdemServico.OrdemServico;

                // Somente executa se tiver configurado para integrar com a Conta Pessoa
                if (pagamentoOrdemServico.integraContaPessoaBoleto == null || pagamentoOrdemServico.integraContaPessoaBoleto <= 0)
                {
                    // Null or non-positive modes skip the account. Values above 2 fetch it but
                    // post nothing.
                    dup.integraContaPessoa = 0;
                }
                else
                    if (pagamentoOrdemServico.integraContaPessoaBoleto == 1)
                    {
                        // Mode 1 is a credit. With credits 500, debits 200 and a payment of 100,
                        // credits become 600 and the balance 400.
                        dup.integraContaPessoa = 1;
                        MovimentoContaPessoa movimentoContaPessoa = new MovimentoContaPessoa();
                        movimentoContaPessoa.dataMovimento = System.DateTime.Now;
                        movimentoContaPessoa.valor = pagamentoOrdemServico.valor;
                        movimentoContaPessoa.idOrdemServico = pagamentoOrdemServico.idOrdemServico;
                        if (ordemServico.idPessoaRecebeu != 0)
                        {
                            movimentoContaPessoa.idOperador = ordemServico.idPessoaRecebeu;
                        }
                        movimentoContaPessoa.operador = ordemServico.operador;
                        pessoaConta.MovimentoContaPessoa.Add(movimentoContaPessoa);
                        movimentoContaPessoa.observacao = "Crédito do boleto gerado do pagamento da O.S. de ID:" + ordemServico.idOrdemServico + " e IDU:" + ordemServico.idu;
                        pessoaConta.totalCreditos += pagamentoOrdemServico.valor;
                        movimentoContaPessoa.credito = true;
                        pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                    }
                    else
                        if (pagamentoOrdemServico.integraContaPessoaBoleto == 2)
                        {
                            // Mode 2 is a debit. With credits 500, debits 200 and a payment of
                            // 100, debits become 300 and the balance 200.
                            dup.integraContaPessoa = 2;
                            MovimentoContaPessoa movimentoContaPessoa = new MovimentoContaPessoa();
                            movimentoContaPessoa.dataMovimento = System.DateTime.Now;
                            movimentoContaPessoa.valor = pagamentoOrdemServico.valor;
                            movimentoContaPessoa.idOrdemServico = pagamentoOrdemServico.idOrdemServico;
                            if (ordemServico.idPessoaRecebeu != 0)
                            {
                                movimentoContaPessoa.idOperador = ordemServico.idPessoaRecebeu;
                            }
                            movimentoContaPessoa.operador = ordemServico.operador;
                            // Adding the entry to the account's collection is what saves it with
                            // the account on the caller's SaveChanges.
                            pessoaConta.MovimentoContaPessoa.Add(movimentoContaPessoa);
                            movimentoContaPessoa.observacao = "Débito do boleto gerado do pagamento da O.S. de ID:" + ordemServico.idOrdemServico + " e IDU:" + ordemServico.idu;
                            pessoaConta.totalDebitos += pagamentoOrdemServico.valor;
                            movimentoContaPessoa.credito = false;
                            pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                        }
            }
        }
    }
}
