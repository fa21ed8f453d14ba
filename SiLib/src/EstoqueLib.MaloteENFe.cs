/*
 * Posts the account effects of a cash bag movement and undoes them, and adjusts product stock for
 * invoice items. The posting method books a credit or debit entry on the person's account and
 * spends the movement's value on open receivables, oldest due first. It tags every receivable it
 * visits with "|idu|". It can also set a tolerance date and create a linked vehicle expense. The
 * removal method books the opposite entry and unwinds the receivables found by that tag. It then
 * deletes and archives the movement, saves, and sends a WhatsApp notice. Stock methods scale
 * invoice quantities by unit factors and log every stock change.
 */
using DraleRio;
using SiLib;
using System;
using System.Linq;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Web.Security;
using DraleRio.Models;
using System.Net.Mail;
using SiLib.Helpers;
using System.Security.Cryptography;
using System.Net.Http;
using SiLibUtil.Helpers;




namespace SiLib
{
    public partial class EstoqueLib
    {
        /// <summary>
        /// Atualiza a conta pessoa de um malote movimento via ECF enviado do ERP
        /// </summary>
        /// <param name="maloteMovimento"></param>
        /// <param name="ObjectContext"></param>
        public static void AtualizaContaPessoaMaloteMovimento(MaloteMovimentos maloteMovimento, DadosEntities ObjectContext)
        {
            //verifica se uma pessoa esta relacionada
            if (maloteMovimento.idPessoa != null && maloteMovimento.idPessoa != 0 && maloteMovimento.idPessoa != null)
            {
                // The id is copied into a plain int so the LINQ queries below compare against a
                // constant and not the nullable property.
                int pessoaId = maloteMovimento.idPessoa.Value;
                // This method never calls SaveChanges on ObjectContext, so the account totals,
                // ledger entry, duplicate updates and vehicle expense below take effect only when
                // the caller saves that context.
                PessoaConta pessoaConta = ObtemPessoaConta(maloteMovimento.idPessoa.Value,ObjectContext);

                // Stays 0 when the movement type is missing or is neither credit (1) nor debit
                // (2); the duplicate settlement further down then starts from 0.
                decimal tipoValor = 0;

                //busca o tipo de movimento no cadastro
                TipoMovimento tipoMovimento = ObjectContext.TipoMovimento.FirstOrDefault(it => it.idTipoMovimento == maloteMovimento.idTipoMovimento);
                //verifica se ele eh de credito ou debito
                if (tipoMovimento != null && (tipoMovimento.idTipoContaCliente == 1 || tipoMovimento.idTipoContaCliente == 2))
                {
                    // The gross amount is booked, with the discount added back and the surcharge
                    // taken off: valor 100 with desconto 10 gives 110; valor 100 with acrescimo 5
                    // gives 95.
                    tipoValor = maloteMovimento.valor+(maloteMovimento.desconto??0)-(maloteMovimento.acrescimo??0);

                    //efetua o registro
                    MovimentoContaPessoa movimento = new MovimentoContaPessoa();
                    movimento.dataMovimento = DateTime.Now;
                    movimento.valor = tipoValor;
                    // The entry keeps the movement id, which is how the removal method later finds
                    // and unlinks it.
                    movimento.idMaloteMovimentos = maloteMovimento.idMaloteMovimentos;
                    movimento.operador = maloteMovimento.operador;
                    // Adding the entry to the account's collection is what attaches it to the
                    // context, so no separate AddObject is needed.
                    pessoaConta.MovimentoContaPessoa.Add(movimento);
                    //atribui este valor ao credito ou debito
                    if (tipoMovimento.idTipoContaCliente == 1)
                    {
                        // Discount is tested before surcharge, so a movement carrying both gets
                        // only the discount wording.
                        if ((maloteMovimento.desconto??0) > 0)
                        {
                            movimento.observacao = "Pagamento com desconto de " + (maloteMovimento.desconto ?? 0).ToString("c2") + " no Malote ECF: " + maloteMovimento.idECF;
                            if (!string.IsNullOrEmpty(maloteMovimento.motivo))
                            {
                                movimento.observacao += " > " + maloteMovimento.motivo;
                            }
                        }
                        else if ((maloteMovimento.acrescimo ?? 0) > 0)
                        {
                            movimento.observacao = "Pagamento com acréscimo/juros de " + (maloteMovimento.acrescimo ?? 0).ToString("c2") + " no Malote ECF: " + maloteMovimento.idECF;
                            if (!string.IsNullOrEmpty(maloteMovimento.motivo))
                            {
                                movimento.observacao += " > " + maloteMovimento.motivo;
                            }
                        }
                        else
                        {
                            movimento.observacao = "Pagamento Malote ECF: " + maloteMovimento.idECF;
                            if (!string.IsNullOrEmpty(maloteMovimento.motivo))
                            {
                                movimento.observacao += " > " + maloteMovimento.motivo;
                            }
                        }
                        // Type 1 raises the credit total and flags the entry as a credit.
                        pessoaConta.totalCreditos += tipoValor;
                        movimento.credito = true;
                    }
                    else if (tipoMovimento.idTipoContaCliente == 2)
                    {
                        movimento.observacao = "Débito Malote ECF: " + maloteMovimento.idECF;
                        if (!string.IsNullOrEmpty(maloteMovimento.motivo))
                        {
                            movimento.observacao += " > " + maloteMovimento.motivo;
                        }
                        // Type 2 raises the debit total and flags the entry as a debit.
                        pessoaConta.totalDebitos += tipoValor;
                        movimento.credito = false;
                    }
                    // The balance is recomputed from both running totals, not adjusted by the
                    // delta: credits 500 and debits 200 give 300.
                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                    // The new balance is prefixed to the note, formatted with the c2 currency
                    // pattern of the current culture.
                    movimento.observacao = "(SALDO: " + pessoaConta.saldo.ToString("c2") + ") " + movimento.observacao;
                    // Runs only for credit or debit types, after the new balance has been set on
                    // the account.
                    UtilLib.AtivarPessoasSaldoZero(ObjectContext);
                }

                //se tem flag para baixa na duplicata
                if (maloteMovimento.interagirDuplicataRecebimento)
                {
                    //busca o status da duplicata a ser aplicada
                    DraleRio.Models.StatusDuplicata tipo = ObjectContext.StatusDuplicata.FirstOrDefault(it => it.naoContabilizar == true && it.acaoPagar == true);
                    // If no status has both flags set, a "Pago" status is created and saved
                    // through a separate DadosEntities. It is therefore committed at once, whether
                    // or not the caller later saves ObjectContext.
                    if (tipo == null)
                    {
                        tipo = new DraleRio.Models.StatusDuplicata()
                        {
                            descricao = "Pago",
                            corFundo = "White",
                            codFonte = "Green",
                            naoContabilizar = true,
                            acaoPagar = true,
                        };
                        //efetua o registro nessa nova conexao                            
                        DadosEntities ObjectContextNovo = new DadosEntities();
                        ObjectContextNovo.StatusDuplicata.AddObject(tipo);
                        ObjectContextNovo.SaveChanges();
                    }

                    // Open receivables of this person are those whose status neither marks payment
                    // nor is excluded from accounting, ordered by earliest due date so older debts
                    // are settled first.
                    var query = ObjectContext.DuplicatasRecebimento.Include("Pessoa").Include("StatusDuplicata")
                        .Where(it => it.idPessoa == pessoaId && it.StatusDuplicata.acaoPagar == false && it.StatusDuplicata.naoContabilizar == false)
                        .OrderBy(it => it.dataVencimento);
                    // The amount still to distribute starts as the gross value computed above.
                    var valorResto = tipoValor;
                    foreach (var item in query)
                    {
                        // Each visited receivable is tagged with "|idu|" before any allocation.
                        // The removal method finds receivables to unwind by searching for exactly
                        // this marker.
                        item.maloteMovimentosEnvolvidos = item.maloteMovimentosEnvolvidos + "|" + maloteMovimento.idu + "|";
                        // A zero total is replaced by the face value so the outstanding amount can
                        // be computed.
                        if (item.total == 0)
                        {
                            item.total = item.valor;
                        }

                        // Outstanding part of this receivable.
                        var resto = item.total - item.totalPago;

                        // Example with 150 to spread: receivable A owes 100, so it is paid in full
                        // and 50 remains. Receivable B owes 80 > 50, so it gets 50 and the loop
                        // stops with B still open.
                        if (resto > valorResto)
                        {
                            item.totalPago += valorResto;
                            break;
                        }
                        else if (resto <= valorResto)
                        {
                            item.totalPago += resto;
                            valorResto -= resto;
                            // Only a fully covered receivable gets the paid status and a payment
                            // date. One owing exactly 0 is closed this way even when nothing
                            // remains to spread.
                            item.idStatusDuplicata = tipo.idStatusDuplicata;
                            item.dataPagamento = DateTime.Now;
                        }                        
                    }
                }

                // A positive tolerance puts the person in situation 1, clears the reason and sets
                // the tolerance date that many days from now.
                if (maloteMovimento.diasTolerancia != null && maloteMovimento.diasTolerancia>0)
                {
                    Pessoa pessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == maloteMovimento.idPessoa);
                    pessoa.idSituacao = 1;
                    pessoa.obsMotivo = "";
                    pessoa.dataUltUpdate = DateTime.Now;
                    pessoa.dataTolerancia = DateTime.Now.AddDays(maloteMovimento.diasTolerancia??0);
                }

            }

