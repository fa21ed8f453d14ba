/*
 * Cancels a generic service order inside the caller's entity context, undoing its money and stock
 * effects before marking it cancelled. It first makes sure a cancelling status exists. For a
 * closed order it credits any unpaid remainder to the destination person's account, then unlinks
 * stored account movements from the order. Each product line may return its quantity to reserved
 * and physical stock, with a history row per change, and is then deleted. Each payment may produce
 * a cash-bag reversal and, when a matching receivable duplicate exists, reversing account
 * movements, before both rows are deleted; apart from a possible status insert, nothing is saved
 * here, so the caller must call SaveChanges.
 */
using System;
using System.Linq;
using DraleRio.Models;
using System.ComponentModel.DataAnnotations;


namespace SiLib
{
    public partial class OrdemServicoLib
    {
        /// <summary>
        /// ordemServicoGenerica must be tracked by ObjectContext, since its child rows are deleted
        /// through that context; motivo and operador are stored on the order only at the very end.
        /// Throws ValidationException when a product whose stock must be returned no longer exists,
        /// and the .Value reads of idDestinatario and idECF throw when those are null on the paths
        /// that use them.
        /// </summary>
        public static void CancelarOSGenerica(DraleRio.Models.OrdemServicoGenerica ordemServicoGenerica, string motivo, string operador, DraleRio.Models.DadosEntities ObjectContext)
        {
            // Takes the first status flagged as cancelling; the order is moved to it at the end.
            var tso = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.cancelaOS);

            if (tso == null)
            {
                tso = new StatusOrdemServico { cancelaOS = true, corFonte = "Red", corFundo = "White", descricao = "CANCELADA", fechaOS = false };
                ObjectContext.StatusOrdemServico.AddObject(tso);
                // Saving right away makes the new status's key available before
                // idStatusOrdemServico is copied from it at the end; this call also commits
                // anything else already pending in the context.
                ObjectContext.SaveChanges();
            }

            // Summed before the payment rows are deleted further down, so it covers everything
            // paid on the order; an order with no payments sums to 0.
            decimal soma = ordemServicoGenerica.PagamentoOrdemServicoGenerica.Sum(it => it.valor);
            var status = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == ordemServicoGenerica.idStatusOrdemServico);

            // Only a closed order paid less than its total gets the remainder credited back.
            // Example: valor 100 and payments of 60 and 20 give soma 80, so 20 is credited.
            if (status.fechaOS && soma < ordemServicoGenerica.valor)
            {
                // The account belongs to the order's destination person; idDestinatario.Value
                // throws if it is null.
                var pes = EstoqueLib.ObtemPessoaConta(ordemServicoGenerica.idDestinatario.Value, ObjectContext);

                decimal valRestante = ordemServicoGenerica.valor - soma; //Estorna o valor restante que não foi pago
                if (valRestante > 0)
                {
                    var mov = new MovimentoContaPessoa();
                    mov.dataMovimento = DateTime.Now;
                    mov.valor = valRestante;

                    // idOperador is filled only when someone is recorded as having received the
                    // order; otherwise it keeps its default.
                    if (ordemServicoGenerica.idPessoaRecebeu != 0)
                        mov.idOperador = ordemServicoGenerica.idPessoaRecebeu;

                    mov.operador = ordemServicoGenerica.operador;
                    // Adding through the person's tracked collection attaches the movement to the
                    // context, so it is inserted on the caller's save.
                    pes.MovimentoContaPessoa.Add(mov);

                    mov.observacao = "Estorno Valor Restante não pago do O.S. Generica de ID:" + ordemServicoGenerica.idOrdemServicoGenerica + " e IDU:" + ordemServicoGenerica.idu;
                    pes.totalCreditos += valRestante;
                    mov.credito = true;

                    // Saldo is recomputed from the two running totals rather than adjusted by the
                    // amount, keeping saldo equal to totalCreditos minus totalDebitos.
                    pes.saldo = pes.totalCreditos - pes.totalDebitos;
                }
            }

            //desvincula movimentos de conta pessoa
            var movs = ObjectContext.MovimentoContaPessoa.Where(it => it.idOrdemServicoGenerica == ordemServicoGenerica.idOrdemServicoGenerica);
            // The query reads stored movements for this order; they stay in the account history
            // and only their link to the order is cleared.
            foreach (var mov in movs)
                mov.idOrdemServicoGenerica = null;

