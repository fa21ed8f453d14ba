/*
 * Keeps product stock in the DadosEntities model in line with sales, inventory counts and
 * transfers between companies. One routine sets each product's minimum stock to half of its
 * approved receipt sales in the previous calendar month. The balance routine overwrites stock with
 * counted quantities and writes a ProdutosHistMudanca record for each change. A second routine
 * later searches those records by their description prefix to reverse the changes made from a
 * given time. The multi-transfer routine groups items by origin and destination company, writes
 * one Transferencias per group into each origin's database inside a transaction, then runs
 * ExecutaTransferencia for each saved transfer.
 */
using DraleRio.Enum;
using DraleRio.Models;
using SiLib.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Security;
using System.Runtime.Serialization.Json;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Data.Objects;

namespace SiLib
{
    public partial class EstoqueLib
    {
        private int idTransferencia;

        private string stringContexto;

        /// <summary>
        /// Atualiza o Estoque Mínimo dos Produtos
        /// </summary>
        public static void GetAtualizarEstoqueMinimo(DadosEntities ObjectContext)
        {
            // The day count of the current month builds its last day. Both bounds are then shifted
            // back one month to cover the previous month.
            int daysInMonth = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            DateTime dataI = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
            DateTime dataF = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + daysInMonth.ToString("00"));
            // AddMonths clamps to the shorter month. For example, if the current month has 31 days
            // and the previous one 30, dataF moves from day 31 to day 30.
            dataI = dataI.AddMonths(-1);
            dataF = dataF.AddMonths(-1);

            // Both the receipt header and the item line must be approved. Distinct gives one id
            // per product sold in the range, so products with no sales keep their current minimum.
            var itensIdProduto = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVendaa")
                                                               .Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dataI && it.CupomFiscalVenda.dataInicioEmissao <= dataF && it.CupomFiscalVenda.idSituacoesItens == (int)EnumSituacoesItens.Aprovado && it.idSituacoesItens == (int)EnumSituacoesItens.Aprovado)
                                                               .Select(it => it.idProdutos).Distinct();

            // Each id runs its own sum query and product load. The changes stay in the context
            // until the single SaveChanges after the loop.
            foreach (var itemIdProd in itensIdProduto)
            {
                decimal totalVendas = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVendaa")
                                                                    .Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dataI && it.CupomFiscalVenda.dataInicioEmissao <= dataF && it.CupomFiscalVenda.idSituacoesItens == (int)EnumSituacoesItens.Aprovado && it.idSituacoesItens == (int)EnumSituacoesItens.Aprovado && it.idProdutos == itemIdProd)
                                                                    .Sum(it => it.quantidade);

                Produtos itemProd = ObjectContext.Produtos.Include("ProdutosBase")
                                                          .Include("ProdutosEstoque")
                                                          .FirstOrDefault(it => it.idProdutos == itemIdProd);