            // A vehicle expense is created only when the flag is true and a vehicle id greater
            // than 0 is given.
            if (maloteMovimento.gerarDespesasVeiculos.HasValue && maloteMovimento.gerarDespesasVeiculos.Value && maloteMovimento.idVeiculos != null && maloteMovimento.idVeiculos > 0)
            {
                DespesasVeiculos despesa = new DespesasVeiculos();
                ObjectContext.DespesasVeiculos.AddObject(despesa);
                // Falls back to the current time when the movement has no date.
                despesa.data = maloteMovimento.dataMovimento ?? DateTime.Now;
                // Uses the raw value, without the discount or surcharge adjustment applied to the
                // account.
                despesa.valor = maloteMovimento.valor;
                // Starts in situation 1; the removal method later moves it to 500.
                despesa.idSituacoesItens = 1;
                despesa.idVeiculos = maloteMovimento.idVeiculos.Value;
                despesa.descricao = maloteMovimento.motivo;
                // A supply (suprimento) is recorded as income, anything else as a withdrawal
                // (sangria) expense.
                if (maloteMovimento.Suprimento)
                {
                    despesa.obs = "Gerado do SUPRIMENTO malote movimento " + maloteMovimento.idu;
                    despesa.receita = true;
                }
                else
                {
                    despesa.obs = "Gerado da SANGRIA malote movimento " + maloteMovimento.idu;
                    despesa.receita = false;
                }
                despesa.operador = maloteMovimento.operador;
                despesa.idECF = maloteMovimento.idECF;
                //inclui a observacao de que foi gerado do maloteMov
                despesa.gerarMaloteMovimento = true;

                // The new object is linked, not its id, so the id given by the database is set
                // when the change set is saved.
                maloteMovimento.DespesasVeiculos = despesa;

            }

        }

