/*
 * Builds a return record (Devolucoes) from a service order whose products are all entries, and
 * prepares generic service orders for insert and update in the Entity Framework context passed in.
 * The insert path marks the order as added and reads the default ParametrosGerais row. It then
 * shifts dates, uses up reserved stock for outgoing products and hands each of them to EstoqueLib.
 * Next it assigns a requisition number and checks payments, gathering every problem into one
 * ValidationException. Insert and update then both recount photos, rebuild the system-generated
 * participant list and call FinalizaOSGenerica, in that order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Web.Security;
using DraleRio.Models;
using System.Web;
using System.Xml.XPath;
using System.Net.Http;

namespace SiLib
{
    public partial class OrdemServicoLib
    {

        /// <summary>
        /// Builds a return only when the order has at least one entry product and no non-entry
        /// product. An empty product list fails the first Any, so nothing is created.
        /// </summary>
        public static void GeraDevolucaoOSCreditoCliente(OrdemServico os, DadosEntities ObjectContext)
        {
            if (os.ProdutosOrdemServico.Any(it => it.entrada) && !os.ProdutosOrdemServico.Any(it => !it.entrada))
            {
                var devolucao = new Devolucoes();
                devolucao.idTipoDevolucoes = 1;
                devolucao.idSituacoesItens = 1;
                devolucao.data = DateTime.Now;
                // The identifier is the current time in the order year, month, day, four digits of
                // fractional seconds, seconds, minutes, hours, which gives 16 digits.
                devolucao.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
                if (os.idDestinatario.HasValue)
                    devolucao.idCliente = os.idDestinatario.Value;
                if (os.idVendedor.HasValue)
                    devolucao.idFuncionario = os.idVendedor.Value;
                // A positive idOrdemServico means the order already has a database key, which is
                // used in the note. Otherwise the order's idu identifies it.
                if (os.idOrdemServico > 0)
                    devolucao.observacao = "GERADO DA O.S. " + os.idOrdemServico;
                else
                    devolucao.observacao = "GERADO DA O.S. " + os.idu;
               

                // Every product reaching this loop is an entry, since the outer condition excludes
                // orders with any non-entry product. Each one becomes one return line.
                foreach (var item in os.ProdutosOrdemServico.Where(it => it.entrada))
                {
                    DevolucoesProdutos itemDev = new DevolucoesProdutos();
                    itemDev.acrescimo = 0;
                    itemDev.desconto = 0;

                    // Product data comes from the database, with ProdutosBase loaded for code and
                    // description. When no product matches, the line is still added, carrying only
                    // the zeroed adjustments.
                    var found = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item.idProdutos);
                    if (found != null)
                    {
                        itemDev.idProdutos = item.idProdutos;
                        itemDev.codigoProduto = found.ProdutosBase.codigo;
                        itemDev.descricaoProduto = found.ProdutosBase.descricao;
                        itemDev.custoUnitario = found.valorCusto;
                        // Cost is the catalogue cost times the quantity returned. For example,
                        // 2.50 × 4 gives 10.00.
                        itemDev.valorCusto = itemDev.custoUnitario * item.quantidade;
                        itemDev.quantidade = item.quantidade;
                        itemDev.valorUnit = item.valorUnitario;
                        // Both the net value and the gross value take the order line's total
                        // unchanged.
                        itemDev.valor = item.valorTotal;
                        itemDev.valorBruto = item.valorTotal;
                    }

                    devolucao.DevolucoesProdutos.Add(itemDev);
                }                
                decimal subtotal;
                decimal totalLiquido;
                decimal totalCusto;
                subtotal = 0;
                totalLiquido = 0;
                totalCusto = 0;
                // Because every line has acrescimo and desconto set to 0, totalLiquido equals
                // subtotal. For example, lines of 30 and 20 give 50 for both.
                subtotal = devolucao.DevolucoesProdutos.Sum(it => it.valorBruto);
                totalLiquido = devolucao.DevolucoesProdutos.Sum(it => it.valorBruto + it.acrescimo - it.desconto);
                totalCusto = devolucao.DevolucoesProdutos.Sum(it => it.valorCusto);
                devolucao.totalCusto = totalCusto;
                devolucao.totalLiquido = totalLiquido;
                devolucao.subtotal = subtotal;

                // The key is read right after AddObject, so os.idDevolucoes receives whatever key
                // value the new entity holds at that moment.
                ObjectContext.Devolucoes.AddObject(devolucao);
                os.idDevolucoes = devolucao.idDevolucoes;
                // Stock is adjusted from the finished return, after all lines and totals have been
                // set.
                EstoqueLib.AtualizaEstoqueDevolucoes(devolucao, ObjectContext, false);
            }
        }

        /// <summary>
        /// Prepares a new generic order inside the context. Validation errors throw a
        /// ValidationException, and any stock, log and reservation objects already added to the
        /// context stay there.
        /// </summary>
        public static void InsertOrdemServicoGenerica(OrdemServicoGenerica ordemServicoGenerica, DadosEntities ObjectContext)
        {
            // An order the context already tracks has its state switched to Added. A detached one
            // is attached through AddObject.
            if (ordemServicoGenerica.EntityState != System.Data.EntityState.Detached)
            {
                ObjectContext.ObjectStateManager.ChangeObjectState(ordemServicoGenerica, EntityState.Added);
            }
            else {
                ObjectContext.OrdemServicoGenerica.AddObject(ordemServicoGenerica);
            }
           
            // Without a default parameters row, reserved stock is used and outraOSGenerica stays
            // false.
            bool usaEstoqueReservado = true;
            var outraOSGenerica = false;
            ParametrosGerais param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (param != null)
            {
                usaEstoqueReservado = param.usaEstoqueReservadoOSGenerica;
                outraOSGenerica = param.outraOSGenerica;
            }
            
            // Each date that has a value is moved by horarioVerao hours. For example, −1 turns
            // 10:00 into 09:00. UpdateOrdemServicoGenerica applies no such shift.
            if(param != null && param.horarioVerao != 0){
                if(ordemServicoGenerica.dataAbertura.HasValue)
                    ordemServicoGenerica.dataAbertura = ordemServicoGenerica.dataAbertura.Value.AddHours(param.horarioVerao);
                
                if(ordemServicoGenerica.dataConcluido.HasValue)
                    ordemServicoGenerica.dataConcluido = ordemServicoGenerica.dataConcluido.Value.AddHours(param.horarioVerao);
                
                if(ordemServicoGenerica.dataEntregue.HasValue)
                    ordemServicoGenerica.dataEntregue = ordemServicoGenerica.dataEntregue.Value.AddHours(param.horarioVerao);
            }
            
            var msg = "";
            int? requisicao = null;

            // Stock handling and the requisition number assigned inside the loop happen only when
            // the order has a recipient.
            if (ordemServicoGenerica.idDestinatario != null)
            {

                // Only outgoing products (entrada false) consume stock.
                foreach (var itemProd in ordemServicoGenerica.ProdutosOrdemServicoGenerica.Where(it => !it.entrada))
                {
                    if (usaEstoqueReservado)
                    {
                        var found2 = ObjectContext.Produtos.Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == itemProd.idProdutos);
                        if (found2 != null && found2.usaEstoqueReservado)
                        {
                            // Total quantity currently reserved for this product for this
                            // recipient.
                            var totalReservado = ObtemReservadosByCliProdGenerica(itemProd.idProdutos, ordemServicoGenerica.idDestinatario.Value, ObjectContext);

                            // This query always includes the current line itself. diferenca
                            // therefore ends up as the quantity on the order's other lines for the
                            // same product.
                            var qnt1 = ordemServicoGenerica.ProdutosOrdemServicoGenerica.Where(it => it.idProdutos == itemProd.idProdutos);
                            var diferenca = 0 - itemProd.quantidade;
                            if (qnt1 != null && qnt1.Count() > 0)
                            {
                                diferenca = diferenca + qnt1.Sum(it => it.quantidade);
                            }

                            // Reserved quantity left after the other lines of this product.
                            // Example: 10 reserved and lines of 3 and 4 give diferenca 4 for the
                            // 3-unit line, a balance of 6, and 6 − 3 = 3, which passes.
                            var saldoReservado = totalReservado - diferenca;

                            // A failed check only appends to msg. Checking carries on for the
                            // remaining products, and the collected messages are thrown together
                            // later.
                            if ((saldoReservado - itemProd.quantidade) < 0)
                            {
                                msg = msg + "- Quantidade de produtos superior ao estoque reservado para esta pessoa\n" + "Produto: " + itemProd.codigoProduto + " - " + itemProd.descricaoProduto + "\nReservado: " + totalReservado.ToString("f3") + "\n\n";
                            }
                            else
                            {

                                #region Produto Reservado

                                if (found2 != null && found2.usaEstoqueReservado)
                                {
                                    // Appends a trace to the order's action log: timestamp,
                                    // reserved stock before the change, quantity and product id.
                                    ordemServicoGenerica.logAcoes = ordemServicoGenerica.logAcoes + "[" + DateTime.Now.ToString("dd/MM HH:mm") + " (" + found2.ProdutosEstoque.estoqueReservado + ")(" + itemProd.quantidade + ") " + found2.idProdutos + "]";
                                    // The history record keeps estoque and estoqueFiscal
                                    // unchanged, with 0 as the change amount.
                                    // estoqueReservadoAntes must be read before the subtraction
                                    // below.
                                    var log = new ProdutosHistMudanca();
                                    ObjectContext.ProdutosHistMudanca.AddObject(log);
                                    log.dataMudanca = DateTime.Now;
                                    log.idProdutos = found2.idProdutos;
                                    log.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                                    log.iduOrdemServicoGenerica = ordemServicoGenerica.idu;
                                    log.descricao = "ABATE ESTOQUE RESERVADO O.S. Genérica " + ordemServicoGenerica.idu;
                                    log.usuario = ordemServicoGenerica.operador;
                                    log.estoqueAntes = found2.ProdutosEstoque.estoque;
                                    log.estoque = found2.ProdutosEstoque.estoque;
                                    log.estoqueQuant = 0;
                                    log.estoqueReservadoAntes = found2.ProdutosEstoque.estoqueReservado;
                                    // Lowers the product's reserved stock by the line quantity.
                                    // For example, 10 − 3 leaves 7, and the log records before 10,
                                    // after 7, amount 3.
                                    found2.ProdutosEstoque.estoqueReservado = found2.ProdutosEstoque.estoqueReservado - itemProd.quantidade;
                                    log.estoqueReservado = found2.ProdutosEstoque.estoqueReservado;
                                    log.estoqueReservadoQuant = itemProd.quantidade;
                                    log.estoqueFiscalAntes = found2.ProdutosEstoque.estoqueFiscal;
                                    log.estoqueFiscal = found2.ProdutosEstoque.estoqueFiscal;
                                    log.estoqueFiscalQuant = 0;

                                    // Records the consumption against the recipient as a
                                    // non-increment reservation movement for this order.
                                    var reservado = new ProdutosReservados();
                                    reservado.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                                    reservado.data = DateTime.Now;
                                    reservado.idPessoa = ordemServicoGenerica.idDestinatario.Value;
                                    reservado.idProdutos = itemProd.idProdutos;
                                    reservado.incremento = false;
                                    reservado.quantidade = itemProd.quantidade;
                                    ObjectContext.ProdutosReservados.AddObject(reservado);
                                }
                                else if (!found2.usaEstoqueReservado)
                                {
                                    if (found2.ProdutosBase != null)
                                    {
                                        msg = msg + "O seguinte produto não usa estoque reservado" + "\n" +
                                              found2.ProdutosBase.codigo + " - " + found2.ProdutosBase.descricao;
                                    }
                                    else
                                        msg = msg + "O produto não usa estoque reservado";
                                }

                                #endregion
                            }

                            // Set for every product that uses reserved stock, whether or not the
                            // balance check passed. A failed check still ends in the exception
                            // below.
                            itemProd.geradoEstoqueReservado = true;
                        }
                    }
                    // Every outgoing product goes through EstoqueLib, which returns msg, possibly
                    // with more error text added.
                    msg = EstoqueLib.AtualizarEstoqueInsertOSGenerica(ordemServicoGenerica, ObjectContext, outraOSGenerica, msg, itemProd);

                    // The requisition number is assigned once, at the first outgoing product, as
                    // the highest existing idRequisicao plus 1. An empty or all-null column gives
                    // 0, then 1.
                    if (requisicao == null)
                    {
                        requisicao = ObjectContext.OrdemServicoGenerica.Max(it => it.idRequisicao) ?? 0;
                        requisicao = requisicao + 1;
                        ordemServicoGenerica.idRequisicao = requisicao;
                    }          
                }
                
            }

            //Requisição
            if (param != null)
            {
                // With pre-sale conversion enabled, an order that got no number above still
                // receives one the same way. This includes orders with no recipient or no outgoing
                // products.
                if (param.converteOSGenericaPreVenda)
                {
                    if (requisicao == null)
                    {
                        requisicao = ObjectContext.OrdemServicoGenerica.Max(it => it.idRequisicao) ?? 0;
                        requisicao = requisicao + 1;
                        ordemServicoGenerica.idRequisicao = requisicao;
                    }   
                }
            }

             // The sum of payments may not exceed the order value.
             if (ordemServicoGenerica.PagamentoOrdemServicoGenerica.Count > 0)
            {
                var totalPagamentos = ordemServicoGenerica.PagamentoOrdemServicoGenerica.Sum(it => it.valor);
                if (totalPagamentos > ordemServicoGenerica.valor)
                {
                    msg = msg + "Total pago precisa ser menor ou igual ao valor total da ordem serviço";
                }
            }

            // All messages gathered above, from reserved stock, EstoqueLib and payments, are
            // reported in one exception. Participants and finalization are then skipped.
            if (!string.IsNullOrEmpty(msg))
            {
                throw new ValidationException("Erro ao incluir a O.S. Genérica\n" + msg);
            }

            var totPagamento = ordemServicoGenerica.PagamentoOrdemServicoGenerica.Sum(it => it.valor);

            // Partial payment means something was paid but less than the value. With a value of
            // 100, a payment of 40 sets true, while 0 or 100 sets false.
            if (totPagamento < ordemServicoGenerica.valor && totPagamento != 0)
            {
                ordemServicoGenerica.pagamentoParcial = true;
            }
            else
            {
                ordemServicoGenerica.pagamentoParcial = false;
            }

            // The photo count is reset, then recounted from ImagensOS rows linked by the order's
            // idu.
            ordemServicoGenerica.numeroFotos = 0;
            if (ObjectContext.ImagensOS.Any(it => it.iduOSGenerica == ordemServicoGenerica.idu))
            {
                ordemServicoGenerica.numeroFotos = ObjectContext.ImagensOS.Count(it => it.iduOSGenerica == ordemServicoGenerica.idu);
            }

            // Participants are rebuilt before FinalizaOSGenerica runs.
            AdicionaPessoasParticipou(ordemServicoGenerica, ObjectContext);
            FinalizaOSGenerica(ordemServicoGenerica, ObjectContext);
        }
        /// <summary>
        /// Applies to an edited order the same payment check, photo count, participant rebuild and
        /// finalization as insert. It does no date shift, stock handling or requisition numbering.
        /// </summary>
        public static void UpdateOrdemServicoGenerica(OrdemServicoGenerica currentOrdemServicoGenerica, DadosEntities ObjectContext)
        {
            var param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

            var msg = "";

            var outraOSGenerica = false;
            if (param != null)
            {
                outraOSGenerica = param.outraOSGenerica;
            }

            if (currentOrdemServicoGenerica.PagamentoOrdemServicoGenerica.Count > 0)
            {
                var totalPagamentos = currentOrdemServicoGenerica.PagamentoOrdemServicoGenerica.Sum(it => it.valor);
                if (totalPagamentos > currentOrdemServicoGenerica.valor)
                {
                    msg = msg + "Total pago precisa ser menor ou igual ao valor total da ordem serviço";
                }
            }

            // Any payment error stops the update before the photo count, participants and
            // finalization.
            if (!string.IsNullOrEmpty(msg))
            {
                throw new ValidationException("Erro ao alterar a O.S. Genérica\n" + msg);
            }

            currentOrdemServicoGenerica.numeroFotos = 0;
            if (ObjectContext.ImagensOS.Any(it => it.iduOSGenerica == currentOrdemServicoGenerica.idu))
            {
                currentOrdemServicoGenerica.numeroFotos = ObjectContext.ImagensOS.Count(it => it.iduOSGenerica == currentOrdemServicoGenerica.idu);
            }

            AdicionaPessoasParticipou(currentOrdemServicoGenerica, ObjectContext);
            FinalizaOSGenerica(currentOrdemServicoGenerica, ObjectContext);
        }

        /// <summary>
        /// Removes every participant marked auto, then re-adds system entries for the receiver, the
        /// initial analyst, the seller and each solution's analyst. A person is added only if not
        /// already in the collection and only if linked to a Funcionarios record.
        /// </summary>
        private static void AdicionaPessoasParticipou(OrdemServicoGenerica ordemServicoGenerica, DadosEntities ObjectContext)
        {
            // The list is copied first, because deleting entries changes the collection while it
            // is being walked.
            var lista = ordemServicoGenerica.PessoasOrdemServicoGenerica.Where(it => it.auto).ToList();
            foreach (var entidade in lista)
            {
                // A detached entry cannot be deleted directly. The tracked row with the same key
                // is looked up and deleted instead.
                if (entidade.EntityState == EntityState.Detached)
                {
                    var pessoaOS = ObjectContext.PessoasOrdemServicoGenerica.FirstOrDefault(it => it.idPessoasOrdemServicoGenerica == entidade.idPessoasOrdemServicoGenerica);
                    ObjectContext.PessoasOrdemServicoGenerica.DeleteObject(pessoaOS);
                }
                else {
                    ObjectContext.PessoasOrdemServicoGenerica.DeleteObject(entidade);
                }
             }

            if (ordemServicoGenerica.idPessoaRecebeu.HasValue)
            {
                // Skips people already listed, such as manually added participants, so nobody
                // appears twice.
                if (!ordemServicoGenerica.PessoasOrdemServicoGenerica.Any(it => it.idPessoa == ordemServicoGenerica.idPessoaRecebeu))
                {
                    var pessoa = ObjectContext.Pessoa.Include("Funcionarios").Include("Funcionarios.Setores").FirstOrDefault(it => it.idPessoa == ordemServicoGenerica.idPessoaRecebeu);
                    if (pessoa != null && pessoa.Funcionarios != null)
                    {
                        var pessoaOS = new PessoasOrdemServicoGenerica();
                        pessoaOS.auto = true;
                        pessoaOS.idPessoa = pessoa.idPessoa;
                        pessoaOS.naoParticipou = false;
                        pessoaOS.nome = pessoa.nome;
                        pessoaOS.obs = "gerado pelo sistema (recebeu)";
                        pessoaOS.usuario = "sistema";
                        // Sector name and percentage are filled only when the employee has a
                        // sector.
                        if (pessoa.Funcionarios.Setores != null)
                        {
                            pessoaOS.setor = pessoa.Funcionarios.Setores.descricao;
                            pessoaOS.percentual = pessoa.Funcionarios.Setores.porcentagem;
                        }
                        ordemServicoGenerica.PessoasOrdemServicoGenerica.Add(pessoaOS);
                    }
                }
            }
            // Checks run in order: receiver, initial analyst, seller, solutions. If one person
            // fills several roles, the first role's note is the one kept.
            if (ordemServicoGenerica.idAnalistaInicial.HasValue)
            {
                if (!ordemServicoGenerica.PessoasOrdemServicoGenerica.Any(it => it.idPessoa == ordemServicoGenerica.idAnalistaInicial))
                {
                    var pessoa = ObjectContext.Pessoa.Include("Funcionarios").Include("Funcionarios.Setores").FirstOrDefault(it => it.idPessoa == ordemServicoGenerica.idAnalistaInicial);
                    if (pessoa != null && pessoa.Funcionarios != null)
                    {
                        var pessoaOS = new PessoasOrdemServicoGenerica();
                        pessoaOS.auto = true;
                        pessoaOS.idPessoa = pessoa.idPessoa;
                        pessoaOS.naoParticipou = false;
                        pessoaOS.nome = pessoa.nome;
                        pessoaOS.obs = "gerado pelo sistema (analista inicial)";
                        pessoaOS.usuario = "sistema";
                        if (pessoa.Funcionarios.Setores != null)
                        {
                            pessoaOS.setor = pessoa.Funcionarios.Setores.descricao;
                            pessoaOS.percentual = pessoa.Funcionarios.Setores.porcentagem;
                        }
                        ordemServicoGenerica.PessoasOrdemServicoGenerica.Add(pessoaOS);
                    }
                }
            }
            if (ordemServicoGenerica.idVendedor.HasValue)
            {
                if (!ordemServicoGenerica.PessoasOrdemServicoGenerica.Any(it => it.idPessoa == ordemServicoGenerica.idVendedor))
                {
                    var pessoa = ObjectContext.Pessoa.Include("Funcionarios").Include("Funcionarios.Setores").FirstOrDefault(it => it.idPessoa == ordemServicoGenerica.idVendedor);
                    if (pessoa != null && pessoa.Funcionarios != null)
                    {
                        var pessoaOS = new PessoasOrdemServicoGenerica();
                        pessoaOS.auto = true;
                        pessoaOS.idPessoa = pessoa.idPessoa;
                        pessoaOS.naoParticipou = false;
                        pessoaOS.nome = pessoa.nome;
                        pessoaOS.obs = "gerado pelo sistema (vendedor)";
                        pessoaOS.usuario = "sistema";
                        if (pessoa.Funcionarios.Setores != null)
                        {
                            pessoaOS.setor = pessoa.Funcionarios.Setores.descricao;
                            pessoaOS.percentual = pessoa.Funcionarios.Setores.porcentagem;
                        }
                        ordemServicoGenerica.PessoasOrdemServicoGenerica.Add(pessoaOS);
                    }
                }
            }
            // Add analistas
            foreach (var item in ordemServicoGenerica.SolucoesOrdemServicoGenerica )
            {
                if (!ordemServicoGenerica.PessoasOrdemServicoGenerica.Any(it => it.idPessoa == item.idAnalista))
                {
                    var pessoa = ObjectContext.Pessoa.Include("Funcionarios").Include("Funcionarios.Setores").FirstOrDefault(it => it.idPessoa == item.idAnalista);
                    if (pessoa != null && pessoa.Funcionarios != null)
                    {
                        var pessoaOS = new PessoasOrdemServicoGenerica();
                        pessoaOS.auto = true;
                        pessoaOS.idPessoa = pessoa.idPessoa;
                        pessoaOS.naoParticipou = false;
                        pessoaOS.nome = pessoa.nome;
                        pessoaOS.obs = "gerado pelo sistema (solução)";
                        pessoaOS.usuario = "sistema";
                        if (pessoa.Funcionarios.Setores != null)
                        {
                            pessoaOS.setor = pessoa.Funcionarios.Setores.descricao;
                            pessoaOS.percentual = pessoa.Funcionarios.Setores.porcentagem;
                        }
                        ordemServicoGenerica.PessoasOrdemServicoGenerica.Add(pessoaOS);
                    }
                }
            }
        }
    }
}
