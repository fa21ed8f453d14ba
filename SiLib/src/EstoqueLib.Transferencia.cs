/*
 * Closes a stock transfer between two synchronized companies and records the stock movements on
 * both sides. It also lowers a product's stock for a generic service order. ProcessoTransferencia
 * reads the transfer identified by the class's idTransferencia. Through stringContexto or the
 * default connection, it sets finalized to false, then does the real work inside one
 * TransactionScope: it finalizes the record, opens contexts on the origin and destination
 * connection strings, lowers origin stock and, unless the destination imports the note itself,
 * builds an entry transfer and raises destination stock. Errors are written back onto the
 * transfer, sent by e-mail or logged to LogErrosAlertas. AtualizarEstoqueInsertOSGenerica only
 * changes tracked entities; its caller must call SaveChanges.
 */
using Newtonsoft.Json.Linq;
using DraleRio.Models;
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Web.Security;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.Net.NetworkInformation;

namespace SiLib
{
    public partial class EstoqueLib
    {
        /// <summary>
        /// Takes no arguments and reads the instance fields stringContexto and idTransferencia. It
        /// returns early when the transfer does not exist. Every failure after the pre-sync is
        /// caught inside, so no exception reaches the caller.
        /// </summary>
        public void ProcessoTransferencia()
        {
            // The first context is kept for the whole method, because the catch block uses it to
            // store the error message on the transfer loaded through it.
            DadosEntities ObjectContext;
            if (stringContexto != null)
            {
                // With an explicit connection string, the thread pauses between 100 and 799
                // milliseconds before continuing, since Random.Next excludes the upper bound.
                ObjectContext = new DadosEntities(stringContexto);
                Random rand = new Random();
                int t = rand.Next(100, 800);
                System.Threading.Thread.Sleep(t);
            }
            else
                ObjectContext = new DadosEntities();

            Transferencias transferenciasAjuda = ObjectContext.Transferencias.FirstOrDefault(it => it.idTransferencias == idTransferencia);
            if (transferenciasAjuda == null)
                return;
            // Saved at once, outside the transaction scope, so the transfer stays marked as not
            // finalized if the transactional part below rolls back.
            transferenciasAjuda.finalizada = false;
            ObjectContext.SaveChanges();

            // This context always uses the default connection, whatever stringContexto holds.
            DadosEntities ObjectContextAx = new DadosEntities();

            // Although the variable is named for the origin, the lookup uses idEmpresaSincDestino,
            // so the flag read on the next line belongs to the destination company.
            EmpresaSinc eOrigem = ObjectContextAx.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == transferenciasAjuda.idEmpresaSincDestino);
            // When true, the destination is expected to import the note itself. The method then
            // only lowers origin stock, and it neither creates destination items nor changes
            // destination products.
            bool amarrarProdPeloPdv = eOrigem.importarNotaDestino;

            if (!amarrarProdPeloPdv)
            {
                // Runs only in the normal mode and only when the transfer has items. The distinct
                // product ids are synchronized from origin to destination before any stock is
                // moved, so the product-code lookups further down can find them.
                if (transferenciasAjuda.ItensTransferencia.Count() > 0)
                {
                    var idsProd = transferenciasAjuda.ItensTransferencia.Select(it => it.idProdutos).Distinct().ToList();

                    SincLib prod = new SincLib();
                    prod.SincProdutos(transferenciasAjuda.idEmpresaSincOrigem, transferenciasAjuda.idEmpresaSincDestino,
                            ObjectContext, idsProd, null, null, null, false);
                }
            }
            