                // An id with no matching product row is skipped.
                if (itemProd != null)
                {
                    // The minimum becomes half of last month's quantity, for example 25 sold gives
                    // 12.5. decimal.Round uses banker's rounding, so a half of 0.0025 rounds to
                    // 0.002.
                    itemProd.estoqueMinimo = decimal.Round((totalVendas / 2), 3);
                }
            }

            ObjectContext.SaveChanges();
        }

        /// <summary>
        /// Nothing is saved here; the caller must call SaveChanges on ObjectContext to persist the
        /// stock, history and item actions.
        /// </summary>
        public static void AtualizarEstoqueBalanco(Balancos balanco, DadosEntities ObjectContext)
        {
            // Only the first call after the balance is finalized applies the counts. Setting
            // dataFinalizado makes any later call skip the whole block.
            if (balanco.finalizado && !balanco.dataFinalizado.HasValue)
            {
                balanco.dataFinalizado = DateTime.Now;

                var parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

                foreach (ItensBalancos item in balanco.ItensBalancos)
                {
                    Produtos produto = null;

                    produto = ProdutosUtil.GetProdutoDuplicadoPrincipal(null, null, item.idProdutos, parametrosGerais, ObjectContext);

                    // When the general parameter for merged stock deduction is on and the product
                    // names a stock code, the count is applied to the product whose base code
                    // equals that code.
                    if (!string.IsNullOrEmpty(produto.codigoProdutoEstoque) && parametrosGerais != null && parametrosGerais.abaterEstoqueSaidaMesclado)
                    {
                        produto = ObjectContext.Produtos.Include("ProdutosBase")
                                                        .Include("ProdutosICMS")
                                                        .Include("ProdutosEstoque")
                                                        .Include("ProdutosFornecedorIPI")
                                                        .FirstOrDefault(it => it.ProdutosBase.codigo == produto.codigoProdutoEstoque);
                    }

                    // Items whose product can't be resolved are left unchanged.
                    if (produto != null)
                    {
                        // The test compares the stock with the raw counted quantity, but the value
                        // written to stock comes from ObtemQuantidadeVendaProd.
                        if (produto.ProdutosEstoque.estoque != item.quantidade)
                        {
                            // The usage-consumption stock is only snapshotted here, not changed.
                            produto.ProdutosEstoque.estoqueUsoConsumoAntes = produto.ProdutosEstoque.estoqueUsoConsumo;

                            ProdutosHistMudanca ProdutosHist = new ProdutosHistMudanca();
                            ObjectContext.ProdutosHistMudanca.AddObject(ProdutosHist);

                            ProdutosHist.dataMudanca = DateTime.Now;
                            ProdutosHist.idProdutos = produto.idProdutos;
                            ProdutosHist.idBalancos = balanco.idBalancos;

                            // The before values are taken before any change so the record shows
                            // the state prior to the balance.
                            ProdutosHist.estoqueAntes = produto.ProdutosEstoque.estoque;
                            ProdutosHist.estoqueReservadoAntes = produto.ProdutosEstoque.estoqueReservado;
                            ProdutosHist.estoqueFiscalAntes = produto.ProdutosEstoque.estoqueFiscal;

                            ProdutosHist.estoqueReservado = produto.ProdutosEstoque.estoqueReservado;
                            ProdutosHist.estoqueReservadoQuant = 0;

                            decimal estoqueBalanco = ObtemQuantidadeVendaProd(item, produto);
                            // estoqueQuant is the absolute difference. For example, stock 10
                            // counted as 7 gives 3 with Abater, and counted as 14 gives 4 with
                            // Incrementar.
                            decimal estoqueQuant = produto.ProdutosEstoque.estoque - estoqueBalanco;
                            if (estoqueQuant < 0)
                            {
                                estoqueQuant *= -1;
                            }

                            // Equal values fall into the Abater branch with a quantity of 0.
                            if (produto.ProdutosEstoque.estoque < estoqueBalanco)
                            {
                                item.acao = (int)EnumAcoesEstoqueBalanco.Incrementar;

                                // Both description prefixes are searched by
                                // DesfazerEstoqueBalanco. Changing their text stops those records
                                // from being reversed.
                                ProdutosHist.descricao = "INCREMENTO ESTOQUE POR BALANÇO " + balanco.idu;
                            }
                            else
                            {
                                item.acao = (int)EnumAcoesEstoqueBalanco.Abater;

                                ProdutosHist.descricao = "ABATE ESTOQUE POR BALANÇO " + balanco.idu;
                            }

                            // Stock is set to the counted value rather than adjusted by a
                            // difference.
                            produto.ProdutosEstoque.estoque = estoqueBalanco;

                            ProdutosHist.estoque = produto.ProdutosEstoque.estoque;
                            ProdutosHist.estoqueFiscal = produto.ProdutosEstoque.estoqueFiscal;
                            ProdutosHist.estoqueQuant = estoqueQuant;
                            // Fiscal and reserved stock are not touched by a balance, so their
                            // quantities are recorded as 0.
                            ProdutosHist.estoqueFiscalQuant = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverses balance changes recorded at or after data by applying the opposite difference
        /// to the product's current stock. The result doesn't depend on what the stock was at
        /// balance time.
        /// </summary>
        public static void DesfazerEstoqueBalanco(DateTime data, DadosEntities ObjectContext)
        {
            var historicos = ObjectContext.ProdutosHistMudanca.Where(it => it.dataMudanca >= data && it.descricao.StartsWith("INCREMENTO ESTOQUE POR BALANÇO"));
            decimal estoqueQuant;
            foreach (var item in historicos)
            {
                // Null history values count as 0. For example, estoqueAntes 5 and estoque 12 give
                // 7, so the current stock drops by 7.
                estoqueQuant = (item.estoque ?? 0) - (item.estoqueAntes ?? 0);

                if (estoqueQuant < 0)
                {
                    estoqueQuant *= -1;
                }

                // The product is loaded by the id stored in the history record.
                var produto = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == item.idProdutos);

                var ProdutosHist = new ProdutosHistMudanca();
                ObjectContext.ProdutosHistMudanca.AddObject(ProdutosHist);
                ProdutosHist.dataMudanca = DateTime.Now;
                ProdutosHist.idProdutos = produto.idProdutos;
                ProdutosHist.estoqueAntes = produto.ProdutosEstoque.estoque;
                ProdutosHist.estoqueReservadoAntes = produto.ProdutosEstoque.estoqueReservado;
                ProdutosHist.estoqueFiscalAntes = produto.ProdutosEstoque.estoqueFiscal;
                ProdutosHist.estoqueReservado = produto.ProdutosEstoque.estoqueReservado;
                ProdutosHist.estoqueReservadoQuant = 0;
                ProdutosHist.descricao = "ABATE ESTOQUE POR BALANÇO (DESFAZER)";
                // An increment is undone by subtracting the stored difference.
                produto.ProdutosEstoque.estoque -= estoqueQuant;
                ProdutosHist.estoque = produto.ProdutosEstoque.estoque;
                ProdutosHist.estoqueFiscal = produto.ProdutosEstoque.estoqueFiscal;
                ProdutosHist.estoqueQuant = estoqueQuant;
                ProdutosHist.estoqueFiscalQuant = 0;
            }

            // Saving happens only after both loops. The undo records added in the first loop also
            // start with this prefix, but because they are not yet in the database, this query
            // can't return them.
            var historicos2 = ObjectContext.ProdutosHistMudanca.Where(it => it.dataMudanca >= data && it.descricao.StartsWith("ABATE ESTOQUE POR BALANÇO"));

            foreach (var item in historicos2)
            {
                // Same absolute difference as the first loop, for example estoqueAntes 9 and
                // estoque 4 give 5.
                estoqueQuant = (item.estoque ?? 0) - (item.estoqueAntes ?? 0);

                if (estoqueQuant < 0)
                {
                    estoqueQuant *= -1;
                }

                var produto = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == item.idProdutos);

                var ProdutosHist = new ProdutosHistMudanca();
                ObjectContext.ProdutosHistMudanca.AddObject(ProdutosHist);
                ProdutosHist.dataMudanca = DateTime.Now;
                ProdutosHist.idProdutos = produto.idProdutos;
                ProdutosHist.estoqueAntes = produto.ProdutosEstoque.estoque;
                ProdutosHist.estoqueReservadoAntes = produto.ProdutosEstoque.estoqueReservado;
                ProdutosHist.estoqueFiscalAntes = produto.ProdutosEstoque.estoqueFiscal;
                ProdutosHist.estoqueReservado = produto.ProdutosEstoque.estoqueReservado;
                ProdutosHist.estoqueReservadoQuant = 0;
                ProdutosHist.descricao = "INCREMENTO ESTOQUE POR BALANÇO (DESFAZER)";
                // A deduction is undone by adding the difference back.
                produto.ProdutosEstoque.estoque += estoqueQuant;
                ProdutosHist.estoque = produto.ProdutosEstoque.estoque;
                ProdutosHist.estoqueFiscal = produto.ProdutosEstoque.estoqueFiscal;
                ProdutosHist.estoqueQuant = estoqueQuant;
                ProdutosHist.estoqueFiscalQuant = 0;
            }

            ObjectContext.SaveChanges();
        }

        /// <summary>
        /// Builds one outgoing transfer per origin and destination pair and stores it in the origin
        /// company's own database. Purchase-note lines for the items are merged into
        /// multiTransf.ItensNotaMultiTransf.
        /// </summary>
        public static void GerarMultiTransf(MultiTransf multiTransf, DadosEntities ObjectContext)
        {
            int idOrigemAtual = 0;
            int idDestinoAtual = 0;

            var empresas = ObjectContext.EmpresaSinc;

            // The second OrderBy becomes the primary key, and OrderBy is stable. Items are
            // therefore grouped by destination and then by origin, and each change of pair starts
            // a new transfer.
            var itens = multiTransf.ItensMultiTransf.OrderBy(it => it.idEmpresaSincOrigem).OrderBy(it => it.idEmpresaSincDestino);

            // These hold the open group. A new context is created for every group, even when the
            // origin repeats.
            DadosEntities contextOrigem = null;            
            Transferencias submitTransOrigem = null;
            // Maps each origin company id to the transfer ids saved in its database, for the
            // execution pass after the transaction.
            var idTransfRetorno = new Dictionary<int, List<int>>();

            var timeout = new TimeSpan(1, 0, 0);

            // Saves made inside the scope only commit if Complete is reached. Any exception before
            // then rolls back every transfer saved so far. The timeout is one hour.
            using (TransactionScope transScope = new TransactionScope(TransactionScopeOption.Required, timeout))
            {
                List<string> notasJaGeradas = new List<string>();

                foreach (var item in itens)
                {
                    // The tracked ids start at 0, so the first item opens a group unless both its
                    // ids are 0.
                    if (item.idEmpresaSincOrigem != idOrigemAtual || item.idEmpresaSincDestino != idDestinoAtual)
                    {
                        if (submitTransOrigem != null)
                        {
                            // The closing group's totals are summed from its items before saving.
                            // Its idTransferencias is read after SaveChanges.
                            submitTransOrigem.totalCusto = submitTransOrigem.ItensTransferencia.Sum(it => it.custoTotal);
                            submitTransOrigem.total = submitTransOrigem.ItensTransferencia.Sum(it => it.valorTotal);

                            contextOrigem.SaveChanges();

                            if (!idTransfRetorno.ContainsKey(idOrigemAtual))
                                idTransfRetorno.Add(idOrigemAtual, new List<int>());

                            idTransfRetorno[idOrigemAtual].Add(submitTransOrigem.idTransferencias);
                        }

                        idOrigemAtual = item.idEmpresaSincOrigem;
                        idDestinoAtual = item.idEmpresaSincDestino;

                        var empresaAtual = empresas.FirstOrDefault(it => it.idEmpresaSinc == idOrigemAtual);

                        contextOrigem = new DadosEntities();
                        // The origin context points at the company's connection string taken from
                        // EmpresaSinc in the main context.
                        contextOrigem.Connection.ConnectionString = empresaAtual.stringConexao;

                        submitTransOrigem = new Transferencias();

                        submitTransOrigem.naoAlterarPrecoDestino = multiTransf.naoAlterarPrecoDestino;

                        submitTransOrigem.idSituacoesItens = (int)EnumSituacoesItens.Aprovado;
                        contextOrigem.Transferencias.AddObject(submitTransOrigem);

                        submitTransOrigem.dataAbertura = DateTime.Now;
                        submitTransOrigem.dataFechamento = DateTime.Now;
                        submitTransOrigem.observacao = "Transferência gerada pelo MultiTransf";
                        submitTransOrigem.finalizada = false;
                        submitTransOrigem.entrada = false;
                        // The idu is built from the current time in the order year, month, day,
                        // ten-thousandths of a second, seconds, minutes, hours.
                        submitTransOrigem.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
                        submitTransOrigem.idEmpresaSincOrigem = item.idEmpresaSincOrigem;
                        submitTransOrigem.idEmpresaSincDestino = item.idEmpresaSincDestino;
                    }

                    var itemTransf = new ItensTransferencia();

                    itemTransf.codigoProduto = item.codigoProduto;
                    itemTransf.descricaoProduto = item.descricaoProduto;
                    itemTransf.quantidade = item.quantidade;
                    itemTransf.unidadeProduto = item.unidadeProduto;

                    // The item records the logged-in membership user's name when there is one.
                    MembershipUser user = Membership.GetUser();
                    if (user != null)
                    {
                        itemTransf.usuario = user.UserName;
                    }

                    // The product is looked up by base code in the origin database. If none is
                    // found, the item is still added without a product id or prices.
                    var prodAtual = contextOrigem.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase != null && it.ProdutosBase.codigo == item.codigoProduto);

                    if (prodAtual != null)
                    {
                        itemTransf.idProdutos = prodAtual.idProdutos;
                        itemTransf.custoUnitario = prodAtual.valorCusto;
                        // Costs and values are unit price times quantity, for example a cost of
                        // 2.50 with quantity 4 gives 10.00.
                        itemTransf.custoTotal = prodAtual.valorCusto * item.quantidade;
                        itemTransf.valorUnitario = prodAtual.valorVenda;
                        itemTransf.valorTotal = prodAtual.valorVenda * item.quantidade;

                        // The key joins origin and note id, for example origin 3 and note 45 give
                        // "3_45". Each purchase note is therefore expanded only once per origin,
                        // however many items reference it.
                        if (item.idNotaCompra != null && item.idNotaCompra > 0 && !notasJaGeradas.Contains(item.idEmpresaSincOrigem + "_" + item.idNotaCompra.Value))
                        {
                            notasJaGeradas.Add(item.idEmpresaSincOrigem + "_" + item.idNotaCompra.Value);

                            var ultCompra = contextOrigem.NFE.Include("ItensNFE").FirstOrDefault(it => it.idNFE == item.idNotaCompra.Value);

                            if (ultCompra != null)
                            {
                                foreach (var itemCompra in ultCompra.ItensNFE)
                                {
                                    // A note line maps to a product when its supplier is the
                                    // note's emitter or recipient and its supplier code equals the
                                    // line's product code.
                                    var prod = contextOrigem.Produtos.Include("ProdutosBase").FirstOrDefault(it => (it.ProdutosBase.idFornecedores == ultCompra.idPessoaEmitente || it.ProdutosBase.idFornecedores == ultCompra.idPessoaDestinatario.Value) && it.ProdutosBase.codigoFornecedor == itemCompra.codigoProduto);

                                    if (prod != null)
                                    {
                                        // The match is by product code across the whole
                                        // multiTransf, so the same product on several notes sums
                                        // into one line.
                                        var itemNota = multiTransf.ItensNotaMultiTransf.FirstOrDefault(it => it.codigoProduto == prod.ProdutosBase.codigo);

                                        if (itemNota != null)
                                        {
                                            itemNota.quantidade += itemCompra.quantidadeComercial;
                                        }
                                        else
                                        {
                                            itemNota = new ItensNotaMultiTransf();
                                            multiTransf.ItensNotaMultiTransf.Add(itemNota);

                                            itemNota.codigoFornecedor = prod.ProdutosBase.codigoFornecedor;
                                            itemNota.codigoProduto = prod.ProdutosBase.codigo;
                                            itemNota.descricaoProduto = prod.ProdutosBase.descricao;
                                            itemNota.unidadeProduto = prod.ProdutosBase.codigoUnidade;
                                            itemNota.idNota = item.idNotaCompra;
                                            itemNota.idProdutos = item.idProdutos;
                                            itemNota.quantidade = itemCompra.quantidadeComercial;
                                            itemNota.idEmpresaSincOrigem = item.idEmpresaSincOrigem;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    submitTransOrigem.ItensTransferencia.Add(itemTransf);
                    // This links the multi-transfer item to the generated transfer through its
                    // idu.
                    item.iduTransferencia = submitTransOrigem.idu;
                }

                // The last group never meets a pair change, so it is closed and saved here.
                if (submitTransOrigem != null)
                {
                    submitTransOrigem.totalCusto = submitTransOrigem.ItensTransferencia.Sum(it => it.custoTotal);
                    submitTransOrigem.total = submitTransOrigem.ItensTransferencia.Sum(it => it.valorTotal);

                    contextOrigem.SaveChanges();

                    if (!idTransfRetorno.ContainsKey(idOrigemAtual))
                        idTransfRetorno.Add(idOrigemAtual, new List<int>());

                    idTransfRetorno[idOrigemAtual].Add(submitTransOrigem.idTransferencias);
                }

                transScope.Complete();
            }

            // The multiTransf is marked Added in the main context whether or not it was already
            // tracked. It is not saved here, so the caller must call SaveChanges.
            if (multiTransf.EntityState != System.Data.EntityState.Detached)
            {
                ObjectContext.ObjectStateManager.ChangeObjectState(multiTransf, EntityState.Added);
            }
            else
            {
                ObjectContext.MultiTransf.AddObject(multiTransf);
            }

            // Transfers are executed after the scope is disposed, so this work is outside the
            // transaction.
            foreach (var item in idTransfRetorno)
            {
                var empresaAtual = empresas.FirstOrDefault(it => it.idEmpresaSinc == item.Key);

                // This local is separate from the instance field of the same name.
                string stringContexto = empresaAtual.stringConexao;
                if (empresaAtual != null && !string.IsNullOrEmpty(empresaAtual.stringConexao))
                {
                    foreach (var arq in item.Value)
                    {
                        // A new EstoqueLib instance is used for each transfer id and given that
                        // origin's connection string.
                        EstoqueLib estLib = new EstoqueLib();
                        estLib.ExecutaTransferencia(arq, stringContexto);
                    }
                }
            }
        }

    }
}
