/*
 * Deletes a generic service order and reverses its effects before removing it. First it archives a
 * serialized copy of the order and its products. It then credits the recipient's account with any
 * unpaid balance of a closing order and unlinks account movements from the order. Next, each
 * product item gets its stock adjustments, payment reversals go to the cash pouch and the
 * recipient's account, and slips are removed. Children are deleted before the order itself, and
 * every change is only staged on ObjectContext, so nothing reaches the database until the caller
 * saves that context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using SiLibUtil;
using SiLibUtil.Helpers;
using DraleRio.Models;


namespace SiLib
{
	public partial class OrdemServicoLib
	{

		/// <summary>
		/// The order must still be attached to ObjectContext with its child collections loadable,
		/// because every step reads those collections before deleting them.
		/// </summary>
		public static void RemoveOSGenerica(OrdemServicoGenerica ordemServicoGenerica, DadosEntities ObjectContext)
		{
			// The snapshot is taken first, while products, payments and other children are still
			// attached, so the archive holds the full order.
			string osGenericaSerializado = SiLibUtil.Helpers.Util.Serializar(ordemServicoGenerica);
			ObjetosRemovidos obj = new ObjetosRemovidos
			                       	{
			                       		dataRemocao = DateTime.Now,
			                       		idObj = ordemServicoGenerica.idOrdemServicoGenerica,
			                       		iduObj = ordemServicoGenerica.idu,
			                       		objSerializado = osGenericaSerializado,
			                       		tipo = "O.S. Generica",
			                       		usuario = ordemServicoGenerica.operador,
			                       	};
			// Products are copied into a plain list and serialized separately into
			// objSerializado2, so the archive row keeps the order and its items apart.
			List<ProdutosOrdemServicoGenerica> lp = new List<ProdutosOrdemServicoGenerica>();
			foreach (ProdutosOrdemServicoGenerica p in ordemServicoGenerica.ProdutosOrdemServicoGenerica)
			{
				lp.Add(p);
			}
			string produtosSerializados = SiLibUtil.Helpers.Util.Serializar(lp);
			obj.objSerializado2 = produtosSerializados;
			ObjectContext.ObjetosRemovidos.AddObject(obj);

			// The paid total is summed before the payment loop below deletes the payment rows.
			// With no payments the sum is zero.
			decimal vPago = ordemServicoGenerica.PagamentoOrdemServicoGenerica.Sum(it => it.valor);
			StatusOrdemServico status = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == ordemServicoGenerica.idStatusOrdemServico);
			// Only an order whose status closes it, and which was paid less than its value,
			// produces a balance credit.
			if (status.fechaOS && (vPago < ordemServicoGenerica.valor))
			{
				int idD = ordemServicoGenerica.idDestinatario.Value;
				PessoaConta pesC = EstoqueLib.ObtemPessoaConta(idD, ObjectContext);
				// Example: order value 100 and payments 60 give vSobra 40. That credit raises
				// totalCreditos by 40 and saldo is recomputed as credits minus debits.
				decimal vSobra = ordemServicoGenerica.valor - vPago;
				if (vSobra > Decimal.Zero)
				{
					MovimentoContaPessoa movgen = new MovimentoContaPessoa();
					movgen.dataMovimento = DateTime.Now;
					movgen.valor = vSobra;
					if (ordemServicoGenerica.idPessoaRecebeu != 0)
						movgen.idOperador = ordemServicoGenerica.idPessoaRecebeu;
					movgen.operador = ordemServicoGenerica.operador;
					pesC.MovimentoContaPessoa.Add(movgen);
					movgen.observacao = "Estorno Valor Restante não pago do O.S. Generica de ID:" +
					                    ordemServicoGenerica.idOrdemServicoGenerica + " e IDU:" + ordemServicoGenerica.idu;
					pesC.totalCreditos += vSobra;
					movgen.credito = true;
					pesC.saldo = pesC.totalCreditos - pesC.totalDebitos;
				}
			}

			// Account movements that point at this order keep existing, but their link is cleared
			// so they no longer reference the deleted order.
			var mov = from it in ObjectContext.MovimentoContaPessoa
			          where it.idOrdemServicoGenerica == ordemServicoGenerica.idOrdemServicoGenerica
			          select it;
			foreach (var it in mov)
			{
				it.idOrdemServicoGenerica = null;
			}
			//teste se indicada a utilizizao do estoque reservado
			bool usaEstoqueRes = true;
			// Uses the first parameter row flagged as default. If there is none, reserved-stock
			// handling stays on and the stock return for abaterEstoque items is skipped.
			var p2 = ObjectContext.ParametrosGerais.FirstOrDefault(it=> it.padrao);
			if(p2 != null)
			{
				usaEstoqueRes = p2.usaEstoqueReservadoOSGenerica;
			}
			// ToList takes a copy because DeleteObject at the end of each pass removes the item
			// from the collection being iterated.
			foreach (var ProdutosOrdemGenerica in ordemServicoGenerica.ProdutosOrdemServicoGenerica.ToList())
			{

				//estoque reservado
				if (usaEstoqueRes)
				{
					var prod = ObjectContext.Produtos.Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == ProdutosOrdemGenerica.idProdutos);
					// Reserved stock is returned only for products that use it and for items not
					// marked as entrada.
					if (prod != null && (prod.usaEstoqueReservado && (!ProdutosOrdemGenerica.entrada)))
					{
						ProdutosHistMudanca prodHist = new ProdutosHistMudanca();
						ObjectContext.ProdutosHistMudanca.AddObject(prodHist);
						prodHist.dataMudanca = DateTime.Now;
						prodHist.idProdutos = prod.idProdutos;
						prodHist.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
						prodHist.iduOrdemServicoGenerica = ordemServicoGenerica.idu;
						prodHist.descricao = "INCREMENTA ESTOQUE APAGA O.S. Genérica" + ordemServicoGenerica.idu;
						prodHist.usuario = ordemServicoGenerica.operador;
						prodHist.estoqueAntes = prod.ProdutosEstoque.estoque;
						prodHist.estoque = prod.ProdutosEstoque.estoque;
						prodHist.estoqueQuant = 0;
						prodHist.estoqueReservadoAntes = prod.ProdutosEstoque.estoqueReservado;
						// Only the reserved quantity changes; physical and fiscal stock are copied
						// unchanged, with their deltas set to 0. Example: reserved 5 and item
						// quantity 2 give estoqueReservado 7 and estoqueReservadoQuant 2.
						prod.ProdutosEstoque.estoqueReservado += ProdutosOrdemGenerica.quantidade;
						prodHist.estoqueReservado = prod.ProdutosEstoque.estoqueReservado;
						prodHist.estoqueReservadoQuant = ProdutosOrdemGenerica.quantidade;
						prodHist.estoqueFiscalAntes = prod.ProdutosEstoque.estoqueFiscal;
						prodHist.estoqueFiscal = prod.ProdutosEstoque.estoqueFiscal;
						prodHist.estoqueFiscalQuant = 0;
						// The new reservation row records the increment. It is added to the
						// context and removed again with the order's other reservation rows near
						// the end.
						var pr = new ProdutosReservados();
						pr.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
						pr.data = DateTime.Now;
						pr.idPessoa = ordemServicoGenerica.idDestinatario.Value;
						pr.idProdutos = ProdutosOrdemGenerica.idProdutos;
						pr.incremento = true;
						pr.quantidade = ProdutosOrdemGenerica.quantidade;
						ObjectContext.ProdutosReservados.AddObject(pr);
					}
				}

				// When outraOSGenerica is set, items flagged abaterEstoque give their quantity
				// back to physical stock.
				if (p2 != null && p2.outraOSGenerica)
				{
					if (ProdutosOrdemGenerica.abaterEstoque)
					{
						var prod =
							ObjectContext.Produtos.Include("ProdutosEstoque").FirstOrDefault(
								it => it.idProdutos == ProdutosOrdemGenerica.idProdutos);
						// A missing product stops the whole removal with a ValidationException.
						// Changes staged earlier in this call stay on the context.
						if (prod == null)
							throw new ValidationException("Produto não localizado ID: " + ProdutosOrdemGenerica.idProdutos);
						{
							ProdutosHistMudanca prodHist = new ProdutosHistMudanca();
							ObjectContext.ProdutosHistMudanca.AddObject(prodHist);
							prodHist.dataMudanca = DateTime.Now;
							prodHist.idProdutos = prod.idProdutos;
							prodHist.iduOrdemServicoGenerica = ordemServicoGenerica.idu;
							prodHist.descricao = "INCREMENTA ESTOQUE ESTORNO PRODUTO O.S. Genérica REMOVIDA " + ordemServicoGenerica.idu;
							prodHist.usuario = ordemServicoGenerica.operador;
							prodHist.estoqueAntes = prod.ProdutosEstoque.estoque;
							prodHist.estoqueReservadoAntes = prod.ProdutosEstoque.estoqueReservado;
							prodHist.estoqueFiscalAntes = prod.ProdutosEstoque.estoqueFiscal;
							prodHist.estoqueReservado = prod.ProdutosEstoque.estoqueReservado;
							prodHist.estoqueReservadoQuant = 0;
							decimal add = ProdutosOrdemGenerica.quantidade;
							// Only physical stock rises. Example: estoque 10 and quantity 3 give
							// 13, recorded as estoqueQuant 3, while reserved and fiscal stock stay
							// unchanged.
							prod.ProdutosEstoque.estoque += add;
							prodHist.estoque = prod.ProdutosEstoque.estoque;
							prodHist.estoqueQuant = add;
							prodHist.estoqueFiscal = prod.ProdutosEstoque.estoqueFiscal;
							prodHist.estoqueFiscalQuant = 0;
						}
					}
				}

				// Serial rows of the item are deleted before the item itself.
				if (ProdutosOrdemGenerica.ProdutosOrdemServicoGenericaSeriais.Any())
				{
					foreach (var itens in ProdutosOrdemGenerica.ProdutosOrdemServicoGenericaSeriais.ToList())
					{
						ObjectContext.ProdutosOrdemServicoGenericaSeriais.DeleteObject(itens);
					}
				}

				ObjectContext.ProdutosOrdemServicoGenerica.DeleteObject(ProdutosOrdemGenerica);
			}

			//PESSOA CONTA DA OS ESTORNO
			DadosEntities ObjC = new DadosEntities();

			// Each payment is reversed and then deleted. ToList is needed because deleting alters
			// the collection.
			foreach (var pagamentosOrdem in ordemServicoGenerica.PagamentoOrdemServicoGenerica.ToList())
			{
				var form =
					ObjectContext.FormasPagamentoOrdemServico.FirstOrDefault(
						it => it.idFormasPagamentoOrdemServico == pagamentosOrdem.idFormasPagamentoOrdemServico);
				// The movement type is the first whose description contains "Ordem Serviço".
				// Without one, no cash-pouch entry is written.
				var tpMov = ObjectContext.TipoMovimento.FirstOrDefault(it => it.descricao.Contains("Ordem Serviço"));
				if (form.addMaloteMovimento && tpMov != null)
				{
					MaloteMovimentos malM = new MaloteMovimentos();
					malM.idTipoMovimento = tpMov.idTipoMovimento;
					malM.idTipoContaPessoa = tpMov.idTipoContaCliente;
					malM.dataMovimento = DateTime.Now;
					malM.valor = pagamentosOrdem.valor;
					malM.idSituacoesItens = 1;
					malM.Suprimento = false;
					// The cash-pouch entry records the payment value as a non-supply movement tied
					// to the payment's ECF, and it requires idECF to have a value.
					malM.idECF = pagamentosOrdem.idECF.Value;
					malM.motivo = "Estorno de " + form.descricao + " do O.S. Genérica " + pagamentosOrdem.idOrdemServicoGenerica;
					ObjectContext.MaloteMovimentos.AddObject(malM);
				}

				// The payment is read through the separate ObjC context. That context holds none
				// of the changes staged on ObjectContext, so it sees the stored row with its
				// order.
				var pagInfo =
					ObjC.PagamentoOrdemServicoGenerica.Include("OrdemServicoGenerica").FirstOrDefault(
						it => it.idPagamentoOrdemServicoGenerica == pagamentosOrdem.idPagamentoOrdemServicoGenerica);
				if (pagInfo != null)
				{
					// The bank slip is matched by payment value, integration flag and order id.
					// The first match not yet deleted in this call is used if several share these
					// values.
					var isInt = ObjectContext.DuplicatasRecebimento.Include("StatusDuplicata").Where(
							it => it.valor == pagamentosOrdem.valor
							      && it.integraContaPessoa == pagamentosOrdem.integraContaPessoaBoleto
							      && it.idOrdemServicoGenerica == pagInfo.idOrdemServicoGenerica).AsEnumerable()
						.FirstOrDefault(it => ObjectContext.ObjectStateManager.GetObjectStateEntry(it).State != System.Data.EntityState.Deleted);
					// Only slips with a positive integraContaPessoa touch the account. Values
					// other than 1 or 2 only delete the slip.
					if (isInt != null && (isInt.integraContaPessoa > 0))
					{
						int idpessoa = pagInfo.OrdemServicoGenerica.idDestinatario.Value;
						PessoaConta pesC = EstoqueLib.ObtemPessoaConta(idpessoa, ObjectContext);
						StatusDuplicata statusB = isInt.StatusDuplicata;
						//CONSIDERA CONTA A PAGAR TAMBEM PARA BOLETO BANCARIO DA OS
						OrdemServicoGenerica ordemServ = pagInfo.OrdemServicoGenerica;


						// With integraContaPessoa 1, a slip whose status has acaoPagar gets a
						// credit and then a debit of the same value. Otherwise it gets a debit
						// only.
						if (isInt.integraContaPessoa == 1)
						{
							//faz d? no debito
							//define como somando
							if (statusB.acaoPagar)
							{
								MovimentoContaPessoa movgenDeb = new MovimentoContaPessoa();

								movgenDeb.dataMovimento = DateTime.Now;
								movgenDeb.valor = pagamentosOrdem.valor;
								if (ordemServ.idPessoaRecebeu != 0)
									movgenDeb.idOperador = ordemServ.idPessoaRecebeu;
								movgenDeb.operador = ordemServ.operador;
								pesC.MovimentoContaPessoa.Add(movgenDeb);
								movgenDeb.observacao = "Estorno débito do boleto gerado do pagamento da O.S. Genérica de ID:" + ordemServ.idOrdemServicoGenerica + " e IDU:" + ordemServ.idu;
								// Example: credits 500, debits 300 and value 50 give 550 here. The
								// paired debit below brings debits to 350, so saldo stays 200.
								pesC.totalCreditos += pagamentosOrdem.valor;
								movgenDeb.credito = true;
								pesC.saldo = pesC.totalCreditos - pesC.totalDebitos;
								//faz credito no crédito
								MovimentoContaPessoa movgenCred = new MovimentoContaPessoa();

								movgenCred.dataMovimento = DateTime.Now;
								movgenCred.valor = pagamentosOrdem.valor;
								if (ordemServ.idPessoaRecebeu != 0)
									movgenCred.idOperador = ordemServ.idPessoaRecebeu;
								movgenCred.operador = ordemServ.operador;
								pesC.MovimentoContaPessoa.Add(movgenCred);
								movgenCred.observacao = "Estorno crédito do boleto gerado do pagamento da O.S. de ID:" + ordemServ.idOrdemServicoGenerica + " e IDU:" + ordemServ.idu;
								pesC.totalDebitos += pagamentosOrdem.valor;
								movgenCred.credito = false;
								pesC.saldo = pesC.totalCreditos - pesC.totalDebitos;
							}
							else
							{
								//faz estorno do boleto pago
								MovimentoContaPessoa movgenCred = new MovimentoContaPessoa();

								movgenCred.dataMovimento = DateTime.Now;
								movgenCred.valor = pagamentosOrdem.valor;
								if (ordemServ.idPessoaRecebeu != 0)
									movgenCred.idOperador = ordemServ.idPessoaRecebeu;
								movgenCred.operador = ordemServ.operador;
								pesC.MovimentoContaPessoa.Add(movgenCred);
								movgenCred.observacao = "Estorno crédito PAGO do boleto gerado do pagamento da O.S. de ID:" + ordemServ.idOrdemServicoGenerica + " e IDU:" + ordemServ.idu;
								// This single debit lowers saldo by the payment value. Example:
								// saldo 200 with value 50 ends at 150.
								pesC.totalDebitos += pagamentosOrdem.valor;
								movgenCred.credito = false;
								pesC.saldo = pesC.totalCreditos - pesC.totalDebitos;
							}
						}
						else if (isInt.integraContaPessoa == 2)
						{
							//faz d? no debito
							//define como somando
							if (statusB.acaoPagar)
							{
								MovimentoContaPessoa movgenDeb = new MovimentoContaPessoa();

								movgenDeb.dataMovimento = DateTime.Now;
								movgenDeb.valor = pagamentosOrdem.valor;
								if (ordemServ.idPessoaRecebeu != 0)
									movgenDeb.idOperador = ordemServ.idPessoaRecebeu;
								movgenDeb.operador = ordemServ.operador;
								pesC.MovimentoContaPessoa.Add(movgenDeb);
								movgenDeb.observacao = "Estorno crédito do boleto gerado do pagamento da O.S. de ID:" + ordemServ.idOrdemServicoGenerica + " e IDU:" + ordemServ.idu;
								pesC.totalDebitos += pagamentosOrdem.valor;
								movgenDeb.credito = false;
								pesC.saldo = pesC.totalCreditos - pesC.totalDebitos;
								//faz credito no crédito
								MovimentoContaPessoa movgenCred = new MovimentoContaPessoa();

								movgenCred.dataMovimento = DateTime.Now;
								movgenCred.valor = pagamentosOrdem.valor;
								if (ordemServ.idPessoaRecebeu != 0)
									movgenCred.idOperador = ordemServ.idPessoaRecebeu;
								movgenCred.operador = ordemServ.operador;
								pesC.MovimentoContaPessoa.Add(movgenCred);
								movgenCred.observacao = "Estorno débito PAGO do boleto gerado do pagamento da O.S. de ID:" + ordemServ.idOrdemServicoGenerica + " e IDU:" + ordemServ.idu;
								pesC.totalCreditos += pagamentosOrdem.valor;
								movgenCred.credito = true;
								pesC.saldo = pesC.totalCreditos - pesC.totalDebitos;
							}
							else
							{
								//faz d? no debito
								//define como somando

								MovimentoContaPessoa movgenDeb = new MovimentoContaPessoa();

								movgenDeb.dataMovimento = DateTime.Now;
								movgenDeb.valor = pagamentosOrdem.valor;
								if (ordemServ.idPessoaRecebeu != 0)
									movgenDeb.idOperador = ordemServ.idPessoaRecebeu;
								movgenDeb.operador = ordemServ.operador;
								pesC.MovimentoContaPessoa.Add(movgenDeb);
								movgenDeb.observacao = "Estorno débito do boleto gerado do pagamento da O.S. de ID:" + ordemServ.idOrdemServicoGenerica + " e IDU:" + ordemServ.idu;
								// This single credit raises saldo by the payment value, mirroring
								// the lone debit of the type 1 branch.
								pesC.totalCreditos += pagamentosOrdem.valor;
								movgenDeb.credito = true;
								pesC.saldo = pesC.totalCreditos - pesC.totalDebitos;
							}
						}

						// Marking the slip Deleted keeps the state filter above from matching it
						// again for a later payment in this loop.
						ObjectContext.DeleteObject(isInt);
					}
				}

				// The payment is deleted whether or not a slip was found, after its pouch entry
				// and account movements have been staged.
				ObjectContext.PagamentoOrdemServicoGenerica.DeleteObject(pagamentosOrdem);
			}

			// Services, people and solutions of the order have no side effects and are simply
			// deleted.
			foreach (var servicosOrdemGenerica in ordemServicoGenerica.ServicosOrdemServicoGenerica.ToList())
			{
				ObjectContext.ServicosOrdemServicoGenerica.DeleteObject(servicosOrdemGenerica);
			}

			foreach (var pessoasOrdemGenerica in ordemServicoGenerica.PessoasOrdemServicoGenerica.ToList())
			{
				ObjectContext.PessoasOrdemServicoGenerica.DeleteObject(pessoasOrdemGenerica);
			}

			foreach (var solucoesOrdem in ordemServicoGenerica.SolucoesOrdemServicoGenerica.ToList())
			{
				ObjectContext.SolucoesOrdemServicoGenerica.DeleteObject(solucoesOrdem);
			}

			// Reservation rows stored for this order are read from the database and deleted. The
			// increment rows added earlier in this same call are removed by the second loop.
			var listaressa = from it in ObjectContext.ProdutosReservados
			                 where it.idOrdemServicoGenerica == ordemServicoGenerica.idOrdemServicoGenerica
			                 select it;
			foreach (var it in listaressa.ToList())
			{
				ObjectContext.ProdutosReservados.DeleteObject(it);
			}
			// Rows in the Added state were never stored, so the query above cannot find them.
			// Calling DeleteObject on an added entity detaches it, so the increment rows are never
			// inserted.
			foreach (var it in ObjectContext.ObjectStateManager.GetObjectStateEntries(System.Data.EntityState.Added).Select(e => e.Entity).OfType<ProdutosReservados>().Where(it => it.idOrdemServicoGenerica == ordemServicoGenerica.idOrdemServicoGenerica).ToList())
			{
				ObjectContext.ProdutosReservados.DeleteObject(it);
			}

			// The order is deleted last, after all of its child rows have been marked for deletion
			// or detached.
			ObjectContext.OrdemServicoGenerica.DeleteObject(ordemServicoGenerica);
		}	
	
	}
}