            try
            {
                // Gives the scope a one-hour timeout, so a long item loop is not cut off by the
                // default transaction timeout.
                TimeSpan t = new TimeSpan(1, 0, 0);
                // Work enlisted in this scope is committed only if Complete is reached. Any
                // exception, or the early return below, disposes the scope without committing.
                using (var transactionScope = new TransactionScope(TransactionScopeOption.Required, t))
                {
                    DadosEntities ObjectContextAux = null;
                    if (stringContexto != null)
                    {
                        ObjectContextAux = new DadosEntities(stringContexto);
                    }
                    else
                        ObjectContextAux = new DadosEntities();

                    // Reloaded in a separate context, with the items eagerly included, so that the
                    // finalization below takes part in the transaction.
                    Transferencias transferencias = ObjectContextAux.Transferencias.Include("ItensTransferencia").FirstOrDefault(it => it.idTransferencias == idTransferencia);
                    if (transferencias == null)
                        return;

                    // Totals are recomputed only when no positive cost total is stored yet. Each
                    // line is rounded to two places, for example 3 × 1.333 = 3.999, which becomes
                    // 4.00, and the transfer totals are the sum of the rounded lines.
                    if (transferencias.totalCusto <= 0)
                    {
                        decimal total = 0;
                        decimal totalCusto = 0;

                        foreach (var item in transferencias.ItensTransferencia)
                        {
                            item.valorTotal = Decimal.Round(item.valorUnitario * item.quantidade, 2);
                            total += item.valorTotal;
                            item.custoTotal = Decimal.Round(item.custoUnitario * item.quantidade, 2);
                            totalCusto += item.custoTotal;
                        }

                        transferencias.totalCusto = totalCusto;
                        transferencias.total = total;
                    }
                    // The close date and the finalized flag are set here, but they are kept only
                    // if the whole scope completes.
                    transferencias.dataFechamento = DateTime.Now;
                    transferencias.finalizada = true;

                    ObjectContextAux.SaveChanges();

                    // Problems with both companies are collected before throwing, so one
                    // ValidationException reports every missing company or connection string at
                    // once.
                    string msgErro = "";

                    EmpresaSinc eO = ObjectContextAux.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == transferencias.idEmpresaSincOrigem);
                    EmpresaSinc eD = ObjectContextAux.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == transferencias.idEmpresaSincDestino);

                    if (eO == null)
                        msgErro += "Empresa de origem definida não localizada\n";
                    else if (String.IsNullOrEmpty(eO.stringConexao))
                        msgErro += "Parametros de conexão não definidos para empresa de origem\n";

                    if (eD == null)
                        msgErro += "Empresa de destino definida não localizada\n";
                    else if (String.IsNullOrEmpty(eD.stringConexao))
                        msgErro += "Parametros de conexão não definidos para empresa de destino\n";

                    if (!String.IsNullOrEmpty(msgErro))
                        throw new ValidationException(msgErro);

                    // The origin and destination contexts are built with the default constructor
                    // and then switched to each company's own connection string, read from the
                    // EmpresaSinc record.
                    DadosEntities ObjectContextOrigem = new DadosEntities();
                    ObjectContextOrigem.Connection.ConnectionString = eO.stringConexao;

                    DadosEntities ObjectContextDestino = new DadosEntities();
                    ObjectContextDestino.Connection.ConnectionString = eD.stringConexao;

                    // The entry transfer created on the destination side is already finalized and
                    // flagged as an entry. It carries the same idu, company ids and price flag as
                    // the source transfer.
                    Transferencias tDest = new Transferencias();
                    ObjectContextDestino.Transferencias.AddObject(tDest);

                    tDest.idSituacoesItens = 1;

                    tDest.dataAbertura = DateTime.Now;
                    tDest.dataFechamento = DateTime.Now;
                    tDest.observacao = "Entrada gerada pelo sistema";
                    tDest.finalizada = true;
                    tDest.entrada = true;
                    tDest.idu = transferencias.idu;
                    tDest.idEmpresaSincOrigem = transferencias.idEmpresaSincOrigem;
                    tDest.idEmpresaSincDestino = transferencias.idEmpresaSincDestino;
                    tDest.naoAlterarPrecoDestino = transferencias.naoAlterarPrecoDestino;
                    decimal tCusto = 0;
                    decimal tTotal = 0;

                    

