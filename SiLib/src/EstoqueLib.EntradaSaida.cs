/*
 * Applies a manual stock entry or exit (EntradaSaida) to product stock, product prices and the
 * counterpart's account. AtualizaEstoqueEntradaSaida picks the direction from the entrada flag,
 * inverted when the record is being removed. It resolves each item to the product whose stock
 * should move, expands composite products into their components, and hands each quantity to
 * AlterarEstoqueEntradaSaida. For each non-null product, AlterarEstoqueEntradaSaida changes the
 * stock and queues a ProdutosHistMudanca row. After the stock pass, item prices may be copied onto
 * the product and its child products and synced to other companies, and a credit or debit is
 * posted on the counterpart's account, all through the given DadosEntities context.
 */
using DraleRio.Models;
using SiLib.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web.ApplicationServices;

namespace SiLib {
    public partial class EstoqueLib {
        #region Entrada e Saída

        #region Entrada

        /// <summary>
        /// With removendo true the same items are processed with the direction flipped, and the
        /// account gets the opposite kind of entry, so a removal posts the counter-movements of the
        /// original application; prices are never touched while removing.
        /// </summary>
        public static void AtualizaEstoqueEntradaSaida(EntradaSaida entradaSaida, DadosEntities ObjectContext, bool removendo) {
            // Direction table: entry not removing increments, entry removing decrements, exit not
            // removing decrements, exit removing increments.
            bool incrementaEstoque = true;
            if (!entradaSaida.entrada)
                incrementaEstoque = false;
            if (removendo)
                incrementaEstoque = !incrementaEstoque;
            //Entrada de Saida - atualiza o estoque dos produtos comprados
            if (!entradaSaida.dataFinalizacao.HasValue)
                entradaSaida.dataFinalizacao = DateTime.Now;
            List<Produtos> produtosUsados = new List<Produtos>();
            // Only the row flagged padrao is read; param may be null, and each later use checks it
            // except GetProdutoDuplicadoPrincipal, which receives it as is.
            var param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            foreach (var item in entradaSaida.itensEntradaSaida) {
                Produtos p = null;
                // p is dereferenced right away, so a product must come back for every item.
                p = ProdutosUtil.GetProdutoDuplicadoPrincipal(null, null, item.idProdutos, param, ObjectContext);
                // Prices are written to this product, even when stock moves on the merged one.
                Produtos pPreco = p;
                // With abaterEstoqueSaidaMesclado on, stock moves on the product named by
                // codigoProdutoEstoque rather than on the item's own product. If no product has
                // that code, the item's own product is kept.
                if (!string.IsNullOrEmpty(p.codigoProdutoEstoque) && param != null && param.abaterEstoqueSaidaMesclado) {
                    // Loaded with ProdutosEstoque and tax navigations, since
                    // AlterarEstoqueEntradaSaida reads and writes ProdutosEstoque on whichever
                    // product ends up in p.
                    var pEstoque = ObjectContext.Produtos
                        .Include("ProdutosBase")
                        .Include("ProdutosICMS")
                        .Include("ProdutosEstoque")
                        .Include("ProdutosFornecedorIPI")
                        .FirstOrDefault(it => it.ProdutosBase.codigo == p.codigoProdutoEstoque);
                    if (pEstoque != null)
                        p = pEstoque;
                }

                // The quantity is computed against p, which by now may be the merged stock product
                // rather than the item's own product.
                decimal quantidade = ObtemQuantidadeVendaProd(item, p);
                // A composite product moves no stock of its own; only its components listed in
                // ComposicaoProdutos are changed.
                if (p.usaComposicaoProdutos) {
                    var comp = ObjectContext.ComposicaoProdutos
                        .Include("Produtos")
                        .Include("Produtos.ProdutosBase")
                        .Include("Produtos.ProdutosEstoque")
                        .Where(it => it.idProdutosOrigem == p.idProdutos);
                    foreach (var item2 in comp) {
                        // Each component moves by its per-unit quantity times the item quantity,
                        // e.g. 3 per unit and 2 units give 6; the suffix names the composite
                        // product in the history description.
                        decimal quantidadeComposicao = item2.quantidade * quantidade;
                        AlterarEstoqueEntradaSaida(entradaSaida, ObjectContext, removendo, incrementaEstoque, quantidadeComposicao, item2.Produtos, " (COMPOSICAO " + p.ProdutosBase.codigo + ")");
                    }
                }
                else {
                    AlterarEstoqueEntradaSaida(entradaSaida, ObjectContext, removendo, incrementaEstoque, quantidade, p, "");
                }
                // Prices are rewritten when the record asks for it or when the item had no
                // registered price (precoCad zero), but never while removing. The product is
                // reloaded by pPreco's id, so prices land on the item's own product, not on a
                // merged stock product.
                if ((entradaSaida.atualizarProdutos || item.precoCad == 0) && !removendo) {
                    var pVerifica = ObjectContext.Produtos.Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa")
            .Include("ProdutosBase.Fornecedores.Pessoa.PessoaFisica").Include("ProdutosBase.Fornecedores.Pessoa.PessoaJuridica")
            .Include("ProdutosEstoque").Include("ProdutosBase").Include("ProdutosBase.ProdutosVideos")
            .Include("ProdutosBase.ProdutosINFO").Include("Departamentos").Include("Categorias")
            .Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosFornecedorIPI")
            .Include("ProdutosIPI").Include("ProdutosBase.UnidadeMedida").Include("SituacoesProdutos")
            .FirstOrDefault(it => it.idProdutos == pPreco.idProdutos);
                    // Sale and wholesale price both take the item's unit price, and the current
                    // cost and price fields mirror cost and sale.
                    pVerifica.valorCusto = item.custoUnitario;
                    pVerifica.valorVenda = item.valorUnitario;
                    pVerifica.valorAtacado = item.valorUnitario;
                    pVerifica.valorCustoAtual = pVerifica.valorCusto;
                    pVerifica.valorPrecoAtual = pVerifica.valorVenda;
                    pVerifica.dataUltUpdate = DateTime.Now;

                    // Called after the new values are set, so it receives the product already
                    // carrying the new prices.
                    ProdutosLib.GerarHistoricoProd(pVerifica);

                    // Collected for the multi-company sync after the loop; a product is added once
                    // per item that resolves to it, so duplicates are possible.
                    produtosUsados.Add(pVerifica);

                    if (pVerifica != null) {
                        // Child products, found by codigoProdutoPai equal to the parent's code,
                        // copy the parent's new prices.
                        if (ObjectContext.Produtos.Any(it => it.codigoProdutoPai == pVerifica.ProdutosBase.codigo)) {
                            var prodsFilhos = ObjectContext.Produtos.Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa")
                .Include("ProdutosBase.Fornecedores.Pessoa.PessoaFisica").Include("ProdutosBase.Fornecedores.Pessoa.PessoaJuridica")
                .Include("ProdutosEstoque").Include("ProdutosBase").Include("ProdutosBase.ProdutosVideos")
                .Include("ProdutosBase.ProdutosINFO").Include("Departamentos").Include("Categorias")
                .Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosFornecedorIPI")
                .Include("ProdutosIPI").Include("ProdutosBase.UnidadeMedida").Include("SituacoesProdutos")
                .Where(it => it.codigoProdutoPai == pVerifica.ProdutosBase.codigo);
                            // valorPromocional is not set from the item, so children receive
                            // whatever promotional price the parent already holds.
                            foreach (var prodF in prodsFilhos) {
                                prodF.valorCusto = pVerifica.valorCusto;
                                prodF.valorAtacado = pVerifica.valorAtacado;
                                prodF.valorPromocional = pVerifica.valorPromocional;
                                prodF.valorVenda = pVerifica.valorVenda;
                                prodF.valorCustoAtual = pVerifica.valorCusto;
                                prodF.valorPrecoAtual = pVerifica.valorVenda;
                                prodF.dataUltUpdate = DateTime.Now;
                                ProdutosLib.GerarHistoricoProd(prodF);
                                produtosUsados.Add(prodF);
                            }
                        }
                    }
                }
            }
            // The sync runs only when atualizarProdutos is set, so prices rewritten solely because
            // precoCad was zero are not pushed to other companies.
            if (entradaSaida.atualizarProdutos && !removendo) {
                if (param != null && param.atualizarProdMultiEmpresa && produtosUsados.Any()) {
                    //atualizar em todas as outras empresas.
                    SincLib sinc = new SincLib();
                    // The last argument passed is false.
                    sinc.SincProdutosTodosDestinos(ObjectContext, produtosUsados, false);
                }
            }
                
            // Fornecedores is included because its presence decides whether the account movement
            // is valued at cost or at sale price.
            var entMov = ObjectContext.Pessoa.Include("Fornecedores").FirstOrDefault(it => it.idPessoa == entradaSaida.idEntidade);
            if (entMov != null) {
                // When the counterpart is one of the system's own companies and
                // naoAbaterEmpresaEntradaSaida is set, the account is left unchanged on purpose.
                // Without a default param row, the account is always moved.
                if (param != null && param.naoAbaterEmpresaEntradaSaida && ObjectContext.Empresas.Any(it => it.idEmpresa == entradaSaida.idEntidade)) {
                }
                else {
                    //Entidade do Movimento
                    if (incrementaEstoque) {
                        // Stock coming in credits the counterpart's account; the else branch
                        // debits it when stock goes out.
                        var pc = ObtemPessoaConta((int)entradaSaida.idEntidade, ObjectContext);
                        MovimentoContaPessoa m = new MovimentoContaPessoa();
                        m.dataMovimento = DateTime.Now;
                        decimal valor = 0;
                        // Example: a counterpart with a Fornecedores record and totalLiquidoCusto
                        // 150 gets a credit of 150 on an entry; one without Fornecedores is valued
                        // by totalLiquidoVenda instead.
                        if (entMov.Fornecedores != null)
                            valor = entradaSaida.totalLiquidoCusto;
                        else
                            valor = entradaSaida.totalLiquidoVenda;
                        m.valor = valor;
                        m.idEntradaSaida = entradaSaida.idEntradaSaida;
                        if (entradaSaida.idOperador != 0)
                            m.idOperador = entradaSaida.idOperador;
                        m.operador = entradaSaida.operador;
                        // The movement is attached through the account's collection, so it is
                        // tracked by the context along with the account.
                        pc.MovimentoContaPessoa.Add(m);
                        if (removendo)
                            m.observacao = "Crédido de Estorno Saída Manual " + entradaSaida.idu;
                        else
                            m.observacao = "Crédido de Entrada Manual " + entradaSaida.idu;
                        pc.totalCreditos += valor;
                        m.credito = true;
                        // Saldo is recomputed from the running totals rather than adjusted, so it
                        // stays equal to credits minus debits; e.g. credits 500, debits 200 and a
                        // new credit of 150 give 450.
                        pc.saldo = pc.totalCreditos - pc.totalDebitos;
                    }
                    else {
                        // Same construction as the credit branch, with the value added to
                        // totalDebitos instead.
                        var pc = ObtemPessoaConta((int)entradaSaida.idEntidade, ObjectContext);
                        MovimentoContaPessoa m = new MovimentoContaPessoa();
                        m.dataMovimento = DateTime.Now;
                        decimal valor = 0;
                        if (entMov.Fornecedores != null)
                            valor = entradaSaida.totalLiquidoCusto;
                        else
                            valor = entradaSaida.totalLiquidoVenda;
                        m.valor = valor;
                        m.idEntradaSaida = entradaSaida.idEntradaSaida;
                        if (entradaSaida.idOperador != 0)
                            m.idOperador = entradaSaida.idOperador;
                        m.operador = entradaSaida.operador;
                        pc.MovimentoContaPessoa.Add(m);
                        if (removendo)
                            m.observacao = "Débito de Estorno Entrada Manual " + entradaSaida.idu;
                        else
                            m.observacao = "Débito Saída Manual " + entradaSaida.idu;
                        // Example: credits 500, debits 200 and a debit of 150 leave saldo at 150.
                        pc.totalDebitos += valor;
                        m.credito = false;
                        pc.saldo = pc.totalCreditos - pc.totalDebitos;
                    }
                }
            }
        }

