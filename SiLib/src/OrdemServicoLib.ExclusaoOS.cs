/*
 * Deletes a service order (O.S.) with everything attached to it, staging every change on the given
 * DadosEntities context without saving it, so the caller decides when the whole removal is
 * persisted. RemoveOS can first store a serialized snapshot of the order. It then credits any
 * unpaid balance of a closing order back to the recipient's account and detaches account
 * movements. Next it returns reserved stock and deletes product lines with their serials, and
 * reverses each payment's cash-box entry and linked receivable with matching account movements. It
 * deletes services, solutions and reservation rows, and deletes the order itself last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using DraleRio.Models;
using System.Data.Objects.SqlClient;

namespace SiLib
{
    public partial class OrdemServicoLib
    {
        #region Exclusão

        /// <summary>
        /// Removes ordemServico and its dependents through ObjectContext; pass naoRegistrarExclusao
        /// = true to skip the ObjetosRemovidos snapshot. ordemServico must be tracked by
        /// ObjectContext, because its children are deleted through it. idDestinatario must have a
        /// value whenever a balance credit, a reservation row or a receivable reversal is made,
        /// since .Value is read in those paths.
        /// </summary>
        public static void RemoveOS(OrdemServico ordemServico, DadosEntities ObjectContext, bool naoRegistrarExclusao = false)
        {
            // The snapshot is built before anything is deleted, so it captures the order and its
            // product lines as they were on entry.
            if (!naoRegistrarExclusao)
            {
                // grava objeto removido
                string objSerializado = SiLibUtil.Helpers.Util.Serializar(ordemServico);
                var objOrdemServicoRemovido = new ObjetosRemovidos
                {
                    dataRemocao = DateTime.Now,
                    idObj = ordemServico.idOrdemServico,
                    iduObj = ordemServico.idu,
                    objSerializado = objSerializado,
                    tipo = "O.S.",
                    usuario = ordemServico.operador
                };
                // Product lines are copied into a plain list and serialized on their own into
                // objSerializado2, next to the order itself in objSerializado.
                List<ProdutosOrdemServico> prods = new List<ProdutosOrdemServico>();

                foreach (var p in ordemServico.ProdutosOrdemServico)
                {
                    prods.Add(p);
                }
                string objSerializado2 = SiLibUtil.Helpers.Util.Serializar(prods);
                objOrdemServicoRemovido.objSerializado2 = objSerializado2;

                ObjectContext.ObjetosRemovidos.AddObject(objOrdemServicoRemovido);
            }

            // Sum of every payment recorded on the order; with no payments the sum is 0.
            var valorpago = ordemServico.PagamentoOrdemServico.Sum(it => it.valor);
            var statusOS = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == ordemServico.idStatusOrdemServico);
            // Only an order whose status closes it and that was not fully paid has an open balance
            // to give back. Example: valor 100 with payments of 30 and 20 gives valorpago 50, so
            // 50 is credited to the recipient.
            if (statusOS.fechaOS && valorpago < ordemServico.valor)
            {
               // estorno saldo restante OS
               
                var pessoaConta = EstoqueLib.ObtemPessoaConta(ordemServico.idDestinatario.Value, ObjectContext);
                    decimal valorRestante = ordemServico.valor - valorpago;
                    if (valorRestante > 0)
                    {
                        // The remaining amount is posted as a credit movement, and saldo is
                        // recomputed as totalCreditos minus totalDebitos. Example: credits 200 and
                        // debits 120 plus a remaining 50 gives totalCreditos 250 and saldo 130.
                        var movimento = new MovimentoContaPessoa { dataMovimento = DateTime.Now, valor = valorRestante };
                        if (ordemServico.idPessoaRecebeu != 0)
                            movimento.idOperador = ordemServico.idPessoaRecebeu;

                        movimento.operador = ordemServico.operador;
                        pessoaConta.MovimentoContaPessoa.Add(movimento);
                        movimento.observacao = "Estorno Valor Restante não pago do O.S. de ID:" + ordemServico.idOrdemServico + " e IDU:" + ordemServico.idu;
                        pessoaConta.totalCreditos += valorRestante;
                        movimento.credito = true;
                        pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;

                    }
            }


            // desvincula os movimentos de conta da O.S.
            var movimentos = ObjectContext.MovimentoContaPessoa.Where(it => it.idOrdemServico == ordemServico.idOrdemServico);
            // The movements stay in the person's account; only their link to this order is
            // cleared, so they survive the deletion of the order row.
            foreach (MovimentoContaPessoa m in movimentos)
            {
                m.idOrdemServico = null;
            }

            #region Produtos Ordem de Serviço
            // Reserved-stock handling defaults to on and is turned off only by the default
            // ParametrosGerais row, when such a row exists and says so.
            bool usaEstoqueReservado = true;
            ParametrosGerais param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (param != null)
            {
                usaEstoqueReservado = param.usaEstoqueReservadoOS;
            }
            // ToList takes a snapshot because deleting each line removes it from
            // ProdutosOrdemServico while the loop is still running.
            foreach (var ProdutosOrdem in ordemServico.ProdutosOrdemServico.ToList())
            {

                if (usaEstoqueReservado)
                {
                    Produtos prod = ObjectContext.Produtos.Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == ProdutosOrdem.idProdutos);
                    if (prod != null)
                    {
                        // Only products that track reserved stock, and only outgoing lines
                        // (entrada false), give their quantity back.
                        if (prod.usaEstoqueReservado && !ProdutosOrdem.entrada)
                        {
                            // The history row records before and after values for all three stock
                            // figures, and only the reserved figure changes. Example:
                            // estoqueReservado 5 and quantidade 2 give estoqueReservadoAntes 5,
                            // estoqueReservado 7 and estoqueReservadoQuant 2, while estoque and
                            // estoqueFiscal keep their values with quantity 0.
                            var prodHist = new ProdutosHistMudanca();
                            ObjectContext.ProdutosHistMudanca.AddObject(prodHist);
                            prodHist.dataMudanca = DateTime.Now;
                            prodHist.idProdutos = prod.idProdutos;
                            prodHist.idOrdemServico = ordemServico.idOrdemServico;
                            prodHist.iduOrdemServico = ordemServico.idu;
                            prodHist.descricao = "INCREMENTA ESTOQUE APAGA O.S. " + ordemServico.idu;
                            prodHist.usuario = ordemServico.operador;
                            prodHist.estoqueAntes = prod.ProdutosEstoque.estoque;
                            prodHist.estoque = prod.ProdutosEstoque.estoque;
                            prodHist.estoqueQuant = 0;
                            prodHist.estoqueReservadoAntes = prod.ProdutosEstoque.estoqueReservado;
                            prod.ProdutosEstoque.estoqueReservado += ProdutosOrdem.quantidade;
                            prodHist.estoqueReservado = prod.ProdutosEstoque.estoqueReservado;
                            prodHist.estoqueReservadoQuant = ProdutosOrdem.quantidade;
                            prodHist.estoqueFiscalAntes = prod.ProdutosEstoque.estoqueFiscal;
                            prodHist.estoqueFiscal = prod.ProdutosEstoque.estoqueFiscal;
                            prodHist.estoqueFiscalQuant = 0;


                            //criar para produtos reservados
                            var prodReserv = new ProdutosReservados();
                            // An increment reservation row for the same quantity is queued here.
                            // It is in the Added state, which the last reservation loop of this
                            // method looks for.
                            prodReserv.idOrdemServico = ordemServico.idOrdemServico;
                            prodReserv.data = DateTime.Now;
                            prodReserv.idPessoa = ordemServico.idDestinatario.Value;
                            prodReserv.idProdutos = ProdutosOrdem.idProdutos;
                            prodReserv.incremento = true;
                            prodReserv.quantidade = ProdutosOrdem.quantidade;
                            ObjectContext.ProdutosReservados.AddObject(prodReserv);
                        }
                    }

                }

                // Serial rows belong to the product line and are deleted before the line itself.
                if (ProdutosOrdem.ProdutosOrdemServicoSeriais.Any())
                {
                    foreach (var srs in ProdutosOrdem.ProdutosOrdemServicoSeriais.ToList())
                    {
                        ObjectContext.ProdutosOrdemServicoSeriais.DeleteObject(srs);
                    }
                }

                ObjectContext.ProdutosOrdemServico.DeleteObject(ProdutosOrdem);

            }
            #endregion Produtos O.S.

            #region Pagamentos
            // This second context reads payments as they are stored in the database, unaffected by
            // deletions already staged on ObjectContext. A payment that was never saved is not
            // found there, and its receivable step is skipped.
            var dados = new DadosEntities();
            // Snapshot taken for the same reason as the product loop: each payment is deleted
            // inside the loop.
            foreach (var pagamentosOrdem in ordemServico.PagamentoOrdemServico.ToList())
            {
                var formaPagamento = ObjectContext.FormasPagamentoOrdemServico.FirstOrDefault(it => it.idFormasPagamentoOrdemServico == pagamentosOrdem.idFormasPagamentoOrdemServico);
                // The first movement type whose description contains "Ordem Serviço" is used; when
                // none exists, no cash-box reversal is written for any payment.
                var tipomovimento = ObjectContext.TipoMovimento.FirstOrDefault(it => it.descricao.Contains("Ordem Serviço")); // guarda qual tipo de movimento da conta da pessoa de ordem de serviço
                
                // The reversal copies the payment value into a new MaloteMovimentos row. idECF
                // must have a value on payments whose method has addMaloteMovimento set.
                if (formaPagamento.addMaloteMovimento && tipomovimento != null)
                {
                    // estorno do movimento no malote
                    var maloteMovimentos = new MaloteMovimentos();
                    maloteMovimentos.idTipoMovimento = tipomovimento.idTipoMovimento;
                    maloteMovimentos.idTipoContaPessoa = tipomovimento.idTipoContaCliente;
                    maloteMovimentos.dataMovimento = DateTime.Now;
                    maloteMovimentos.valor = pagamentosOrdem.valor;
                    maloteMovimentos.idECF = pagamentosOrdem.idECF.Value;
                    maloteMovimentos.idSituacoesItens = 1;
                    maloteMovimentos.Suprimento = false;
                    maloteMovimentos.motivo = "Estorno de " + formaPagamento.descricao + " do O.S. " + pagamentosOrdem.idOrdemServico;

                    ObjectContext.MaloteMovimentos.AddObject(maloteMovimentos);
                }

                // apagar o contas a receber
                var pagInfo = dados.PagamentoOrdemServico.Include("OrdemServico").FirstOrDefault(it => it.idPagamentoOrdemServico == pagamentosOrdem.idPagamentoOrdemServico);
                // The receivable is matched by payment value, by integraContaPessoa kind and by
                // the order id taken from the stored payment.
                if (pagInfo != null)
                {
                    // The Deleted-state filter runs in memory after AsEnumerable, so receivables
                    // already marked Deleted by an earlier payment in this loop are passed over.
                    // Two equal payments of the same kind therefore each remove a different
                    // receivable.
                    var duplicataRecebimento = ObjectContext.DuplicatasRecebimento.Include("StatusDuplicata").Where(it => it.valor == pagamentosOrdem.valor && (it.integraContaPessoa == pagamentosOrdem.integraContaPessoaBoleto) && it.idOrdemServico == pagInfo.idOrdemServico).AsEnumerable().FirstOrDefault(it => ObjectContext.ObjectStateManager.GetObjectStateEntry(it).State != EntityState.Deleted);
                    // When no receivable matches, or integraContaPessoa is not above 0, no account
                    // movement is written and no duplicata is deleted; the payment itself is still
                    // deleted below.
                    if (duplicataRecebimento != null && duplicataRecebimento.integraContaPessoa > 0)
                    {
                        var pessoaConta = EstoqueLib.ObtemPessoaConta(pagInfo.OrdemServico.idDestinatario.Value, ObjectContext);
                        var statusDuplicata = duplicataRecebimento.StatusDuplicata;
                        var ordemservico = pagInfo.OrdemServico;
                        
                        #region Atualizar a Conta da Pessoa caso tenha pago em boleto

                        // Kind 1, with acaoPagar: a credit and then a debit of the same value are
                        // posted, so both totals grow and saldo ends unchanged. Otherwise a single
                        // debit lowers saldo. Example with value 40 and saldo 100: saldo stays 100
                        // in the first case and becomes 60 in the second.
                        if (duplicataRecebimento.integraContaPessoa == 1) // Conta a receber da Pessoa
                        {
                                if (statusDuplicata.acaoPagar)
                                {
                                    var movimento = new MovimentoContaPessoa { dataMovimento = DateTime.Now, valor = pagamentosOrdem.valor };

                                    if (ordemservico.idPessoaRecebeu != 0)
                                        movimento.idOperador = ordemservico.idPessoaRecebeu;

                                    movimento.operador = ordemservico.operador;
                                    pessoaConta.MovimentoContaPessoa.Add(movimento);
                                    movimento.observacao = "Estorno débito do boleto gerado do pagamento da O.S. de ID:" + ordemservico.idOrdemServico + " e IDU:" + ordemservico.idu;
                                    pessoaConta.totalCreditos += pagamentosOrdem.valor;
                                    movimento.credito = true;
                                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;

                                    var movimento2 = new MovimentoContaPessoa { dataMovimento = DateTime.Now, valor = pagamentosOrdem.valor };

                                    if (ordemservico.idPessoaRecebeu != 0)
                                        movimento2.idOperador = ordemservico.idPessoaRecebeu;

                                    movimento2.operador = ordemservico.operador;
                                    pessoaConta.MovimentoContaPessoa.Add(movimento2);
                                    movimento2.observacao = "Estorno crédito do boleto gerado do pagamento da O.S. de ID:" + ordemservico.idOrdemServico + " e IDU:" + ordemservico.idu;
                                    pessoaConta.totalDebitos += pagamentosOrdem.valor;
                                    movimento2.credito = false;
                                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                                }
                                else
                                {
                                    var movimento = new MovimentoContaPessoa { dataMovimento = DateTime.Now, valor = pagamentosOrdem.valor };

                                    if (ordemservico.idPessoaRecebeu != 0)
                                        movimento.idOperador = ordemservico.idPessoaRecebeu;

                                    movimento.operador = ordemservico.operador;
                                    pessoaConta.MovimentoContaPessoa.Add(movimento);
                                    movimento.observacao = "Estorno crédito PAGO do boleto gerado do pagamento da O.S. de ID:" + ordemservico.idOrdemServico + " e IDU:" + ordemservico.idu;
                                    pessoaConta.totalDebitos += pagamentosOrdem.valor;
                                    movimento.credito = false;
                                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                                }
                        }
                        else if (duplicataRecebimento.integraContaPessoa == 2) // Conta a pagar da Pessoa
                        {
                                // Kind 2 mirrors kind 1. With acaoPagar, a debit and then a credit
                                // leave saldo unchanged; otherwise a single credit raises it, so
                                // value 40 takes saldo from 100 to 140.
                                if (statusDuplicata.acaoPagar)
                                {
                                    var movimento = new MovimentoContaPessoa { dataMovimento = DateTime.Now, valor = pagamentosOrdem.valor };

                                    if (ordemservico.idPessoaRecebeu != 0)
                                        movimento.idOperador = ordemservico.idPessoaRecebeu;

                                    movimento.operador = ordemservico.operador;
                                    pessoaConta.MovimentoContaPessoa.Add(movimento);
                                    movimento.observacao = "Estorno crédito do boleto gerado do pagamento da O.S. de ID:" + ordemservico.idOrdemServico + " e IDU:" + ordemservico.idu;
                                    pessoaConta.totalDebitos += pagamentosOrdem.valor;
                                    movimento.credito = false;
                                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;

                                    var movimento2 = new MovimentoContaPessoa { dataMovimento = DateTime.Now, valor = pagamentosOrdem.valor };

                                    if (ordemservico.idPessoaRecebeu != 0)
                                        movimento2.idOperador = ordemservico.idPessoaRecebeu;

                                    movimento2.operador = ordemservico.operador;
                                    pessoaConta.MovimentoContaPessoa.Add(movimento2);
                                    movimento2.observacao = "Estorno débito PAGO do boleto gerado do pagamento da O.S. de ID:" + ordemservico.idOrdemServico + " e IDU:" + ordemservico.idu;
                                    pessoaConta.totalCreditos += pagamentosOrdem.valor;
                                    movimento2.credito = true;
                                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                                }
                                else
                                {
                                    var movimento = new MovimentoContaPessoa { dataMovimento = DateTime.Now, valor = pagamentosOrdem.valor };

                                    if (ordemservico.idPessoaRecebeu != 0)
                                        movimento.idOperador = ordemservico.idPessoaRecebeu;

                                    movimento.operador = ordemservico.operador;
                                    pessoaConta.MovimentoContaPessoa.Add(movimento);
                                    movimento.observacao = "Estorno débito do boleto gerado do pagamento da O.S. de ID:" + ordemservico.idOrdemServico + " e IDU:" + ordemservico.idu;
                                    pessoaConta.totalCreditos += pagamentosOrdem.valor;
                                    movimento.credito = true;
                                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                                }
                        }

                        #endregion

                        // The receivable is deleted only after the account has been adjusted
                        // according to its status.
                        ObjectContext.DeleteObject(duplicataRecebimento);
                    }
                }

                // Each payment is deleted whether or not a receivable matched it.
                ObjectContext.PagamentoOrdemServico.DeleteObject(pagamentosOrdem);
            }

            #endregion Pagamentos


            #region Servicos e soluçoes
            // Services and solutions are plain child rows with no side effects. Both lists are
            // snapshotted before deletion.
            foreach (var serv in ordemServico.ServicosOrdemServico.ToList())
            {
                ObjectContext.ServicosOrdemServico.DeleteObject(serv);
            }

            foreach (var serv in ordemServico.SolucoesOrdemServico.ToList())
            {
                ObjectContext.SolucoesOrdemServico.DeleteObject(serv);
            }
            #endregion
            #region Produtos Reservados
            // This query reads the database, so it returns only reservation rows already saved.
            // The increment rows added earlier in this same call are removed by the second loop.
            foreach (var pr in ObjectContext.ProdutosReservados.Where(it => it.idOrdemServico == ordemServico.idOrdemServico).ToList())
            {
                ObjectContext.ProdutosReservados.DeleteObject(pr);
            }
            // Entries in the Added state were never inserted, so DeleteObject only detaches them.
            // As a result, the increment reservation rows queued in the product loop do not reach
            // the database.
            foreach (var pr in ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added).Select(e => e.Entity).OfType<ProdutosReservados>().Where(it => it.idOrdemServico == ordemServico.idOrdemServico).ToList())
            {
                ObjectContext.ProdutosReservados.DeleteObject(pr);
            }
            #endregion

            // The order row is deleted last, after every dependent row has been deleted or
            // unlinked. All changes remain pending on ObjectContext until the caller saves them.
            ObjectContext.OrdemServico.DeleteObject(ordemServico);

        }
        #endregion
    }

}
