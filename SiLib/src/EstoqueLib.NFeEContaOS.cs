/*
 * Applies an electronic invoice (NFe) to stock and to the counterpart's customer account, posts
 * unpaid service-order balances as account debits, starts stock transfers and computes a weighted
 * average cost. AtualizaEstoqueNFe first decides from emitter, model, status and document type
 * whether stock is deducted, and inverts that when the invoice is being removed. For each item it
 * then resolves a product by one of three lookup paths and hands it to AlterarEstoqueItemNFe,
 * which expands compositions into AlterarEstoqueNFe calls. Afterwards it may recompute
 * totalNotaInteira and record a MovimentoContaPessoa. Every change is made on entities in the
 * given DadosEntities context, and no save call appears here.
 */
using System;
using System.Linq;
using System.Threading;
using DraleRio.Models;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Data;
using SiLib.Helpers;
using System.Data.Objects;
using Importador;

namespace SiLib
{
    public partial class EstoqueLib
    {
        #region Métodos estáticos
        /// <summary>
        /// Método que atualiza o estoque com a nova quantidade de produtos de cada item de uma nota fiscal eletronica
        /// </summary>
        /// <param name="nFE"></param>
        public static void AtualizaEstoqueNFe(NFE nFE, DadosEntities ObjectContext, bool removendo)
        {
            // Read once and passed to every product lookup below; a null result is handed on as it
            // is.
            var parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault();
            // Starts false, so any model/status/type combination not matched below leaves stock
            // not deducted (before the removal inversion).
            bool abaterEstoque = false;
            // Stays 0 when the company emits and has no recipient, and a 0 here skips the whole
            // account movement at the end.
            int idPessoa = 0;
            // verifica se o fornecedor é a propria empresa
            var empresa = ObjectContext.Empresas.FirstOrDefault(it => it.idEmpresa == nFE.idPessoaEmitente);
            // No matching company means the invoice came from outside, so the emitter is the
            // counterpart; otherwise the recipient is.
            if (empresa == null)
            {
                // se nao eh a propria empresa, eh um fornecedor, ou seja, eh uma entrada
                idPessoa = nFE.idPessoaEmitente.Value;

                // se for NFe nao cancelada ou INUTILIZADA ou NFCe nao cancelada ou NFe Modelo 01(Belissima) autorizada =: entrada + normal
                if ((nFE.modelo == "55" && nFE.idStatusNFE == 100) || (nFE.modelo == "65" && nFE.idStatusNFE == 100) || nFE.modelo == "01" && nFE.idStatusNFE == 2)
                {
                    // For an external emitter with model 55/65 and status 100, or model 01 and
                    // status 2, type 0 deducts and type 1 does not. Any other type keeps the flag
                    // false.
                    if (nFE.idTipoDocumentoNFE == 0) {
                        abaterEstoque = true;
                    }
                    else if (nFE.idTipoDocumentoNFE == 1) {
                        abaterEstoque = false;
                    }
                }
                // se for NFe denegada ou EPEC cancelada =: entrada + devolução
                if (nFE.idStatusNFE == 150) {
                    if (nFE.idTipoDocumentoNFE == 0) {
                        abaterEstoque = false;
                    }
                    else if (nFE.idTipoDocumentoNFE == 1) {
                        abaterEstoque = true;
                    }
                }

            }
            else
            {
                // se o emitente for a propria empresa =: saida
                if (nFE.idPessoaDestinatario != null) {
                    idPessoa = nFE.idPessoaDestinatario.Value;
                }

                // se for NFe nao cancelada ou INUTILIZADA =: saida + normal
                if ((nFE.modelo == "55" && nFE.idStatusNFE == 100) || (nFE.modelo == "65" && nFE.idStatusNFE == 100) || nFE.modelo == "01" && nFE.idStatusNFE == 2)
                {
                    if (nFE.idTipoDocumentoNFE == 0) {
                        abaterEstoque = false;
                    }
                    else if (nFE.idTipoDocumentoNFE == 1) {
                        abaterEstoque = true;
                    }
                }
                // se for NFe denegada ou EPEC cancelada =: saida + devolução
                if (nFE.idStatusNFE == 150)
                {
                    if (nFE.idTipoDocumentoNFE == 0) {
                        abaterEstoque = true;
                    }
                    else if (nFE.idTipoDocumentoNFE == 1) {
                        abaterEstoque = false;
                    }
                }
            }

            // confere se esta removendo a NFE
            if (removendo)
            {
                // Removing an invoice undoes its effect by flipping the flag. Example: external,
                // model 55, status 100, type 0 gives true; when removing, it becomes false. The
                // flipped value also drives the debit/credit choice below.
                abaterEstoque = !abaterEstoque;
            }



            // se nota estiver finalizada, alterar estoque!
            if (nFE.finalizada && !nFE.naoFinalizar)
            {
                //Joga valores de custo para a nota
                nFE.custosValores = true;

                // para cada item da nfe...
                bool alterarTotalInteiraNota = false;
                foreach (var item in nFE.ItensNFE)
                {
                    // Reset for every item so a product found for one item never leaks into the
                    // next.
                    Produtos p = null;
                    // se origemCadastro == 0 =: item da nfe em produtos.xml
                    //     alterar estoque de produtos normalmente
                    if (item.origemCadastro == 0)
                    {
                        // Origin 0 first tries the principal product by product code and EAN. Only
                        // if that fails does it fall back to supplier-code lookups.
                        p = ProdutosUtil.GetProdutoDuplicadoPrincipal(item.codigoProduto, item.codigoEANComercial, 0, parametrosGerais, ObjectContext);

                        if (p != null)
                        {
                            // Resolves the product whose stock record is updated, which is not
                            // necessarily the one just found.
                            p = GetProdutoEstoqueDoProduto(p, ObjectContext);
                            AlterarEstoqueItemNFe(nFE, ObjectContext, abaterEstoque, item, p);
                        }
                        else
                        {
                            // busca o fornecedor da nota
                            if (empresa == null)
                            {
                                //Caso item tenha fornecedor indicado, verifica se tem o codigo do fornecedor e, se não achar, procura produto do fornecedor emitente
                                if (item.idFornecedorProd != null) {
                                    //Caso o Fornecedor do fornecedor esteja marcado para Validar com Descrição deverá seguir esse caminho
                                    var fornecedorDoFornecedor = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == item.idFornecedorProd);
                                    // With validarDescricao the supplier's code must match
                                    // together with the item description. Otherwise the
                                    // supplier-code helper picks the principal product.
                                    if (fornecedorDoFornecedor.validarDescricao) {
                                        p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.idFornecedorProd && it.ProdutosBase.descricaoFornecedor == item.descricaoProduto);
                                    }
                                    else {
                                        p = ProdutosUtil.GetProdutoDuplicadoFornPrincipal(item.codigoProduto, item.idFornecedorProd ?? 0, parametrosGerais, ObjectContext);
                                    }
                                }
                                //Busca produto pelo fornecedor emitente caso não tenha achado antes
                                if (item.idFornecedorProd == null || p == null)
                                {
                                    // Reached when the item names no supplier, or when its
                                    // supplier yielded no product.
                                    var fornecedorEmitente = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == item.NFE.idPessoaEmitente);
                                    if (fornecedorEmitente.validarDescricao) {
                                        p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.NFE.idPessoaEmitente && it.ProdutosBase.descricaoFornecedor == item.descricaoProduto);
                                    }
                                    else {
                                        p = ProdutosUtil.GetProdutoDuplicadoFornPrincipal(item.codigoProduto, item.NFE.idPessoaEmitente ?? 0, parametrosGerais, ObjectContext);
                                    }
                                }
                            }
                            else
                            {
                                //Caso item tenha fornecedor indicado, verifica se tem o codigo do fornecedor e, se não achar, procura produto do fornecedor destinatario
                                if (item.idFornecedorProd != null) {
                                    //Caso o Fornecedor do fornecedor esteja marcado para Validar com Descrição deverá seguir esse caminho
                                    var fornecedorDoFornecedor = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == item.idFornecedorProd);
                                    if (fornecedorDoFornecedor.validarDescricao) {
                                        p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.idFornecedorProd && it.ProdutosBase.descricaoFornecedor == item.descricaoProduto);
                                    }
                                    else {
                                        p = ProdutosUtil.GetProdutoDuplicadoFornPrincipal(item.codigoProduto, item.idFornecedorProd ?? 0, parametrosGerais, ObjectContext);
                                    }
                                }
                                //Busca produto pelo fornecedor destinatario caso não tenha achado antes
                                if (item.idFornecedorProd == null || p == null)
                                {
                                    var fornecedorDestinatario = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == item.NFE.idPessoaDestinatario);
                                    // A recipient not registered as a supplier goes straight to
                                    // the code-only helper with its id, or 0 when the recipient id
                                    // is null.
                                    if (fornecedorDestinatario != null && fornecedorDestinatario.validarDescricao) {
                                        p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.NFE.idPessoaDestinatario && it.ProdutosBase.descricaoFornecedor == item.descricaoProduto);
                                    }
                                    else {
                                        p = ProdutosUtil.GetProdutoDuplicadoFornPrincipal(item.codigoProduto, item.NFE.idPessoaDestinatario ?? 0, parametrosGerais, ObjectContext);
                                    }
                                }
                            }
                            // Runs even if every lookup failed. AlterarEstoqueItemNFe then writes
                            // the missing code into the invoice observation instead of touching
                            // stock.
                            p = GetProdutoEstoqueDoProduto(p, ObjectContext);
                            AlterarEstoqueItemNFe(nFE, ObjectContext, abaterEstoque, item, p);
                        }
                    }
                    // se origemCadastro == 1 =: item da nfe em fornecedorprodutos via xml da nota
                    //     alterar estoque de produtos do fornecedor emitente
                    //     atualiza os campos ProdutosBase.codigoProdutoFornecedor e idFornecedorProd de "Produtos"
                    else if (item.origemCadastro == 1)
                    {
                        // busca o fornecedor da nota
                        if (empresa == null)
                        {
                            // Origin 1 skips the principal-product lookup and goes straight to the
                            // supplier-based search, using the same supplier-then-emitter or
                            // supplier-then-recipient order as the origin 0 fallback.
                            if (item.idFornecedorProd != null) {
                                //Caso o Fornecedor do fornecedor esteja marcado para Validar com Descrição deverá seguir esse caminho
                                var fornecedorDoFornecedor = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == item.idFornecedorProd);
                                if (fornecedorDoFornecedor.validarDescricao) {
                                    p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.idFornecedorProd && it.ProdutosBase.descricaoFornecedor == item.descricaoProduto);
                                }
                                else {
                                    p = ProdutosUtil.GetProdutoDuplicadoFornPrincipal(item.codigoProduto, item.idFornecedorProd ?? 0, parametrosGerais, ObjectContext);
                                }
                            }

                            // Runs when the item has no supplier of its own, or when its supplier
                            // search found nothing. In both cases the emitter is tried next.
                            if (item.idFornecedorProd == null || p == null)
                            {
                                var fornecedorEmitente = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == item.NFE.idPessoaEmitente);
                                if (fornecedorEmitente.validarDescricao) {
                                    p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.NFE.idPessoaEmitente && it.ProdutosBase.descricaoFornecedor == item.descricaoProduto);
                                }
                                else {
                                    p = ProdutosUtil.GetProdutoDuplicadoFornPrincipal(item.codigoProduto, item.NFE.idPessoaEmitente ?? 0, parametrosGerais, ObjectContext);
                                }
                            }
                        }
                        else 
                        {
                            //Caso item tenha fornecedor indicado, verifica se tem o codigo do fornecedor e, se não achar, procura produto do fornecedor destinatario
                            if (item.idFornecedorProd != null) {
                                // Same description-aware search as above, keyed on the item's own
                                // supplier.
                                var fornecedorDoFornecedor = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == item.idFornecedorProd);
                                if (fornecedorDoFornecedor.validarDescricao) {
                                    p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.idFornecedorProd && it.ProdutosBase.descricaoFornecedor == item.descricaoProduto);
                                }
                                else {
                                    p = ProdutosUtil.GetProdutoDuplicadoFornPrincipal(item.codigoProduto, item.idFornecedorProd ?? 0, parametrosGerais, ObjectContext);
                                }
                            }
                            //Busca produto pelo fornecedor destinatario caso não tenha achado antes
                            if (item.idFornecedorProd == null || p == null)
                            {
                                // Recipient fallback for company-emitted invoices, again
                                // tolerating a recipient that is not a supplier.
                                var fornecedorDestinatario = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == item.NFE.idPessoaDestinatario);
                                if (fornecedorDestinatario != null && fornecedorDestinatario.validarDescricao) {
                                    p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.NFE.idPessoaDestinatario && it.ProdutosBase.descricaoFornecedor == item.descricaoProduto);
                                }
                                else {
                                    p = ProdutosUtil.GetProdutoDuplicadoFornPrincipal(item.codigoProduto, item.NFE.idPessoaDestinatario ?? 0, parametrosGerais, ObjectContext);
                                }
                            }
                        }

                        // se foi achado o produto...
                        if (p != null)
                        {
                            // Unlike origins 0 and 2, origin 1 changes stock only when a product
                            // was found, so an unmatched item leaves no observation text.
                            p = GetProdutoEstoqueDoProduto(p, ObjectContext);
                            AlterarEstoqueItemNFe(nFE, ObjectContext, abaterEstoque, item, p);
                            // Only reached with a non-null product, for which
                            // AtualizarTotalNotaInteiraItem always returns true. So the flag
                            // becomes true once any origin 1 item is matched and stays true.
                            alterarTotalInteiraNota = AtualizarTotalNotaInteiraItem(item, p);
                        }
                    }
                    // se origemCadastro == 2 =: cancelamento de NFe
                    //     alterar estoque de produtos pelo codigoproduto dos ItensNFE (é o codigoprodutopai)
                    else
                    {
                        // procurar o produto pelo item dentro de ItensNFE que é o codigoproduto
                        // o que tem nos ItensNFE é o produto pai de quando a nota foi gerada
                        p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);
                        // The principal-product lookup by code and EAN is the value that is used
                        // from here on. The stock product is resolved from it before the change is
                        // applied.
                        p = ProdutosUtil.GetProdutoDuplicadoPrincipal(item.codigoProduto, item.codigoEANComercial, 0, parametrosGerais, ObjectContext);
                        p = GetProdutoEstoqueDoProduto(p, ObjectContext);
                        AlterarEstoqueItemNFe(nFE, ObjectContext, abaterEstoque, item, p);
                    }
                }

                if(alterarTotalInteiraNota) {
                    // Sums totalNotaInteira over all items, including ones not recalculated in
                    // this call, which keep whatever value they already had.
                    nFE.totalNotaInteira = nFE.ItensNFE.Sum(it => it.totalNotaInteira);
                }

                // se nao for a propria empresa no emitente, que achou o fornecedor:
                // cria uma movimentaçao de conta em MovimentoContaPessoa e atualiza o saldo da conta
                if (idPessoa != 0)
                {
                    // Obtained before the nature of operation is checked, so it is fetched even
                    // when no movement is written.
                    PessoaConta pc = ObtemPessoaConta(idPessoa, ObjectContext);

                    // verifica se indica que NFE tem movimento de conta do cliente
                    var naturezaOperacao = ObjectContext.NaturezaOperacaoNFE;
                    NaturezaOperacaoNFE natureza = null;

                    if (nFE.idNaturezaOperacao != null) {
                        // Without a nature of operation, or with idTipoContaCliente other than 1
                        // or 2, no movement is recorded.
                        natureza = naturezaOperacao.FirstOrDefault(it => it.idNaturezaOperacaoNFE == nFE.idNaturezaOperacao.Value);
                    }

                    if (natureza != null && (natureza.idTipoContaCliente == 1 || natureza.idTipoContaCliente == 2))
                    {
                        // novo movimento da conta
                        MovimentoContaPessoa moc = new MovimentoContaPessoa();
                        moc.dataMovimento = DateTime.Now;
                        // The movement always carries the full invoice total, not the per-item
                        // values computed above.
                        moc.valor = nFE.totalNota;
                        moc.idNFE = nFE.idNFE;
                        
                        // An operator id of 0 is treated like null and left unset on the movement.
                        if(nFE.idOperador != null && nFE.idOperador != 0) {
                            moc.idOperador = nFE.idOperador;
                        }

                        moc.operador = nFE.operador;
                        pc.MovimentoContaPessoa.Add(moc);
                        // Flag true: type 1 debits and type 2 credits. Flag false inverts this.
                        // Example: totalNota 100, type 1, flag true adds 100 to totalDebitos, so
                        // saldo falls by 100.
                        if (abaterEstoque)
                        {
                            moc.observacao = "Nota eletrônica " + nFE.chaveAcesso;
                            if (natureza.idTipoContaCliente == 1)
                            { // debitos
                                // The running totals are incremented here, and saldo is derived
                                // from them afterwards, so both totals must stay consistent with
                                // the movements.
                                pc.totalDebitos += nFE.totalNota;
                                moc.credito = false;
                            }
                            else if (natureza.idTipoContaCliente == 2)
                            { // creditos
                                pc.totalCreditos += nFE.totalNota;
                                moc.credito = true;
                            }
                        }
                        else if (!abaterEstoque)
                        {
                            moc.observacao = "Nota eletrônica " + nFE.chaveAcesso;
                            if (natureza.idTipoContaCliente == 1)
                            { // creditos
                                // Inverse branch: a type 1 nature credits the account when stock
                                // is not deducted, for example after the removal inversion.
                                pc.totalCreditos += nFE.totalNota;
                                moc.credito = true;
                            }
                            else if (natureza.idTipoContaCliente == 2)
                            { // debitos
                                // Type 2 with the flag false debits, mirroring the credit written
                                // in the deducting branch.
                                pc.totalDebitos += nFE.totalNota;
                                moc.credito = false;
                            }
                        }

                        // atualiza saldo
                        pc.saldo = pc.totalCreditos - pc.totalDebitos;
                    }
                }

            }
        }

        /// <summary>
        /// Converts the item quantity to the product's stock quantity, then applies it directly or
        /// spread over composition components. A null product only appends a note to the invoice
        /// observation.
        /// </summary>
        private static void AlterarEstoqueItemNFe(NFE nFE, DadosEntities ObjectContext, bool abaterEstoque, ItensNFE item, Produtos p)
        {
            // Computed before the null check, so ObtemQuantidadeNFeProd receives the product as
            // resolved, even when it is null.
            decimal novaQuantidade = ObtemQuantidadeNFeProd(item, p);

            // se foi encontrado o produto
            if (p == null)
            {
                // Appends a note such as "(n cod ABC => 2.500)", with three decimals in the
                // current culture, so unmatched items remain traceable on the invoice.
                nFE.observacao += "(n cod " + item.codigoProduto + " => " + item.quantidadeComercial.ToString("n3") + ")";
            }
            else
            {
                // A product in situation 100 is set back to 1, unless tirarDuplicadosCustosValores
                // is enabled in the general parameters.
                if (p.idSituacoesProduto == 100)
                {
                    var pg = ObjectContext.ParametrosGerais.FirstOrDefault();
                    if (pg == null || !pg.tirarDuplicadosCustosValores)
                    {
                        p.idSituacoesProduto = 1; // restabelece o produto para ativo
                    }
                }
                
                // se produto usa composicao
                // faz o abatimento de estoque dos itens da composicao
                if (p.usaComposicaoProdutos)
                {
                    // Loads the component products with their base and stock data so
                    // AlterarEstoqueNFe can work on them without further queries.
                    var prodComp = ObjectContext.ComposicaoProdutos.Include("Produtos").Include("Produtos.ProdutosBase").Include("Produtos.ProdutosEstoque").Where(it => it.idProdutosOrigem == p.idProdutos);
                    foreach (var item2 in prodComp)
                    {
                        // Component quantity is its per-unit amount times the converted item
                        // quantity. Example: 2 per unit and 5 units gives 10.
                        decimal novaQuantidade2 = item2.quantidade * novaQuantidade;
                        // The suffix tags the stock change with the parent product code so
                        // composition movements can be told apart from direct ones.
                        AlterarEstoqueNFe(nFE, ObjectContext, abaterEstoque, novaQuantidade2, item2.Produtos, " (COMPOSICAO " + p.ProdutosBase.codigo + ")", item);
                    }
                }
                else
                {
                    // Without a composition, the parent product's own stock receives the whole
                    // converted quantity with no suffix.
                    AlterarEstoqueNFe(nFE, ObjectContext, abaterEstoque, novaQuantidade, p, "", item);
                }
            }
        }

        /// <summary>
        /// Recomputes the item's totalNotaInteira from the product's cost settings and reports
        /// whether it changed. It returns false only for a null product.
        /// </summary>
        private static bool AtualizarTotalNotaInteiraItem(ItensNFE item, Produtos p)
        {
            bool alterouTotalInteiraNota = false;
            if (p == null) {
                return false;
            }
            // Totalnotainteira deve despreza descontos, seguro e frete
            if(p.valorOutrasDespesas > 0) {
                // A percentage markup on the commercial total. Example: total 200 and
                // valorOutrasDespesas 10 gives 200 + 20 = 220.
                item.totalNotaInteira = item.totalComercial + (item.totalComercial * (p.valorOutrasDespesas / 100));
                alterouTotalInteiraNota = true;
            }
            else if(p.valorCustoSemIPI != p.valorCusto) {
                // When cost with and without IPI differ, the total is quantity times a unit cost.
                // A unit conversion other than 0 or 1 on entry selects the cost without IPI;
                // otherwise valorCusto is used.
                if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada != 0)
                    item.totalNotaInteira = item.quantidadeComercial * p.valorCustoSemIPI;
                else if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque != 0)
                    item.totalNotaInteira = item.quantidadeComercial * p.valorCusto;
                else
                    item.totalNotaInteira = item.quantidadeComercial * p.valorCusto;
                alterouTotalInteiraNota = true;
            }
            else {
                // Default: commercial total minus discount, plus freight, insurance, other
                // expenses, IPI and ICMS ST, with null taxes counted as 0.
                item.totalNotaInteira = (item.totalComercial - item.totalDesconto) + item.totalFrete + item.totalSeguro + item.totalOutrasDespesas + (item.valorIPI ?? 0) + (item.valorICMSST ?? 0);
                alterouTotalInteiraNota = true;
            }
            return alterouTotalInteiraNota;
        }

        /// <summary>
        /// Stores the transfer id in a field and runs ProcessoTransferencia on a new thread, so the
        /// call returns before the transfer finishes. The field has to be set before Start, because
        /// the thread reads state from the instance.
        /// </summary>
        public void ExecutaTransferencia(int idTransferencia)
        {
            this.idTransferencia = idTransferencia;
            ThreadStart ts = new ThreadStart(ProcessoTransferencia);
            Thread t = new Thread(ts);
            t.Start();
        }

        /// <summary>
        /// Same transfer, but run synchronously on the caller's thread with a stored context
        /// string. Both fields are set before the call, because ProcessoTransferencia reads them
        /// from the instance.
        /// </summary>
        public void ExecutaTransferencia(int idTransferencia, string stringContexto)
        {
            this.idTransferencia = idTransferencia;
            this.stringContexto = stringContexto;
            ProcessoTransferencia();
        }
        #endregion

        #region Contratos
        /// <summary>
        /// Posts the unpaid remainder of a service order as a debit on the recipient's account.
        /// idDestinatario.Value throws when the recipient is null.
        /// </summary>
        public static void GerarContaClienteOS(OrdemServico ordemServico, DadosEntities ObjectContext)
        {
            var totalPagamentos = ordemServico.PagamentoOrdemServico.Sum(it => it.valor);
            var pc = ObtemPessoaConta(ordemServico.idDestinatario.Value, ObjectContext);
            // Example: value 500 with payments of 120 and 80 leaves 300 to post. Zero or
            // overpayment writes nothing.
            var restoPagar = ordemServico.valor - totalPagamentos;
            if (restoPagar > 0)
            {
                // novo movimento da conta
                MovimentoContaPessoa moc = new MovimentoContaPessoa();
                moc.dataMovimento = DateTime.Now;
                moc.valor = restoPagar;
                moc.idOrdemServico = ordemServico.idOrdemServico;
                if (ordemServico.idPessoaRecebeu != null && ordemServico.idPessoaRecebeu != 0)
                {
                    // A receiving person id of 0 is treated like null and left unset.
                    moc.idOperador = ordemServico.idPessoaRecebeu;
                }
                moc.operador = ordemServico.operador;
                pc.MovimentoContaPessoa.Add(moc);
                moc.observacao = "Restante não pago do O.S. de ID:" + ordemServico.idOrdemServico + " e IDU:" + ordemServico.idu;
                // Only debits are written here, and saldo is then rebuilt from both running
                // totals.
                pc.totalDebitos += restoPagar;
                moc.credito = false;

                // atualiza saldo
                pc.saldo = pc.totalCreditos - pc.totalDebitos;
            }
        }

        /// <summary>
        /// Same remainder-to-debit posting as GerarContaClienteOS, for the generic service order
        /// type and its own payment collection.
        /// </summary>
        public static void GerarContaClienteOSGenerica(OrdemServicoGenerica ordemServico, DadosEntities ObjectContext) {
            var totalPagamentos = ordemServico.PagamentoOrdemServicoGenerica.Sum(it => it.valor);
            var pc = ObtemPessoaConta(ordemServico.idDestinatario.Value, ObjectContext);
            // A remainder of zero or less, for example when payments exceed the order value,
            // records nothing, though the account is still obtained.
            var restoPagar = ordemServico.valor - totalPagamentos;
            if (restoPagar > 0)
            {
                // novo movimento da conta
                MovimentoContaPessoa moc = new MovimentoContaPessoa();
                moc.dataMovimento = DateTime.Now;
                moc.valor = restoPagar;
                moc.idOrdemServicoGenerica = ordemServico.idOrdemServicoGenerica;
                if (ordemServico.idPessoaRecebeu != null && ordemServico.idPessoaRecebeu != 0)
                {
                    moc.idOperador = ordemServico.idPessoaRecebeu;
                }
                moc.operador = ordemServico.operador;
                pc.MovimentoContaPessoa.Add(moc);
                // The observation names the generic order's id and idu so the movement can be
                // traced back.
                moc.observacao = "Restante não pago do O.S. Generica de ID:" + ordemServico.idOrdemServicoGenerica + " e IDU:" + ordemServico.idu;
                pc.totalDebitos += restoPagar;
                moc.credito = false;

                // atualiza saldo
                pc.saldo = pc.totalCreditos - pc.totalDebitos;
            }
        }
        #endregion

        #region Custo Médio
        /// <summary>
        /// Calcula custo medio de acordo com
        /// valorComercial + IPI (aliqIPI) - Desconto (desabilitado) - ICMS Subst (desabilitado) - ICMS Desoneração (desabilitado) = custoTotal
        /// </summary>
        /// <returns></returns>
        public static decimal CustoMedioNovo(ItensNFE item, Produtos p)
        {
            // These deductions are fixed at zero, so only IPI, ICMS ST and the item discount
            // change the cost total.
            decimal deducaoIcms = 0;
            decimal valorDesconto = 0;
            decimal descontoItem = item.totalDesconto;
            // IPI is recomputed from the item rate and the commercial total, not taken from the
            // item's stored IPI value.
            decimal totalIPI = ((item.aliquotaIPI ?? 0) * item.totalComercial) / 100;
            decimal valorBruto = item.totalComercial + totalIPI - deducaoIcms - valorDesconto;

            decimal deducaoSubstituicao = 0;
            // Total cost of the purchase: commercial total plus IPI, plus ICMS ST, minus the item
            // discount.
            decimal valorTotal = valorBruto + (item.valorICMSST ?? 0) - deducaoSubstituicao - descontoItem;

            decimal custoMedio = 0;
            // If current stock plus incoming quantity is zero, the method returns 0 instead of
            // dividing by zero.
            if ((p.ProdutosEstoque.estoque + item.quantidadeComercial) != 0)
            {
                // Weighted average of stock value and purchase total. Example: stock 10 at cost 5,
                // purchase total 100 with 10% IPI giving 110, and 10 units give (50 + 110) / 20 =
                // 8.
                custoMedio = ((p.ProdutosEstoque.estoque * p.valorCusto) + valorTotal) / (p.ProdutosEstoque.estoque + item.quantidadeComercial);
            }
            return custoMedio;
        }
        #endregion
    }
}