            // Reserved-stock handling defaults to on and is turned off only when a default
            // parameter row exists with usaEstoqueReservadoOSGenerica false.
            bool getpRes = true;
            var param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (param != null)
            {
                getpRes = param.usaEstoqueReservadoOSGenerica;
            }

            // Atualiza o estoque reservado e apaga os produtos da OS Generica.
            foreach (var prod in ordemServicoGenerica.ProdutosOrdemServicoGenerica.ToList())
            {
                // The loop walks a list copy of the lines, because each line is deleted at the end
                // of its pass and that would change the collection being enumerated.
                if (getpRes == true)
                {
                    //Localiza o produto do Cliente
                    var Prod = ObjectContext.Produtos.Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == prod.idProdutos);

                    if (Prod != null)
                    {
                        // Only products that track reserved stock, and only lines whose entrada
                        // flag is false, get their reservation returned.
                        if (Prod.usaEstoqueReservado) //Atualiza o estoque Reservado
                        {
                            if (prod.entrada == false)   //Atualiza o estoque
                            {
                                // The history row records before and after values for all three
                                // stock figures, and only the reserved one changes. Example:
                                // estoqueReservado 10 and quantidade 3 give estoqueReservadoAntes
                                // 10, estoqueReservado 13 and estoqueReservadoQuant 3, while
                                // estoque and estoqueFiscal are copied unchanged with zero
                                // quantities.
                                var produtosMudanca = new ProdutosHistMudanca();
                                ObjectContext.ProdutosHistMudanca.AddObject(produtosMudanca);
                                produtosMudanca.dataMudanca = DateTime.Now;
                                produtosMudanca.idProdutos = Prod.idProdutos;
                                produtosMudanca.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                                produtosMudanca.iduOrdemServicoGenerica = ordemServicoGenerica.idu;
                                produtosMudanca.descricao = "INCREMENTA ESTOQUE APAGA O.S. Genérica" + ordemServicoGenerica.idu;
                                produtosMudanca.usuario = ordemServicoGenerica.operador;
                                produtosMudanca.estoqueAntes = Prod.ProdutosEstoque.estoque;
                                produtosMudanca.estoque = Prod.ProdutosEstoque.estoque;
                                produtosMudanca.estoqueQuant = default(decimal);
                                produtosMudanca.estoqueReservadoAntes = Prod.ProdutosEstoque.estoqueReservado;
                                Prod.ProdutosEstoque.estoqueReservado = (Prod.ProdutosEstoque.estoqueReservado + prod.quantidade);
                                produtosMudanca.estoqueReservado = Prod.ProdutosEstoque.estoqueReservado;
                                produtosMudanca.estoqueReservadoQuant = prod.quantidade;
                                produtosMudanca.estoqueFiscalAntes = Prod.ProdutosEstoque.estoqueFiscal;
                                produtosMudanca.estoqueFiscal = Prod.ProdutosEstoque.estoqueFiscal;
                                produtosMudanca.estoqueFiscalQuant = default(decimal);
                                // A ProdutosReservados row with incremento true logs the returned
                                // quantity against this order and its destination person.
                                var pRes = new ProdutosReservados();
                                pRes.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                                pRes.data = DateTime.Now;
                                pRes.idPessoa = ordemServicoGenerica.idDestinatario.Value;
                                pRes.idProdutos = prod.idProdutos;
                                pRes.incremento = true;
                                pRes.quantidade = prod.quantidade;
                                ObjectContext.ProdutosReservados.AddObject(pRes);
                            }
                        }
                    }
                }