        /// <summary>
        /// Reverses a movement posted by AtualizaContaPessoaMaloteMovimento, then deletes it,
        /// archives a serialized copy and saves the context itself, so the caller does not need to
        /// save.
        /// </summary>
        public static void AtualizaContaPessoaMaloteMovimentoRemove(MaloteMovimentos maloteMovimento, DadosEntities ObjectContext)
        {
            
            //verifica se uma pessoa esta relacionada
            if (maloteMovimento.idPessoa != null && maloteMovimento.idPessoa != 0 && maloteMovimento.idPessoa != null)
            {
                int pessoaId = maloteMovimento.idPessoa.Value;

                // Uses the same account lookup as the posting method, so the opposite entry lands
                // on the same account.
                PessoaConta pessoaConta = ObtemPessoaConta(maloteMovimento.idPessoa.Value,ObjectContext);
                
                //busca o tipo de movimento no cadastro
                TipoMovimento tipoMovimento = ObjectContext.TipoMovimento.FirstOrDefault(it => it.idTipoMovimento == maloteMovimento.idTipoMovimento);
                // Stays 0 for unknown or non credit/debit types, in which case the receivable loop
                // below returns nothing.
                decimal valorRemover = 0;
                //verifica se ele eh de credito ou debito
                if (tipoMovimento != null && (tipoMovimento.idTipoContaCliente == 1 || tipoMovimento.idTipoContaCliente == 2))
                {                    
                    // Same gross formula as the posting, so the reversal cancels exactly what was
                    // booked.
                    valorRemover = maloteMovimento.valor + (maloteMovimento.desconto ?? 0) - (maloteMovimento.acrescimo ?? 0);
                    //efetua o registro
                    MovimentoContaPessoa movimento = new MovimentoContaPessoa();
                    movimento.dataMovimento = DateTime.Now;
                    movimento.valor = valorRemover;
                    movimento.operador = maloteMovimento.operador;
                    // The reversing entry is not given the movement id, so the lookup below can
                    // only find the original entry.
                    pessoaConta.MovimentoContaPessoa.Add(movimento);
                    //atribui este valor ao credito ou debito
                    if (tipoMovimento.idTipoContaCliente == 1)
                    {
                        if ((maloteMovimento.desconto ?? 0) > 0)
                        {
                            movimento.observacao = "Estorno pagamento Malote com desconto de " + (maloteMovimento.desconto ?? 0).ToString("c2") + " no ECF: " + maloteMovimento.idECF;
                        }
                        else if ((maloteMovimento.acrescimo ?? 0) > 0)
                        {
                            movimento.observacao = "Estorno pagamento com acréscimo/juros de " + (maloteMovimento.acrescimo ?? 0).ToString("c2") + " no Malote ECF: " + maloteMovimento.idECF + " > " + maloteMovimento.motivo;
                        }
                        else
                        {
                            movimento.observacao = "Estorno pagamento Malote ECF: " + maloteMovimento.idECF;
                        }

                        // Reversing a credit books a debit of the same amount. The balance then
                        // drops by what the posting raised it.
                        pessoaConta.totalDebitos += valorRemover;
                        movimento.credito = false;
                    }
                    else if (tipoMovimento.idTipoContaCliente == 2)
                    {
                        movimento.observacao = "Estorno débito Movimento Malote ECF: " + maloteMovimento.idECF;
                        // Reversing a debit books a credit.
                        pessoaConta.totalCreditos += valorRemover;
                        movimento.credito = true;
                    }
                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;

                    //busca o relacionamento para poder apagar depois
                    var relac = ObjectContext.MovimentoContaPessoa.FirstOrDefault(it => it.idMaloteMovimentos == maloteMovimento.idMaloteMovimentos);
                    // The original entry is kept but unlinked from the movement, which lets the
                    // movement be deleted. Its note gains the removal date in dd/MM/yy form.
                    if (relac != null)
                    {
                        relac.idMaloteMovimentos = null;
                        relac.observacao = relac.observacao + " (REMOVIDO " + DateTime.Now.ToString("dd/MM/yy") + ")";
                    }
                }

                             
                    //se tem flag para baixa na duplicata
                    var queryMalote = "|" + maloteMovimento.idu + "|";
                    // Only receivables carrying this movement's "|idu|" marker are touched, e.g.
                    // "|42|" for idu 42. The largest face values come first.
                    var query = ObjectContext.DuplicatasRecebimento.Include("Pessoa").Include("StatusDuplicata")
                        .Where(it => it.idPessoa == pessoaId && it.maloteMovimentosEnvolvidos.Contains(queryMalote))
                        .OrderByDescending(it => it.valor);
                    var valorResto = valorRemover;
                    foreach (var item in query)
                    {
                        if (item.total == 0)
                        {
                            item.total = item.valor;
                        }

                        // For a reversal, the amount that can be taken back from a receivable is
                        // everything paid on it.
                        var resto = item.totalPago;
                        
                        // Example with 150 to take back: X has 100 paid, so it drops to 0 and 50
                        // remains. Y has 80 paid > 50, so it drops to 30 and the loop stops.
                        if (resto > valorResto)
                        {
                            item.totalPago -= valorResto;
                            break;
                        }
                        else if (resto <= valorResto)
                        {
                            item.totalPago -= resto;
                            valorResto -= resto;                           
                        }

                        //qualquer um que providenciar essa alteracao, na duplicata tem que tratar se foi totalmente ou parcialmente a baixa
                        item.idStatusDuplicata = 0;
                        // Status 0 and a cleared payment date are set only on receivables reached
                        // after a full unwind. The one that breaks the loop keeps its status.
                        item.dataPagamento = null;

                    }

                    // Undoes the tolerance by clearing its date while keeping situation 1.
                    if (maloteMovimento.diasTolerancia != null && maloteMovimento.diasTolerancia > 0)
                    {
                        Pessoa pessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == maloteMovimento.idPessoa);
                        pessoa.idSituacao = 1;
                        pessoa.obsMotivo = "";
                        pessoa.dataUltUpdate = DateTime.Now;
                        pessoa.dataTolerancia = null;
                    }
                
            }