                    // Each item is processed against the origin and destination databases. The
                    // destination context is saved at the end of every pass, so destination
                    // changes reach the database one item at a time.
                    foreach (ItensTransferencia item in transferencias.ItensTransferencia)
                    {
                        // The item's idProdutos is resolved in the origin database, with supplier,
                        // stock, tax and classification data eagerly loaded.
                        Produtos pOrigem = ObjectContextOrigem.Produtos.Include("ProdutosBase.Fornecedores")
                                                .Include("ProdutosBase.Fornecedores.Pessoa")
                                                .Include("ProdutosBase.Fornecedores.Pessoa.PessoaFisica")
                                                .Include("ProdutosBase.Fornecedores.Pessoa.PessoaJuridica")
                                                .Include("ProdutosBase")
                                                .Include("ProdutosEstoque")
                                                .Include("ProdutosBase.ProdutosVideos")
                                                .Include("ProdutosBase.ProdutosINFO")
                                                .Include("Departamentos")
                                                .Include("Categorias")
                                                .Include("ProdutosICMS")
                                                .Include("ProdutosISSQN")
                                                .Include("ProdutosFornecedorIPI")
                                                .Include("ProdutosIPI")
                                                .Include("ProdutosBase.UnidadeMedida")
                                                .Include("SituacoesProdutos")
                                    .FirstOrDefault(it => it.idProdutos == item.idProdutos);

                        // The supplier document is the CPF when the origin supplier is a person
                        // with a positive CPF. Otherwise it is the CNPJ when that is positive.
                        // Otherwise it stays 0.
                        long docFornecedor = 0;

                        if (pOrigem.ProdutosBase != null && pOrigem.ProdutosBase.Fornecedores != null &&
                            pOrigem.ProdutosBase.Fornecedores.Pessoa != null && pOrigem.ProdutosBase.Fornecedores.Pessoa.PessoaFisica != null
                            && pOrigem.ProdutosBase.Fornecedores.Pessoa.PessoaFisica.cpf > 0)
                            docFornecedor = pOrigem.ProdutosBase.Fornecedores.Pessoa.PessoaFisica.cpf;
                        else if (pOrigem.ProdutosBase != null && pOrigem.ProdutosBase.Fornecedores != null &&
                            pOrigem.ProdutosBase.Fornecedores.Pessoa != null && pOrigem.ProdutosBase.Fornecedores.Pessoa.PessoaJuridica != null
                            && pOrigem.ProdutosBase.Fornecedores.Pessoa.PessoaJuridica.cnpj > 0)
                            docFornecedor = pOrigem.ProdutosBase.Fornecedores.Pessoa.PessoaJuridica.cnpj;

                        // Finds the destination supplier whose CPF or CNPJ equals that document.
                        // The result is used only in the normal mode below.
                        Fornecedores f = ObjectContextDestino.Fornecedores.FirstOrDefault(it => it.Pessoa != null &&
                                ((it.Pessoa.PessoaFisica != null && it.Pessoa.PessoaFisica.cpf == docFornecedor) ||
                                (it.Pessoa.PessoaJuridica != null && it.Pessoa.PessoaJuridica.cnpj == docFornecedor)));

                        Produtos pDestino = null;
                        // In the normal mode a matching supplier and a destination product with
                        // the same ProdutosBase.codigo are both required, and each missing one
                        // aborts the whole transfer with a descriptive ValidationException.
                        if (!amarrarProdPeloPdv)
                        {
                            if (f == null)
                                throw new ValidationException("Fornecedor não localizado no destino\nNOME:" + pOrigem.ProdutosBase.Fornecedores.Pessoa.nome + "\nDOC: " + docFornecedor);

                            pDestino = ObjectContextDestino.Produtos.Include("ProdutosBase")
                                                .Include("ProdutosEstoque")
                                .FirstOrDefault(it => it.ProdutosBase.codigo == pOrigem.ProdutosBase.codigo);
                            if (pDestino == null)
                            {
                                throw new ValidationException("Produto não localizado no destino\nCÓDIGO PRODUTO:" +
                                    pOrigem.ProdutosBase.codigo + "\nDESCRIÇÃO PRODUTO:" + pOrigem.ProdutosBase.descricao + "\nFORNECEDOR:" +
                                    pOrigem.ProdutosBase.Fornecedores.Pessoa.nome + "\nCÓD NO FORNECEDOR:" + pOrigem.ProdutosBase.codigoFornecedor +
                                    "\nDESC. NO FORNECEDOR:" + pOrigem.ProdutosBase.descricao);
                            }

                            // The destination description is overwritten with the origin's
                            // whenever they differ.
                            if (pOrigem.ProdutosBase.descricao != pDestino.ProdutosBase.descricao)
                                pDestino.ProdutosBase.descricao = pOrigem.ProdutosBase.descricao;


                            // The destination line copies the quantity and user from the source
                            // item, but its unit cost and sale price come from the origin
                            // product's current values, not from the source item.
                            ItensTransferencia itemDest = new ItensTransferencia();

                            tDest.ItensTransferencia.Add(itemDest);
                            itemDest.idProdutos = pDestino.idProdutos;

                            itemDest.quantidade = item.quantidade;
                            itemDest.custoUnitario = pOrigem.valorCusto;
                            itemDest.valorUnitario = pOrigem.valorVenda;
                            itemDest.usuario = item.usuario;

                            // Line totals are rounded to two places and summed into the running
                            // totals, which are assigned to the entry transfer after each item.
                            itemDest.valorTotal = Decimal.Round(itemDest.valorUnitario * itemDest.quantidade, 2);
                            tTotal += itemDest.valorTotal;

                            itemDest.custoTotal = Decimal.Round(itemDest.custoUnitario * itemDest.quantidade, 2);
                            tCusto += itemDest.custoTotal;

                            // The product code, description and unit are copied onto the line from
                            // the destination product's base record.
                            if (pDestino.ProdutosBase != null)
                            {
                                itemDest.codigoProduto = pDestino.ProdutosBase.codigo;
                                itemDest.descricaoProduto = pDestino.ProdutosBase.descricao;
                                itemDest.unidadeProduto = pDestino.ProdutosBase.codigoUnidade;
                            }
                        }


                        // The origin history row records stock, reserved and fiscal values before
                        // and after. Only physical stock changes: it drops by the item quantity,
                        // and the reserved and fiscal deltas are written as 0.
                        ProdutosHistMudanca hO = new ProdutosHistMudanca();
                        ObjectContextOrigem.ProdutosHistMudanca.AddObject(hO);
                        hO.dataMudanca = DateTime.Now;
                        hO.idProdutos = pOrigem.idProdutos;
                        hO.iduTransferencia = transferencias.idu;
                        hO.descricao = "ABATE ESTOQUE TRANSFERÊNCIA " + transferencias.idu;
                        // In the import-note mode the description carries a distinct tag, which
                        // sets these rows apart from normal transfer write-offs.
                        if (amarrarProdPeloPdv)
                            hO.descricao = "ABATE ESTOQUE TRANSFERÊNCIA (IMPORT.NOTA DESTINO) " + transferencias.idu;

                        hO.estoqueAntes = pOrigem.ProdutosEstoque.estoque;
                        hO.estoqueReservadoAntes = pOrigem.ProdutosEstoque.estoqueReservado;
                        hO.estoqueFiscalAntes = pOrigem.ProdutosEstoque.estoqueFiscal;

                        hO.estoqueReservado = pOrigem.ProdutosEstoque.estoqueReservado;
                        hO.estoqueReservadoQuant = 0;

                        decimal estoqueQuant = item.quantidade;

                        // No check is made for insufficient stock, so the result may go negative.
                        // For example, a stock of 5 minus a transfer of 8 gives -3.
                        pOrigem.ProdutosEstoque.estoque = pOrigem.ProdutosEstoque.estoque - estoqueQuant;

                        hO.estoque = pOrigem.ProdutosEstoque.estoque;
                        hO.estoqueQuant = estoqueQuant;

                        hO.estoqueFiscal = pOrigem.ProdutosEstoque.estoqueFiscal;
                        hO.estoqueFiscalQuant = 0;

                        // If the Membership lookup fails or there is no logged-in user, the
                        // exception is swallowed and the history row has no user.
                        try
                        {
                            System.Web.Security.MembershipUser user = System.Web.Security.Membership.GetUser();
                            if (user != null)
                                hO.usuario = user.UserName;
                        }
                        catch { }

                        // The destination history and the product updates happen only in the
                        // normal mode, where pDestino has been resolved above.
                        if (!amarrarProdPeloPdv)
                        {
                            ProdutosHistMudanca hD = new ProdutosHistMudanca();
                            ObjectContextDestino.ProdutosHistMudanca.AddObject(hD);
                            hD.dataMudanca = DateTime.Now;
                            hD.idProdutos = pDestino.idProdutos;
                            hD.iduTransferencia = transferencias.idu;
                            hD.descricao = "INCREMENTA ESTOQUE TRANSFERÊNCIA " + transferencias.idu + " Origem: " + eO.descricao;
                            hD.estoqueAntes = pDestino.ProdutosEstoque.estoque;
                            hD.estoqueReservadoAntes = pDestino.ProdutosEstoque.estoqueReservado;
                            hD.estoqueFiscalAntes = pDestino.ProdutosEstoque.estoqueFiscal;

                            hD.estoqueReservado = pDestino.ProdutosEstoque.estoqueReservado;
                            hD.estoqueReservadoQuant = 0;

                            hD.estoqueFiscal = pDestino.ProdutosEstoque.estoqueFiscal;
                            hD.estoqueFiscalQuant = 0;

                            try
                            {
                                System.Web.Security.MembershipUser user = System.Web.Security.Membership.GetUser();
                                if (user != null)
                                    hD.usuario = user.UserName;
                            }
                            catch { }

                            // If either company sets naoAlterarPrecoDestino, only the cost fields
                            // are copied, and the destination keeps its own prices.
                            if (eD.naoAlterarPrecoDestino || eO.naoAlterarPrecoDestino)
                            {
                                hD.custo = pOrigem.valorCusto;
                                hD.custoSemIPI = pOrigem.valorCustoSemIPI;

                                pDestino.valorCusto = pOrigem.valorCusto;
                                pDestino.valorCustoAtual = pOrigem.valorCusto;
                                pDestino.valorCustoSemIPI = pOrigem.valorCustoSemIPI;
                                

                                // The margins are recalculated as price divided by cost and
                                // rounded to two places, so a sale price of 15 against a cost of
                                // 10 gives 1.50. A zero cost leaves the old margins untouched,
                                // which avoids a division by zero.
                                if (pDestino.valorCusto > 0)
                                {
                                    pDestino.margemVenda = Decimal.Round(pDestino.valorVenda / pDestino.valorCusto, 2);
                                    pDestino.margemAtacado = Decimal.Round(pDestino.valorAtacado / pDestino.valorCusto, 2);
                                    pDestino.margemPromocao = Decimal.Round(pDestino.valorPromocional / pDestino.valorCusto, 2);
                                }
                                hD.margemVenda = pDestino.margemVenda;
                                hD.margemAtacado = pDestino.margemAtacado;
                                hD.margemPromocao = pDestino.margemPromocao;
                            }
                            else
                            {
                                // Otherwise cost, prices and margins are all copied from the
                                // origin. The destination's previous prices are first saved into
                                // the ...Anterior fields, so they are kept.
                                hD.custo = pOrigem.valorCusto;
                                hD.custoSemIPI = pOrigem.valorCustoSemIPI;
                                hD.valorVenda = pOrigem.valorVenda;
                                hD.valorAtacado = pOrigem.valorAtacado;
                                hD.valorPromocional = pOrigem.valorPromocional;
                                hD.margemVenda = pOrigem.margemVenda;
                                hD.margemAtacado = pOrigem.margemAtacado;
                                hD.margemPromocao = pOrigem.margemPromocao;

                                pDestino.valorCusto = pOrigem.valorCusto;
                                pDestino.valorCustoAtual = pOrigem.valorCusto;
                                pDestino.valorCustoSemIPI = pOrigem.valorCustoSemIPI;

                                pDestino.valorVendaAnterior = pDestino.valorVenda;
                                pDestino.valorAtacadoAnterior = pDestino.valorAtacado;
                                pDestino.valorPromocionalAnterior = pDestino.valorPromocional;
                                pDestino.valorPrecoAtual = pOrigem.valorVenda;

                                pDestino.valorVenda = pOrigem.valorVenda;
                                pDestino.valorAtacado = pOrigem.valorAtacado;
                                pDestino.valorPromocional = pOrigem.valorPromocional;

                                pDestino.margemVenda = pOrigem.margemVenda;
                                pDestino.margemAtacado = pOrigem.margemAtacado;
                                pDestino.margemPromocao = pOrigem.margemPromocao;
                            }

                            // The destination product is set to situation 1 and stamped with the
                            // update time on every transfer, whichever price branch ran.
                            pDestino.idSituacoesProduto = 1;
                            pDestino.dataUltUpdate = DateTime.Now;

                            decimal estoqueQuant2 = item.quantidade;
                            // Destination physical stock rises by the same quantity that was taken
                            // from the origin. The history row keeps the new value and that
                            // quantity.
                            pDestino.ProdutosEstoque.estoque = pDestino.ProdutosEstoque.estoque + estoqueQuant2;
                            hD.estoque = pDestino.ProdutosEstoque.estoque;
                            hD.estoqueQuant = estoqueQuant;
                        }

                        // Assigned on every pass, so after the last item the entry transfer holds
                        // the full totals. In the import-note mode both totals stay 0.
                        tDest.totalCusto = tCusto;
                        tDest.total = tTotal;

                        // With no items the loop never runs, so the entry transfer is not saved to
                        // the destination, while the origin context is still saved below.
                        ObjectContextDestino.SaveChanges();
                    }

