/*
 * Applies the saving rules for service orders (O.S.) and their payments on an Entity Framework
 * ObjectContext (DadosEntities), working only on objects in the given context without saving it.
 * UpdatePagamentoOrdemServico handles a payment whose idOrdemServico is zero. It can add a
 * reversal cash movement and reverse the person-account postings of a matching receivable. It then
 * deletes that receivable and the payment. InsertOrdemServico and UpdateOrdemServico check that
 * payments do not exceed the order value, recount the order's images, and end by calling
 * FinalizaOS; insert also shifts dates, consumes reserved stock for outgoing product lines and
 * assigns a request number. FinalizaOS sets the partial-payment flag and, for a closing status,
 * triggers the account, pre-sale, credit and scheduling steps.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Net.Http;
using SiLib;
using DraleRio.Models;

namespace SiLib
{
    public partial class OrdemServicoLib

    {
        /// <summary>
        /// Does nothing unless the current payment's idOrdemServico is zero, which marks it as
        /// being removed from its order. The parameter original is used only for its idOrdemServico
        /// in the cash movement text, because the current payment's id is already zero.
        /// </summary>
        public static void UpdatePagamentoOrdemServico(PagamentoOrdemServico currentPagamentoOrdemServico, PagamentoOrdemServico original,
                                                       DadosEntities ObjectContext)
        {
            if (currentPagamentoOrdemServico.idOrdemServico == 0)
            {
                //curent pagamento sendo deletado
                var info = ObjectContext.FormasPagamentoOrdemServico.FirstOrDefault(it => it.idFormasPagamentoOrdemServico == currentPagamentoOrdemServico.idFormasPagamentoOrdemServico);
                
                // Picks the first movement type whose description contains "Ordem Serviço". If
                // there is none, no cash movement is written, but the receivable and payment steps
                // still run.
                var tm = ObjectContext.TipoMovimento.FirstOrDefault(it=> it.descricao.Contains("Ordem Serviço"));
                // A reversal cash movement is only added when the payment's form has
                // addMaloteMovimento set and a movement type was found.
                if(info.addMaloteMovimento && tm != null)
                {
                    var movimento = new MaloteMovimentos();
                    movimento.idTipoMovimento = tm.idTipoMovimento;
                    movimento.idTipoContaPessoa = tm.idTipoContaCliente;

                    movimento.dataMovimento = DateTime.Now;                   
                    movimento.valor = currentPagamentoOrdemServico.valor;
                    
                    movimento.idSituacoesItens = 1;
                    movimento.Suprimento = false;
                    // Requires idECF to hold a value, because Value on an empty nullable throws
                    // InvalidOperationException.
                    movimento.idECF = currentPagamentoOrdemServico.idECF.Value;
                    // Uses original.idOrdemServico because the current payment's order id is
                    // already zero at this point.
                    movimento.motivo = "Estorno de " + info.descricao + " do O.S. " + original.idOrdemServico;

                    movimento.idFormaPagamento = info.idFormaPagamento;
                    ObjectContext.MaloteMovimentos.AddObject(movimento);
                }

                // Reads the payment through a separate, fresh DadosEntities so it gets the stored
                // row with its OrdemServico. In ObjectContext the payment already carries a zero
                // order id, so the stored value is needed to find the order. The objects read here
                // are not tracked by ObjectContext.
                var objPag = new DadosEntities();
                var pagInfo = objPag.PagamentoOrdemServico.Include("OrdemServico").FirstOrDefault(it=> it.idPagamentoOrdemServico == currentPagamentoOrdemServico.idPagamentoOrdemServico);
                if (pagInfo != null)
                {
                    // Matches the receivable by payment value, integraContaPessoa mode and order
                    // id. If several receivables match, only the first is reversed and deleted.
                    var dupRec = ObjectContext.DuplicatasRecebimento
                                .Include("StatusDuplicata")
                                .FirstOrDefault(it => it.valor == currentPagamentoOrdemServico.valor
                                && it.integraContaPessoa == currentPagamentoOrdemServico.integraContaPessoaBoleto
                                && it.idOrdemServico == pagInfo.idOrdemServico);
                    // A receivable with integraContaPessoa of zero or less gets no postings and is
                    // not deleted. Only the payment itself is deleted below.
                    if (dupRec != null && dupRec.integraContaPessoa > 0)
                    {
                        // Requires the order to have a recipient (idDestinatario.Value); the
                        // account is looked up in ObjectContext, so its changes are tracked there.
                        var pessoaConta = EstoqueLib.ObtemPessoaConta(pagInfo.OrdemServico.idDestinatario.Value, ObjectContext);
                        var statusDup = dupRec.StatusDuplicata;
                        var os = pagInfo.OrdemServico;
                        // Modes 1 and 2 mirror each other. With acaoPagar both write a credit and
                        // a debit of the same value, leaving saldo unchanged. Without it, mode 1
                        // writes only a debit and mode 2 only a credit. Example: credits 500,
                        // debits 200, value 50, mode 1 without acaoPagar gives debits 250 and
                        // saldo 250.
                        if (dupRec.integraContaPessoa == 1)
                        {
                            if (statusDup.acaoPagar)
                            {
                                var movimentoCredito = new MovimentoContaPessoa();
                                movimentoCredito.dataMovimento = DateTime.Now;
                                movimentoCredito.valor = currentPagamentoOrdemServico.valor;
                                movimentoCredito.idOrdemServico = os.idOrdemServico;
                                // The operator id is copied only when the order has a non-null,
                                // nonzero receiving person; otherwise the entry's idOperador is
                                // left as created.
                                if (os.idPessoaRecebeu != 0 && os.idPessoaRecebeu != null)
                                {
                                    movimentoCredito.idOperador = os.idPessoaRecebeu;
                                }
                                movimentoCredito.operador = os.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoCredito);
                                movimentoCredito.observacao = "Estorno débito do boleto gerado do pagamento da O.S. de ID:" + os.idOrdemServico + " e IDU:" + os.idu;
                                pessoaConta.totalCreditos += currentPagamentoOrdemServico.valor;
                                movimentoCredito.credito = true;
                                // saldo is recomputed from the two totals after every change, so
                                // it always equals totalCreditos minus totalDebitos.
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;

                                var movimentoDebito = new MovimentoContaPessoa();
                                movimentoDebito.dataMovimento = DateTime.Now;
                                movimentoDebito.valor = currentPagamentoOrdemServico.valor;
                                movimentoDebito.idOrdemServico = os.idOrdemServico;
                                if (os.idPessoaRecebeu != 0 && os.idPessoaRecebeu != null)
                                {
                                    movimentoDebito.idOperador = os.idPessoaRecebeu;
                                }
                                movimentoDebito.operador = os.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoDebito);
                                movimentoDebito.observacao = "Estorno crédito do boleto gerado do pagamento da O.S. de ID:" + os.idOrdemServico + " e IDU:" + os.idu;
                                pessoaConta.totalDebitos += currentPagamentoOrdemServico.valor;
                                movimentoDebito.credito = false;
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                            }
                            else
                            {
                                // Mode 1 without acaoPagar adds only a debit entry, so the account
                                // balance drops by the payment value.
                                var movimentoDebito = new MovimentoContaPessoa();
                                movimentoDebito.dataMovimento = DateTime.Now;
                                movimentoDebito.valor = currentPagamentoOrdemServico.valor;
                                movimentoDebito.idOrdemServico = os.idOrdemServico;
                                if (os.idPessoaRecebeu != 0 && os.idPessoaRecebeu != null)
                                {
                                    movimentoDebito.idOperador = os.idPessoaRecebeu;
                                }
                                movimentoDebito.operador = os.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoDebito);
                                movimentoDebito.observacao = "Estorno crédito PAGO do boleto gerado do pagamento da O.S. de ID:" + os.idOrdemServico + " e IDU:" + os.idu;
                                pessoaConta.totalDebitos += currentPagamentoOrdemServico.valor;
                                movimentoDebito.credito = false;
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                            }
                        }
                        else if (dupRec.integraContaPessoa == 2)
                        {
                            if (statusDup.acaoPagar)
                            {
                                // Mode 2 with acaoPagar writes the debit first and then the
                                // credit. The two cancel out on saldo, but both entries stay in
                                // the ledger.
                                var movimentoDebito = new MovimentoContaPessoa();
                                movimentoDebito.dataMovimento = DateTime.Now;
                                movimentoDebito.valor = currentPagamentoOrdemServico.valor;
                                movimentoDebito.idOrdemServico = os.idOrdemServico;
                                if (os.idPessoaRecebeu != 0 && os.idPessoaRecebeu != null)
                                {
                                    movimentoDebito.idOperador = os.idPessoaRecebeu;
                                }
                                movimentoDebito.operador = os.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoDebito);
                                movimentoDebito.observacao = "Estorno crédito do boleto gerado do pagamento da O.S. de ID:" + os.idOrdemServico + " e IDU:" + os.idu;
                                pessoaConta.totalDebitos += currentPagamentoOrdemServico.valor;
                                movimentoDebito.credito = false;
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;

                                var movimentoCredito = new MovimentoContaPessoa();
                                movimentoCredito.dataMovimento = DateTime.Now;
                                movimentoCredito.valor = currentPagamentoOrdemServico.valor;
                                movimentoCredito.idOrdemServico = os.idOrdemServico;
                                if (os.idPessoaRecebeu != 0 && os.idPessoaRecebeu != null)
                                {
                                    movimentoCredito.idOperador = os.idPessoaRecebeu;
                                }
                                movimentoCredito.operador = os.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoCredito);
                                movimentoCredito.observacao = "Estorno débito PAGO do boleto gerado do pagamento da O.S. de ID:" + os.idOrdemServico + " e IDU:" + os.idu;
                                pessoaConta.totalCreditos += currentPagamentoOrdemServico.valor;
                                movimentoCredito.credito = true;
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                            }
                            else
                            {
                                // Mode 2 without acaoPagar adds only a credit entry, so the
                                // account balance rises by the payment value.
                                var movimentoCredito = new MovimentoContaPessoa();
                                movimentoCredito.dataMovimento = DateTime.Now;
                                movimentoCredito.valor = currentPagamentoOrdemServico.valor;
                                movimentoCredito.idOrdemServico = os.idOrdemServico;
                                if (os.idPessoaRecebeu != 0 && os.idPessoaRecebeu != null)
                                {
                                    movimentoCredito.idOperador = os.idPessoaRecebeu;
                                }
                                movimentoCredito.operador = os.operador;
                                pessoaConta.MovimentoContaPessoa.Add(movimentoCredito);
                                movimentoCredito.observacao = "Estorno débito do boleto gerado do pagamento da O.S. de ID:" + os.idOrdemServico + " e IDU:" + os.idu;
                                pessoaConta.totalCreditos += currentPagamentoOrdemServico.valor;
                                movimentoCredito.credito = true;
                                pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                            }
                        }
                        // The receivable is deleted only after its reversal entries have been
                        // added to the account.
                        ObjectContext.DeleteObject(dupRec);
                    }
                }
                // The payment is deleted whether or not a receivable or cash movement was found.
                ObjectContext.PagamentoOrdemServico.DeleteObject(currentPagamentoOrdemServico);
            
            }
        }

        /// <summary>
        /// Validates and prepares a new order, then finalizes it. Every error found is collected
        /// into one message, and a single ValidationException is thrown before the photo count and
        /// FinalizaOS run.
        /// </summary>
        public static void InsertOrdemServico(OrdemServico ordemServico, DadosEntities ObjectContext)
        {
          
                // Any order already attached to a context is forced to the Added state. A detached
                // one is added through AddObject, so either way it will be inserted.
                if (ordemServico.EntityState != EntityState.Detached)
                {
                    ObjectContext.ObjectStateManager.ChangeObjectState(ordemServico, EntityState.Added);
                }
                else
                {
                    ObjectContext.OrdemServico.AddObject(ordemServico);
                }
                // Reserved-stock checks default to on when there is no default (padrao) parameters
                // row.
                var usaEstoqueReservadoOs = true;
                var parametros = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (parametros != null)
                {
                    usaEstoqueReservadoOs = parametros.usaEstoqueReservadoOS;
                }
                // Adds the hour offset parametros.horarioVerao to each date that is set; null
                // dates stay null. Example: an offset of -1 turns 10:00 into 09:00.
                if (parametros != null && parametros.horarioVerao != 0)
                {
                    if (ordemServico.dataAbertura != null)
                    {
                        ordemServico.dataAbertura = ordemServico.dataAbertura.Value.AddHours(parametros.horarioVerao);
                    }
                    if (ordemServico.dataConcluido != null)
                    {
                        ordemServico.dataConcluido = ordemServico.dataConcluido.Value.AddHours(parametros.horarioVerao);
                    }
                    if (ordemServico.dataEntregue != null)
                    {
                        ordemServico.dataEntregue = ordemServico.dataEntregue.Value.AddHours(parametros.horarioVerao);
                    }
                }
                var erro = "";
                int? idRequisicao = null;
                // Reserved stock and the request number are handled only for orders with a
                // recipient, and only for product lines whose entrada is false.
                if(ordemServico.idDestinatario != null)
                {
                    var idCliente = ordemServico.idDestinatario.Value;
                    foreach (var itemProd in from it in ordemServico.ProdutosOrdemServico
                                             where it.entrada == false
                                             select it)
                    {
                        if (usaEstoqueReservadoOs)
                        {
                            var produto = ObjectContext.Produtos.Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == itemProd.idProdutos);
                            if (produto != null && produto.usaEstoqueReservado)
                            {
                                // The quantity reserved for this product and person comes from
                                // ObtemReservadosByCliProd.
                                var qItemReservado = ObtemReservadosByCliProd(itemProd.idProdutos, idCliente, ObjectContext);
                                // This set includes the current line itself, so it is never empty
                                // here.
                                var itemsOsProd = ordemServico.ProdutosOrdemServico.Where(it => it.idProdutos == itemProd.idProdutos && it.entrada == false);
                                //seta para qual será a quantidade reservada
                                //Coloca quantidade reservada em número negativo pois estará abatendo
                                var qReservService = decimal.Zero - itemProd.quantidade;
                                //Caso exista somar ogual das OSs em aberto
                                if (itemsOsProd != null && itemsOsProd.Count() > 0)
                                {
                                    qReservService += itemsOsProd.Sum(it => it.quantidade);
                                }
                                // diferenca is the reservation left after the other lines. The
                                // line fits only if diferenca minus its own quantity is not
                                // negative. Example: reserved 4, others 2, current 3 gives 4 - 2 -
                                // 3 = -1, so an error is added.
                                var diferenca = qItemReservado - qReservService;
                                //Se elas sobrem será pedido q ele desbloqieie 
                                if (diferenca - itemProd.quantidade < decimal.Zero)
                                {
                                    erro += "- Quantidade de produtos superior ao estoque reservado para esta pessoa\nProduto: " + itemProd.codigoProduto + " - "
                                        + itemProd.descricaoProduto + "\nReservado: " + qItemReservado.ToString("f3")+"\n\n";
                                }
                                else
                                {
                                    if (produto != null && produto.usaEstoqueReservado)
                                    {
                                        
                                        // Appends to the order's log the time, the reserved stock
                                        // before the change, the quantity and the product id.
                                        ordemServico.logAcoes += "[" + DateTime.Now.ToString("dd/MM HH:mm") + " (" + produto.ProdutosEstoque.estoqueReservado + ")(" + itemProd.quantidade + ") " + produto.idProdutos + "]";
                                        // Writes a stock history record in which real and fiscal
                                        // stock stay the same (change zero). Only reserved stock
                                        // drops by the line's quantity, with before and after
                                        // values captured around the subtraction.
                                        var novaMudanca = new ProdutosHistMudanca();
                                        ObjectContext.ProdutosHistMudanca.AddObject(novaMudanca);
                                        novaMudanca.dataMudanca = DateTime.Now;
                                        novaMudanca.idProdutos = produto.idProdutos;
                                        novaMudanca.idOrdemServico = ordemServico.idOrdemServico;
                                        novaMudanca.iduOrdemServico = ordemServico.idu;
                                        novaMudanca.descricao = "ABATE ESTOQUE RESERVADO O.S. " + ordemServico.idu;
                                        novaMudanca.usuario = ordemServico.operador;
                                        novaMudanca.estoqueAntes = produto.ProdutosEstoque.estoque;
                                        novaMudanca.estoque = produto.ProdutosEstoque.estoque;
                                        novaMudanca.estoqueQuant = decimal.Zero;
                                        novaMudanca.estoqueReservadoAntes = produto.ProdutosEstoque.estoqueReservado;
                                        produto.ProdutosEstoque.estoqueReservado =
                                            produto.ProdutosEstoque.estoqueReservado - itemProd.quantidade;
                                        novaMudanca.estoqueReservado = produto.ProdutosEstoque.estoqueReservado;
                                        novaMudanca.estoqueReservadoQuant = itemProd.quantidade;
                                        novaMudanca.estoqueFiscalAntes = produto.ProdutosEstoque.estoqueFiscal;
                                        novaMudanca.estoqueFiscal = produto.ProdutosEstoque.estoqueFiscal;
                                        novaMudanca.estoqueFiscalQuant = decimal.Zero;

                                        // Records the consumption against the recipient as a
                                        // non-increment (incremento false) reservation entry for
                                        // this order and product.
                                        var req = new ProdutosReservados();
                                        req.idOrdemServico = ordemServico.idOrdemServico;
                                        req.data = DateTime.Now;
                                        req.idPessoa = ordemServico.idDestinatario.Value;
                                        req.idProdutos = itemProd.idProdutos;
                                        req.incremento = false;
                                        req.quantidade = itemProd.quantidade;
                                        ObjectContext.ProdutosReservados.AddObject(req);
                                    }
                                    else if (!produto.usaEstoqueReservado)
                                    {
                                        if (produto.ProdutosBase != null)
                                        {
                                            erro += "O seguinte produto não usa estoque reservado\n" + produto.ProdutosBase.codigo + " - " + produto.ProdutosBase.descricao;
                                        }
                                        else
                                        {
                                            erro += "O produto não usa estoque reservado";
                                        }
                                    }
                                }
                                // The line is flagged as using reserved stock even when the check
                                // above added an error, since the exception thrown later stops the
                                // insert anyway.
                                itemProd.geradoEstoqueReservado = true;
                            }
                        }
                        //Pega máximo no request OS
                        if (idRequisicao == null)
                        {
                            // The request number is taken once per insert as the highest existing
                            // idRequisicao plus one, or 1 when none exists. It is set on the first
                            // outgoing line, whether or not that line uses reserved stock.
                            idRequisicao = ObjectContext.OrdemServico.Max(it => it.idRequisicao) ?? 0;
                            idRequisicao = idRequisicao + 1;
                            ordemServico.idRequisicao = idRequisicao;
                        }
                    }

                }
                // When orders are converted to pre-sales, a request number is assigned even if the
                // order has no recipient or no outgoing lines.
                if (parametros != null && parametros.converteOSPreVenda)
                {
                    if (idRequisicao == null)
                    {
                        idRequisicao = ObjectContext.OrdemServico.Max(it => it.idRequisicao) ?? 0;
                        idRequisicao = idRequisicao + 1;
                        ordemServico.idRequisicao = idRequisicao;
                    }
                }
            // The sum of payments may equal the order value but not exceed it. Example: value 100
            // with payments 60 and 50 gives 110 and an error.
            if (ordemServico.PagamentoOrdemServico.Count > 0)
            {
                var somaPagamento = ordemServico.PagamentoOrdemServico.Sum(it => it.valor);
                if (somaPagamento > ordemServico.valor)
                {
                    erro += "Total pago precisa ser menor ou igual ao valor total da ordem serviço";
                }

            }
            if (!string.IsNullOrEmpty(erro))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException("Erro ao incluir a O.S.\n" + erro);
            }
            // The photo count is reset and then set to the number of ImagensOS rows with this
            // order's idu, so it is zero when there are none.
            ordemServico.numeroFotos = 0;
            var checagemTodasFotos = ObjectContext.ImagensOS.Any(it => it.iduOS == ordemServico.idu);
            if (checagemTodasFotos)
            {
                ordemServico.numeroFotos = ObjectContext.ImagensOS.Count(it => it.iduOS == ordemServico.idu);
            }
            // Reached only when no validation error was collected.
            FinalizaOS(ordemServico, ObjectContext);
        }

        /// <summary>
        /// Runs the same payment check and photo recount as insert, without date shifting, reserved
        /// stock or a request number, and then finalizes the order.
        /// </summary>
        public static void UpdateOrdemServico(OrdemServico currentOrdemServico, DadosEntities ObjectContext)
        {
            var erro = "";

            if (currentOrdemServico.PagamentoOrdemServico.Count > 0)
            {
                var somaPagamento = currentOrdemServico.PagamentoOrdemServico.Sum(it => it.valor);
                if (somaPagamento > currentOrdemServico.valor)
                {
                    erro += "Total pago precisa ser menor ou igual ao valor total da ordem serviço";
                }

            }
            if (!string.IsNullOrEmpty(erro))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException("Erro ao alterar a O.S.\n" + erro);
            }
            currentOrdemServico.numeroFotos = 0;

            var checagemTodasFotos = ObjectContext.ImagensOS.Any(it => it.iduOS == currentOrdemServico.idu);
            if (checagemTodasFotos)
            {
                currentOrdemServico.numeroFotos = ObjectContext.ImagensOS.Count(it => it.iduOS == currentOrdemServico.idu);
            }
            FinalizaOS(currentOrdemServico, ObjectContext);

        }

        /// <summary>
        /// Recomputes the partial-payment flag and, when the order's status closes it, runs the
        /// follow-up generators, depending on the default parameters row.
        /// </summary>
        public static void FinalizaOS(OrdemServico currentOrdemServico, DadosEntities ObjectContext)
        {
            var parametros = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

            var totalPago = currentOrdemServico.PagamentoOrdemServico.Sum(it => it.valor);
            // An order is partial only when something is paid but less than its value. Example:
            // value 100 with 40 paid is partial; 0 or 100 paid is not.
            if (currentOrdemServico.PagamentoOrdemServico.Sum(it => it.valor) < currentOrdemServico.valor && totalPago != 0)
            {
                currentOrdemServico.pagamentoParcial = true;
            }
            else
            {
                currentOrdemServico.pagamentoParcial = false;
            }
            var statusOS = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == currentOrdemServico.idStatusOrdemServico);
            // Nothing below runs unless the order's status has fechaOS set.
            if (statusOS != null && statusOS.fechaOS)
            {
                // When naoGerarPreVendaOS is set, the method returns before every generator,
                // including the return credit and future scheduling steps.
                if (parametros != null && parametros.naoGerarPreVendaOS != false)
                {
                    return;
                }
                else if (parametros == null || parametros.converteOSPreVenda == false)
                {
                    if (totalPago < currentOrdemServico.valor)
                    {
                        EstoqueLib.GerarContaClienteOS(currentOrdemServico, ObjectContext);
                    }
                }
                else if (parametros != null && parametros.converteOSPreVenda)
                {
                    // With conversion on, a pre-sale is generated instead of the client account
                    // entry, whatever amount is paid.
                    GeraPreVendaOS(currentOrdemServico, false, ObjectContext);
                }

                // These run on every closing path that did not return early, after the account or
                // pre-sale step.
                GeraDevolucaoOSCreditoCliente(currentOrdemServico, ObjectContext);
                GerarAgendamentoFuturoOS(currentOrdemServico, ObjectContext);
            }
         
        }
    }

}