            // The linked expense is not deleted: situation 500 and an appended note mark it, and
            // the link stays in place.
            if (maloteMovimento.gerarDespesasVeiculos.HasValue && maloteMovimento.gerarDespesasVeiculos.Value && maloteMovimento.idDespesasVeiculos != null)
            {
                DespesasVeiculos despesa = ObjectContext.DespesasVeiculos.FirstOrDefault(it => it.idDespesasVeiculos == maloteMovimento.idDespesasVeiculos);
                if (despesa != null)
                {
                    despesa.idSituacoesItens = 500;
                    despesa.obs += "\nDespesa removida do malote movimento";
                }
                //nao precisa remover o relacionamento
            }
            

            //salva alteracoes e efetua a remocao
            var entity = ObjectContext.MaloteMovimentos.FirstOrDefault(it => it.idMaloteMovimentos == maloteMovimento.idMaloteMovimentos);
            // The movement is reloaded from this context so the instance marked for deletion is
            // the tracked one.
            if (entity != null)
            {
                ObjectContext.MaloteMovimentos.DeleteObject(entity);
            }

            if (entity != null)
            {
                // The entity is serialized after DeleteObject but before SaveChanges, while its
                // properties are still readable.
                var objSerializado = SiLibUtil.Helpers.Util.Serializar(entity);

                // The archive row keeps both ids, the serialized copy, the type label and the
                // operator, so the removal can be traced.
                var objRemovido = new ObjetosRemovidos()
                {
                    dataRemocao = DateTime.Now,
                    idObj = entity.idMaloteMovimentos,
                    iduObj = entity.idu,
                    objSerializado = objSerializado,
                    tipo = "Malote Movimento",
                    usuario = maloteMovimento.operador
                };

                //adiciona ao datacontext o objeto removido
                ObjectContext.ObjetosRemovidos.AddObject(objRemovido);
            }