                // Atualiza o estoque e apaga os produtos da OS Generica.
                if (param != null)
                {
                    // O.S. Genérica, Incrementa Estoque
                    if (param.outraOSGenerica) 
                    {
                        //Altera o Status do Produto no Estoque
                        if (prod.abaterEstoque == true)
                        {
                            //Localiza o produto do Cliente
                            var Prod = ObjectContext.Produtos.Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == prod.idProdutos);
                            // Physical stock is returned only when a default parameter row enables
                            // outraOSGenerica and the line has abaterEstoque set. A missing
                            // product aborts the whole cancellation with a ValidationException,
                            // leaving the earlier changes pending in the context.
                            if (Prod == null)
                                throw new ValidationException("Produto não localizado ID: " + prod.idProdutos);

                            // When both blocks run for the same line, the lookup above returns the
                            // entity the context already tracks, so the reserved change made
                            // earlier is kept and shows up in estoqueReservadoAntes here.
                            var produtosMudanca = new ProdutosHistMudanca();

                            ObjectContext.ProdutosHistMudanca.AddObject(produtosMudanca);
                            produtosMudanca.dataMudanca = DateTime.Now;
                            produtosMudanca.idProdutos = Prod.idProdutos;
                            produtosMudanca.iduOrdemServicoGenerica = ordemServicoGenerica.idu;
                            produtosMudanca.descricao = "INCREMENTA ESTOQUE ESTORNO PRODUTO O.S. Genérica REMOVIDA " + ordemServicoGenerica.idu;
                            produtosMudanca.usuario = ordemServicoGenerica.operador;
                            produtosMudanca.estoqueAntes = Prod.ProdutosEstoque.estoque;
                            produtosMudanca.estoqueReservadoAntes = Prod.ProdutosEstoque.estoqueReservado;
                            produtosMudanca.estoqueFiscalAntes = Prod.ProdutosEstoque.estoqueFiscal;
                            produtosMudanca.estoqueReservado = Prod.ProdutosEstoque.estoqueReservado;
                            produtosMudanca.estoqueReservadoQuant = default(decimal);

                            //Atualiza quantidade em estoque
                            decimal quant = prod.quantidade;
                            // Example: estoque 5 and quantidade 3 give estoqueAntes 5, estoque 8
                            // and estoqueQuant 3, while the reserved and fiscal figures are
                            // recorded unchanged.
                            Prod.ProdutosEstoque.estoque += quant;
                            produtosMudanca.estoque = Prod.ProdutosEstoque.estoque;
                            produtosMudanca.estoqueQuant = quant;
                            produtosMudanca.estoqueFiscal = Prod.ProdutosEstoque.estoqueFiscal;
                            produtosMudanca.estoqueFiscalQuant = default(decimal);
                        }
                    }
                }

                //Deleta os item do banco de dados.
                ObjectContext.ProdutosOrdemServicoGenerica.DeleteObject(prod);
            }

            // A second, separate context: payments read through it show their stored state, and
            // their OrdemServicoGenerica is a different instance from the one passed in. So orser
            // below carries the stored values, not changes pending in ObjectContext.
            var pObj = new DadosEntities();

            // Copied to a list because each payment is deleted inside the loop.
            var pagementosOrdens = ordemServicoGenerica.PagamentoOrdemServicoGenerica.ToList();
            foreach (var pagamentosOrdem in pagementosOrdens)
            {
                var formaPagamento = ObjectContext.FormasPagamentoOrdemServico.FirstOrDefault(it => it.idFormasPagamentoOrdemServico == pagamentosOrdem.idFormasPagamentoOrdemServico);
                // The movement type is found by a text match on its description and is looked up
                // again for every payment; if none matches, no cash-bag entry is made.
                var tm = ObjectContext.TipoMovimento.FirstOrDefault(it => it.descricao.Contains("Ordem Serviço"));

                // A cash-bag entry for the full payment value, with Suprimento false, is written
                // only for payment forms flagged addMaloteMovimento; idECF.Value throws if the
                // payment has no ECF.
                if (formaPagamento.addMaloteMovimento && tm != null)
                {
                    var mm = new MaloteMovimentos();

                    mm.idTipoMovimento = tm.idTipoMovimento;
                    mm.idTipoContaPessoa = tm.idTipoContaCliente;
                    mm.dataMovimento = DateTime.Now;
                    mm.valor = pagamentosOrdem.valor;
                    mm.idSituacoesItens = 1;
                    mm.Suprimento = false;
                    mm.idECF = pagamentosOrdem.idECF.Value;
                    mm.motivo = "Estorno de " + formaPagamento.descricao + " do O.S. Genérica " + pagamentosOrdem.idOrdemServicoGenerica;
                    ObjectContext.MaloteMovimentos.AddObject(mm);
                }


                //Estorna o Valor lançado no banco de dados
                var pagInfo = pObj.PagamentoOrdemServicoGenerica.Include("OrdemServicoGenerica").FirstOrDefault(it => it.idPagamentoOrdemServicoGenerica == pagamentosOrdem.idPagamentoOrdemServicoGenerica);

                // A payment that is not in the store is not found through the second context, so
                // it is deleted below with no duplicate handling.
                if (pagInfo != null)
                {
                    // The duplicate is matched by value, integration mode and order id rather than
                    // by a direct key; if several match, only the first one returned is reversed.
                    var dup = ObjectContext.DuplicatasRecebimento.Include("StatusDuplicata").FirstOrDefault(it => it.valor == pagamentosOrdem.valor && it.integraContaPessoa == pagamentosOrdem.integraContaPessoaBoleto && it.idOrdemServicoGenerica == pagInfo.idOrdemServicoGenerica);

                    if (dup != null)
                    {
                        // Only duplicates with a positive integration mode get reversing movements
                        // and are deleted; mode 0 leaves the duplicate in place, and a mode above
                        // 2 deletes it without any movement.
                        if (dup.integraContaPessoa > 0)
                        {
                            // The account used is always that of the order's destination person,
                            // read from the stored order through pagInfo.
                            var pes = EstoqueLib.ObtemPessoaConta(pagInfo.OrdemServicoGenerica.idDestinatario.Value, ObjectContext);

                            var stat = dup.StatusDuplicata;

                            var orser = pagInfo.OrdemServicoGenerica;

                            // Mode 1: when the duplicate's status has acaoPagar, a credit and a
                            // debit of the same value are both recorded, so both totals grow but
                            // saldo stays the same; otherwise a single debit lowers saldo.
                            // Example: credits 500, debits 200 and value 50 give 550/250 with
                            // saldo 300 in the first case, and 500/250 with saldo 250 in the
                            // second.
                            if (dup.integraContaPessoa == 1)
                            {
                                // Conta Pessoa do Cobrador
                                if (stat.acaoPagar)
                                {
                                    var mov = new MovimentoContaPessoa();

                                    mov.dataMovimento = DateTime.Now;
                                    mov.valor = pagamentosOrdem.valor;
                                    if (orser.idPessoaRecebeu != 0)
                                        mov.idOperador = orser.idPessoaRecebeu;

                                    mov.operador = orser.operador;
                                    pes.MovimentoContaPessoa.Add(mov);

                                    mov.observacao = "Estorno débito do boleto gerado do pagamento da O.S. Genérica de ID:" + orser.idOrdemServicoGenerica + " e IDU:" + orser.idu;
                                    pes.totalCreditos += pagamentosOrdem.valor;
                                    mov.credito = true;

                                    pes.saldo = pes.totalCreditos - pes.totalDebitos;

                                    var mov1 = new MovimentoContaPessoa();

                                    mov1.dataMovimento = DateTime.Now;
                                    mov1.valor = pagamentosOrdem.valor;
                                    if (orser.idPessoaRecebeu != 0)
                                        mov1.idOperador = orser.idPessoaRecebeu;

                                    mov1.operador = orser.operador;
                                    pes.MovimentoContaPessoa.Add(mov1);

                                    mov1.observacao = "Estorno crédito do boleto gerado do pagamento da O.S. de ID:" + orser.idOrdemServicoGenerica + " e IDU:" + orser.idu;
                                    pes.totalDebitos += pagamentosOrdem.valor;
                                    mov1.credito = false;

                                    pes.saldo = pes.totalCreditos - pes.totalDebitos;
                                }
                                else
                                {
                                    var mov = new MovimentoContaPessoa();

                                    mov.dataMovimento = DateTime.Now;
                                    mov.valor = pagamentosOrdem.valor;
                                    if (orser.idPessoaRecebeu != 0)
                                        mov.idOperador = orser.idPessoaRecebeu;

                                    mov.operador = orser.operador;
                                    pes.MovimentoContaPessoa.Add(mov);

                                    mov.observacao = "Estorno crédito PAGO do boleto gerado do pagamento da O.S. de ID:" + orser.idOrdemServicoGenerica + " e IDU:" + orser.idu;
                                    pes.totalDebitos += pagamentosOrdem.valor;
                                    mov.credito = false;

                                    pes.saldo = pes.totalCreditos - pes.totalDebitos;
                                }
                            }
                            else if (dup.integraContaPessoa == 2)
                            {
                                // Conta Pessoa do Pagador
                                if (stat.acaoPagar)
                                {
                                    // Mode 2 mirrors mode 1 with the sides swapped: with acaoPagar
                                    // a debit then a credit leave saldo unchanged, otherwise a
                                    // single credit raises saldo by the payment value.
                                    var mov1 = new MovimentoContaPessoa();

                                    mov1.dataMovimento = DateTime.Now;
                                    mov1.valor = pagamentosOrdem.valor;
                                    if (orser.idPessoaRecebeu != 0)
                                        mov1.idOperador = orser.idPessoaRecebeu;

                                    mov1.operador = orser.operador;
                                    pes.MovimentoContaPessoa.Add(mov1);

                                    mov1.observacao = "Estorno crédito do boleto gerado do pagamento da O.S. de ID:" + orser.idOrdemServicoGenerica + " e IDU:" + orser.idu;
                                    pes.totalDebitos += pagamentosOrdem.valor;
                                    mov1.credito = false;

                                    pes.saldo = pes.totalCreditos - pes.totalDebitos;

                                    var mov = new MovimentoContaPessoa();

                                    mov.dataMovimento = DateTime.Now;
                                    mov.valor = pagamentosOrdem.valor;
                                    if (orser.idPessoaRecebeu != 0)
                                        mov.idOperador = orser.idPessoaRecebeu;

                                    mov.operador = orser.operador;
                                    pes.MovimentoContaPessoa.Add(mov);

                                    mov.observacao = "Estorno débito PAGO do boleto gerado do pagamento da O.S. de ID:" + orser.idOrdemServicoGenerica + " e IDU:" + orser.idu;
                                    pes.totalCreditos += pagamentosOrdem.valor;
                                    mov.credito = true;

                                    pes.saldo = pes.totalCreditos - pes.totalDebitos;
                                }
                                else
                                {
                                    var mov = new MovimentoContaPessoa();

                                    mov.dataMovimento = DateTime.Now;
                                    mov.valor = pagamentosOrdem.valor;
                                    if (orser.idPessoaRecebeu != 0)
                                        mov.idOperador = orser.idPessoaRecebeu;

                                    mov.operador = orser.operador;
                                    pes.MovimentoContaPessoa.Add(mov);

                                    mov.observacao = "Estorno débito do boleto gerado do pagamento da O.S. de ID:" + orser.idOrdemServicoGenerica + " e IDU:" + orser.idu;
                                    pes.totalCreditos += pagamentosOrdem.valor;
                                    mov.credito = true;

                                    pes.saldo = pes.totalCreditos - pes.totalDebitos;
                                }
                            }
                            ObjectContext.DeleteObject(dup);
                        }
                    }
                }
                // Each payment row is deleted whether or not a cash-bag entry or a duplicate was
                // handled.
                ObjectContext.PagamentoOrdemServicoGenerica.DeleteObject(pagamentosOrdem);
            }

            // The remaining child collections are also copied to lists before their rows are
            // deleted, for the same reason as the product and payment loops.
            foreach (var servicosOS in ordemServicoGenerica.ServicosOrdemServicoGenerica.ToList())
            {
                ObjectContext.ServicosOrdemServicoGenerica.DeleteObject(servicosOS);
            }

            foreach (var pessoasOS in ordemServicoGenerica.PessoasOrdemServicoGenerica.ToList())
                ObjectContext.PessoasOrdemServicoGenerica.DeleteObject(pessoasOS);

            foreach (var solucoesOS in ordemServicoGenerica.SolucoesOrdemServicoGenerica.ToList())
                ObjectContext.SolucoesOrdemServicoGenerica.DeleteObject(solucoesOS);

            // Reservation rows are read from the store by order id, and every row that query
            // returns is deleted.
            foreach (var pr in ObjectContext.ProdutosReservados.Where(it => it.idOrdemServicoGenerica == ordemServicoGenerica.idOrdemServicoGenerica).ToList())
                ObjectContext.ProdutosReservados.DeleteObject(pr);

            // All four monetary totals are zeroed in one chained assignment.
            ordemServicoGenerica.valor = ordemServicoGenerica.valorEntrada = ordemServicoGenerica.valorProd = ordemServicoGenerica.valorServ = default(decimal);
            ordemServicoGenerica.idStatusOrdemServico = tso.idStatusOrdemServico;
            ordemServicoGenerica.cancelada = true;
            ordemServicoGenerica.motivoCancelamento = motivo;
            // The cancelling operator replaces the previous one only now, so the history rows and
            // the remainder credit written above carry the order's earlier operador.
            ordemServicoGenerica.operador = operador;

        }
    }
}