                    // Origin stock and history are saved only after all items succeed. Complete is
                    // called last, so the scope commits only when every save has succeeded.
                    ObjectContextOrigem.SaveChanges();
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // The message and the inner exception's message are joined. By this point the
                    // scope is disposed, so this save on the first context is not rolled back with
                    // the transfer work.
                    string msgErro = ex.Message;
                    if (ex.InnerException != null)
                        msgErro += "\nInner:" + ex.InnerException.Message;

                    transferenciasAjuda.msgErro = msgErro;
                    ObjectContext.SaveChanges();
                    // The same text is e-mailed, so a failed transfer is both visible on its
                    // record and sent out as an alert.
                    EMailLib.EnviaErro("ERRO NA TRANSFERÊNCIA! VERIFICAR!\n\n" + msgErro);
                }
                catch
                {

                    // If recording or e-mailing the error fails, a generic alert is sent and the
                    // original exception is stored in LogErrosAlertas with type 5, using a fresh
                    // default context. A failure there is swallowed as well.
                    try
                    {
                        EMailLib.EnviaErro("ERRO COMPLEXO TRANSFERÊNCIA! VERIFICAR!");
                        LogErrosAlertas log = new LogErrosAlertas();
                        log.data = DateTime.Now;
                        log.idTipoErroAlerta = 5;
                        log.erro = ex.Message;
                        if (ex.InnerException != null)
                            log.detalhes = ex.InnerException.Message;
                        log.stackTrace = ex.StackTrace;

                        DadosEntities ObjectContextLog = new DadosEntities();
                        ObjectContextLog.LogErrosAlertas.AddObject(log);
                        ObjectContextLog.SaveChanges();
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Acts only when outraOSGenerica is true. A missing product appends a message to erros,
        /// and an item with abaterEstoque lowers stock by its quantity. The possibly extended erros
        /// string is returned because strings are immutable; callers must use the return value and
        /// later save ObjectContext themselves.
        /// </summary>
        public static string AtualizarEstoqueInsertOSGenerica(OrdemServicoGenerica ordemServicoGenerica,
            DadosEntities ObjectContext, bool outraOSGenerica, string erros,
            ProdutosOrdemServicoGenerica itemProd)
        {            
            if (outraOSGenerica)
            {
                // The product is looked up with its stock row so that the before and after values
                // can be read from ProdutosEstoque.
                Produtos p = ObjectContext.Produtos.Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == itemProd.idProdutos);
                if (p == null)
                    erros += "Produto não localizado ID:" + itemProd.idProdutos;
                else
                {
                    if (itemProd.abaterEstoque)
                    {
                        // A compact trace is appended to the order's action log. It holds the tag
                        // E, the day/month and hour:minute, the stock before, the quantity in
                        // parentheses, and then the product id.
                        ordemServicoGenerica.logAcoes += "[E" + DateTime.Now.ToString("dd/MM HH:mm") + " (" + p.ProdutosEstoque.estoque + ")("
                                        + itemProd.quantidade + ") " + p.idProdutos + "]";

                        // The history row is linked to the service order by id and idu and
                        // attributed to the order's operator, not to the Membership user.
                        ProdutosHistMudanca h = new ProdutosHistMudanca();
                        ObjectContext.ProdutosHistMudanca.AddObject(h);
                        h.dataMudanca = DateTime.Now;
                        h.idProdutos = p.idProdutos;
                        h.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                        h.iduOrdemServicoGenerica = ordemServicoGenerica.idu;
                        h.descricao = "ABATE ESTOQUE PRODUTO O.S. Genérica " + ordemServicoGenerica.idu;
                        h.usuario = ordemServicoGenerica.operador;

                        h.estoqueAntes = p.ProdutosEstoque.estoque;
                        h.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                        h.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;

                        h.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                        h.estoqueReservadoQuant = 0;

                        // Only physical stock drops. The reserved and fiscal stock are written
                        // into the history unchanged, with deltas of 0, and the result is not
                        // checked for going negative.
                        decimal estoqueQuant = itemProd.quantidade;
                        p.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque - estoqueQuant;
                        h.estoque = p.ProdutosEstoque.estoque;
                        h.estoqueQuant = estoqueQuant;

                        h.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                        h.estoqueFiscalQuant = 0;
                    }
                }
            }

            // Returned unchanged when outraOSGenerica is false or when the item does not abate
            // stock.
            return erros;
        }
    }
}