        /// <summary>
        /// Applies one quantity to one product's stock and queues a ProdutosHistMudanca row with
        /// before and after values; rows are added to ObjectContext but nothing is saved here. A
        /// null product is ignored. obs is appended to the history description.
        /// </summary>
        private static void AlterarEstoqueEntradaSaida(EntradaSaida entradaSaida, DadosEntities ObjectContext, bool removendo, bool incrementaEstoque,
            decimal quantidade, Produtos p, string obs) {
            if (p != null) {
                //Ao substituir o estoque pode desconsiderar o removendo
                if (entradaSaida.substituirEstoque) {

                    // substituirEstoque overwrites both physical and fiscal stock with the
                    // quantity, ignoring incrementaEstoque and removendo; for a composite item
                    // each component is set to its own computed quantity.
                    ProdutosHistMudanca phm;
                    phm = new ProdutosHistMudanca();
                    // The row is added to the context before its fields are filled; the tracked
                    // object still carries every value set below when the context is saved.
                    ObjectContext.ProdutosHistMudanca.AddObject(phm);
                    phm.dataMudanca = DateTime.Now;
                    phm.idProdutos = p.idProdutos;
                    phm.idEntradaSaida = entradaSaida.idEntradaSaida;
                    phm.usuario = entradaSaida.operador;
                    phm.descricao = "SUBSTITUIR ESTOQUE ENTRADA MANUAL " + entradaSaida.idu + obs;
                    phm.estoqueAntes = p.ProdutosEstoque.estoque;
                    phm.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                    phm.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                    // Reserved stock is left unchanged on replacement, so its before and after
                    // values match and its quantity is 0.
                    phm.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                    phm.estoqueReservadoQuant = 0;
                    // Example: estoque 10 and quantidade 4 leave estoque and estoqueFiscal at 4,
                    // and estoqueQuant records 4, not the difference of 6.
                    p.ProdutosEstoque.estoque = quantidade;
                    p.ProdutosEstoque.estoqueFiscal = quantidade;
                    phm.estoque = p.ProdutosEstoque.estoque;

                    phm.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    phm.estoqueQuant = quantidade;
                    phm.estoqueFiscalQuant = quantidade;
                }
                else {
                    // Incrementing changes only physical stock; estoqueFiscal stays as it was and
                    // estoqueFiscalQuant is recorded as 0.
                    if (incrementaEstoque) {
                        ProdutosHistMudanca phm;
                        phm = new ProdutosHistMudanca();
                        ObjectContext.ProdutosHistMudanca.AddObject(phm);
                        phm.dataMudanca = DateTime.Now;
                        phm.idProdutos = p.idProdutos;
                        phm.idEntradaSaida = entradaSaida.idEntradaSaida;
                        phm.usuario = entradaSaida.operador;
                        if (removendo)
                            phm.descricao = "INCREMENTA ESTOQUE ESTORNO SAÍDA MANUAL " + entradaSaida.idu + obs;
                        else
                            phm.descricao = "INCREMENTA ESTOQUE ENTRADA MANUAL " + entradaSaida.idu + obs;
                        phm.estoqueAntes = p.ProdutosEstoque.estoque;
                        phm.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                        phm.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                        phm.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                        phm.estoqueReservadoQuant = 0;
                        // Example: estoque 10 and quantidade 3 give 13, with estoqueQuant 3.
                        p.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque + quantidade;
                        phm.estoque = p.ProdutosEstoque.estoque;
                        phm.estoqueQuant = quantidade;
                        phm.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                        phm.estoqueFiscalQuant = 0;

                        // For products using reserved stock and a counterpart id above zero, the
                        // same quantity is released from the reserve and logged in
                        // ProdutosReservados with incremento false; reserve 5 and quantity 3 leave
                        // 2.
                        if (p.usaEstoqueReservado && entradaSaida.idEntidade.HasValue && entradaSaida.idEntidade > 0) {
                            phm.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                            decimal quantReservado = quantidade;
                            p.ProdutosEstoque.estoqueReservado = p.ProdutosEstoque.estoqueReservado - quantReservado;
                            phm.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                            phm.estoqueReservadoQuant = quantReservado;

                            ProdutosReservados pr = new ProdutosReservados();
                            pr.idEntradaSaida = entradaSaida.idEntradaSaida;
                            pr.data = DateTime.Now;
                            pr.idPessoa = entradaSaida.idEntidade.Value;
                            pr.idProdutos = p.idProdutos;
                            pr.incremento = false;
                            pr.quantidade = quantReservado;
                            ObjectContext.ProdutosReservados.AddObject(pr);
                        }
                    }
                    else if (!incrementaEstoque) {
                        ProdutosHistMudanca phm;
                        phm = new ProdutosHistMudanca();
                        ObjectContext.ProdutosHistMudanca.AddObject(phm);
                        phm.dataMudanca = DateTime.Now;
                        phm.idProdutos = p.idProdutos;
                        phm.idEntradaSaida = entradaSaida.idEntradaSaida;
                        phm.usuario = entradaSaida.operador;
                        if (removendo)
                            phm.descricao = "ABATE ESTOQUE ESTORNO ENTRADA MANUAL " + entradaSaida.idu + obs;
                        else
                            phm.descricao = "ABATE ESTOQUE SAÍDA MANUAL " + entradaSaida.idu + obs;
                        phm.estoqueAntes = p.ProdutosEstoque.estoque;
                        phm.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                        phm.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                        phm.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                        phm.estoqueReservadoQuant = 0;
                        // Example: estoque 10 and quantidade 3 give 7, with estoqueQuant still
                        // recorded as the positive 3.
                        p.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque - quantidade;
                        phm.estoque = p.ProdutosEstoque.estoque;
                        phm.estoqueQuant = quantidade;
                        phm.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                        phm.estoqueFiscalQuant = 0;

                        // Under the same reserve condition the reserve grows by the quantity,
                        // logged with incremento true; reserve 5 and quantity 3 give 8.
                        if (p.usaEstoqueReservado && entradaSaida.idEntidade.HasValue && entradaSaida.idEntidade > 0) {
                            phm.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                            decimal quantReservado = quantidade;
                            p.ProdutosEstoque.estoqueReservado = p.ProdutosEstoque.estoqueReservado + quantReservado;
                            phm.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                            phm.estoqueReservadoQuant = quantReservado;

                            ProdutosReservados pr = new ProdutosReservados();
                            pr.idEntradaSaida = entradaSaida.idEntradaSaida;
                            pr.data = DateTime.Now;
                            pr.idPessoa = entradaSaida.idEntidade.Value;
                            pr.idProdutos = p.idProdutos;
                            pr.incremento = true;
                            pr.quantidade = quantReservado;
                            ObjectContext.ProdutosReservados.AddObject(pr);
                        }
                    }
                }
            }
        }
        #endregion


        #endregion
    }
}