            // A single save commits the reversing entry, account totals, receivable changes,
            // expense state, deletion and archive row together.
            ObjectContext.SaveChanges();
            if (entity != null) //pode nao conseguir remover de erro de reentrancy
            {
                // The notification is sent only after the save succeeds and only when the movement
                // was found in the context.
                WhatsAppLib.EnviaWhatsRemoverMovimentoMalote(entity, ObjectContext);
            }            

        }

        /// <summary>
        /// Converts an invoice item's commercial quantity into stock units using the product's unit
        /// factors; p.ProdutosBase must be loaded when p is not null.
        /// </summary>
        public static decimal ObtemQuantidadeNFeProd(ItensNFE item, Produtos p)
        {
            decimal quantCor = item.quantidadeComercial;
            // With no product the XML quantity is returned unchanged, and a note is appended to
            // the item's additional information.
            if (p == null)
            {
                item.informacoesAdicionais += " (produto nao encontrado)";
            }
            else
            {
                //o "normal" eh valores inteiros usa como esta se for acima de 1
                if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
                {
                    // The stock factor wins when it is positive and not 1: 3 boxes with factor 12
                    // become 36 units.
                    quantCor = quantCor * p.ProdutosBase.quantidadeUnidadeEstoque;
                }
                else if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada>0)//se for apenas 1 vai usar o valor do xml nao explora essa variavel se for algum valor dividira
                {
                    if (p.ProdutosBase.quantidadeUnidadeEntrada > 0)
                    {
                        // Otherwise a positive entry factor other than 1 divides, rounded to 3
                        // places: 10 with factor 3 gives 3.333. With both factors 1 or 0, the XML
                        // quantity is kept.
                        quantCor = Math.Round(quantCor / p.ProdutosBase.quantidadeUnidadeEntrada, 3);
                    }                    
                }


            }
            return quantCor;
        }

        /// <summary>
        /// Moves stock for one invoice item in either direction and writes a history row. For
        /// composite products listed for this invoice it hands each component to
        /// AlterarEstoqueNFeDivProd instead.
        /// </summary>
        private static void AlterarEstoqueNFe(NFE nFE, DadosEntities ObjectContext, bool abaterEstoque, decimal quantidade, Produtos p, string obs, ItensNFE item)
        {
            // A missing product or situation 200 returns without any stock change or history.
            if (p == null)
            {
                return;
            }//muda o codigo para nao usar mais o valor do Finalidade do IdSituacao do produto e usado o id da situacao das vendas canceladas
            else if (p.idSituacoesProduto == 200)
            {
                return;
            }
            else if (p != null && p.ProdutosBase != null && p.ProdutosBase.ProdutosINFO != null && !string.IsNullOrEmpty(p.ProdutosBase.ProdutosINFO.descricaoCurta??""))
            {
                // Any exception in the component expansion is swallowed, and control falls through
                // to adjust the product itself.
                try
                {
                    // The short description holds a list of invoice ids; the expansion applies
                    // only when this invoice's id is among them.
                    var lstIdNFe = Helpers.Util.ExtraiValoresInt(p.ProdutosBase.ProdutosINFO.descricaoCurta);
                    if (lstIdNFe.Any(it => it == nFE.idNFE))
                    {
                        var tagsIds = Helpers.Util.ExtraiValoresInt(p.ProdutosBase.ProdutosINFO.tags);
                        var quantidades = Helpers.Util.ExtraiValoresString(p.ProdutosBase.ProdutosINFO.descricaoLonga);
                        var g = 0;
                        // Component ids come from tags and their quantities from the long
                        // description, matched by position, so both lists must line up.
                        var valores = tagsIds.Select((id, i) => decimal.Parse(quantidades[i])).ToList();
                        foreach (var itemId in tagsIds)
                        {
                            var valorUnit = valores[g];
                            var pitem = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == itemId);
                            // Each component is passed its stored quantity from the list, not the
                            // item's quantity argument.
                            AlterarEstoqueNFeDivProd(nFE, ObjectContext, abaterEstoque, valorUnit, pitem, obs, item);
                            g++;
                        }
                        // After a successful expansion the parent product's own stock is left
                        // untouched.
                        return;
                    }
                }
                catch (Exception)
                {
                }

            }


            //caso a venda seja fiscal tira do estoque fiscal
            if (abaterEstoque)
            {
                //efetua log do que foi feito
                var histm = new ProdutosHistMudanca();
                // The history row is attached first and filled afterwards. The "before" snapshot
                // is taken ahead of any change to the stock fields.
                ObjectContext.ProdutosHistMudanca.AddObject(histm);
                histm.dataMudanca = DateTime.Now;
                histm.idProdutos = p.idProdutos;
                histm.idNFe = nFE.idNFE;
                histm.descricao = "ABATE ESTOQUE NFE " + nFE.chaveAcesso + obs;
                histm.usuario = nFE.operador;
                histm.estoqueAntes = p.ProdutosEstoque.estoque;
                histm.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                histm.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                histm.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                histm.estoqueReservadoQuant = 0;
                // Outgoing quantity lowers the general stock for every model.
                p.ProdutosEstoque.estoque -= quantidade;
                histm.estoque = p.ProdutosEstoque.estoque;
                histm.estoqueQuant = quantidade;

                // Only models 55 and 65 also move the fiscal stock; other models record a fiscal
                // quantity of 0.
                if (nFE.modelo == "55" || nFE.modelo == "65")
                {
                    p.ProdutosEstoque.estoqueFiscal -= quantidade;
                    histm.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    histm.estoqueFiscalQuant = quantidade;
                    histm.fiscal = true;
                }
                else
                {
                    histm.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    histm.estoqueFiscalQuant = 0;
                }

                // Reserved stock moves only when the product uses it, the invoice interacts with
                // it and a recipient id above 0 is set.
                if (p.usaEstoqueReservado && nFE.interageEstoqueReservado && nFE.idPessoaDestinatario!=null && nFE.idPessoaDestinatario>0)
                {
                    //tira do reservado                        
                    histm.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                    // On an outgoing invoice the reserved stock goes up by the same quantity. A
                    // ProdutosReservados row with incremento true records the recipient and the
                    // access key.
                    p.ProdutosEstoque.estoqueReservado += quantidade;
                    histm.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                    histm.estoqueReservadoQuant = quantidade;

                    //adiciona o control de reservado
                    var pr = new ProdutosReservados();
                    // The access key links this reservation record to the invoice.
                    pr.chaveNFE = nFE.chaveAcesso;
                    pr.data = DateTime.Now;
                    pr.idPessoa = nFE.idPessoaDestinatario.Value;
                    pr.idProdutos = p.idProdutos;
                    pr.incremento = true;
                    pr.quantidade = quantidade;
                    ObjectContext.ProdutosReservados.AddObject(pr);


                }


            }
            else//incrementa no estoque
            {
                //efetua log do que foi feito
                var histm = new ProdutosHistMudanca();
                ObjectContext.ProdutosHistMudanca.AddObject(histm);
                histm.dataMudanca = DateTime.Now;
                histm.idProdutos = p.idProdutos;
                histm.idNFe = nFE.idNFE;
                histm.descricao = "INCREMENTA ESTOQUE NFE " + nFE.chaveAcesso + obs;
                histm.usuario = nFE.operador;
                histm.estoqueAntes = p.ProdutosEstoque.estoque;
                histm.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                histm.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                histm.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                histm.estoqueReservadoQuant = 0;
                // Average cost is worked out before the stock goes up, since CustoMedioNovo adds
                // the entry's quantity to the stock itself.
                p.valorCustoMedio = CustoMedioNovo(item, p);
                p.ProdutosEstoque.estoque += quantidade;
                histm.estoque = p.ProdutosEstoque.estoque;
                histm.estoqueQuant = quantidade;
                // Same fiscal rule as the outgoing branch, with the fiscal stock increased
                // instead.
                if (nFE.modelo == "55" || nFE.modelo == "65")
                {
                    p.ProdutosEstoque.estoqueFiscal += quantidade;
                    histm.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    histm.estoqueFiscalQuant = quantidade;
                    histm.fiscal = true;
                }
                else
                {
                    histm.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    histm.estoqueFiscalQuant = 0;
                }

                // Same reservation conditions as the outgoing branch.
                if (p.usaEstoqueReservado && nFE.interageEstoqueReservado && nFE.idPessoaDestinatario != null && nFE.idPessoaDestinatario > 0)
                {
                    //devolve reservado
                    histm.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                    // On an incoming invoice the reserved stock goes down, and the
                    // ProdutosReservados row has incremento false.
                    p.ProdutosEstoque.estoqueReservado -= quantidade;
                    histm.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                    histm.estoqueReservadoQuant = quantidade;

                    //adiciona o control de reservado
                    var pr = new ProdutosReservados();
                    pr.chaveNFE = nFE.chaveAcesso;
                    pr.data = DateTime.Now;
                    pr.idPessoa = nFE.idPessoaDestinatario.Value;
                    pr.idProdutos = p.idProdutos;
                    pr.incremento = false;
                    pr.quantidade = quantidade;
                    ObjectContext.ProdutosReservados.AddObject(pr);

                }
            }
                                    
          }
      }
}
