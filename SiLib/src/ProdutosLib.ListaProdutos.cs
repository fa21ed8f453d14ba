/*
 * Builds the product query for a product list, ordered by each code's position in the input, with
 * codes taken either from the given list or from the items of the given NFE notes. Codes and
 * origins are read first, and positional indexing keeps them paired. When note ids are given,
 * positions may be written from the note items, or the method may return early for the zero-id
 * case, and the suppliers involved in the notes are collected. Codes are then split into internal
 * and supplier codes to build the query. Optional duplicate merging and the refresh of
 * pre-registered products come next. The position of each product is stored in estoqueFiscalN and
 * saved, and the result is ordered by that field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DraleRio.Models;
using SiLibUtil.Helpers;

namespace SiLib
{
    public static partial class ProdutosLib
    {
        public static IQueryable<Produtos> GetListaProdutos(string listaProdutos, string listaOrigem, string listaIdsNFE, DadosEntities ObjectContext)
        {
            // May be null when no general-parameters row exists; the duplicate-merging step below
            // checks for that before reading its flag.
            ParametrosGerais parametrosGeraisSistema = ObjectContext.ParametrosGerais.FirstOrDefault();

            List<string> produtos = new List<string>();

            if (string.IsNullOrEmpty(listaProdutos))
            {
                // With no explicit product list, the codes are drawn from the notes, loaded
                // together with their items.
                var listaIdsNotas = Util.ExtraiValoresInt(listaIdsNFE);
                var notasNFE = ObjectContext.NFE.Include("ItensNFE").Where(it => listaIdsNotas.Contains(it.idNFE)).ToList();

                produtos = ObtemListaProdutos(notasNFE);
            }
            else
            {
                // Codes come from the caller's delimited list; their order defines the position
                // each product gets later.
                produtos = Util.ExtraiValoresString(listaProdutos);
            }

            var origens = new List<int>();
            if (string.IsNullOrEmpty(listaOrigem))
            {
                // Adds one origin per code so that origens stays index-aligned with produtos,
                // which the loops below index by position.
                foreach (var it in produtos)
                {
                    origens.Add(1); //Qdo vier de XML sempre será dos fornecedores.
                }
            }
            else
            {
                // The parsed origins must have at least as many entries as produtos, because they
                // are read by the same index as the codes.
                origens = Util.ExtraiValoresInt(listaOrigem);
            }

            List<int?> listaIdsForn = new List<int?>();
            if (!string.IsNullOrEmpty(listaIdsNFE))
            {
                var listaIdsNotas = Util.ExtraiValoresInt(listaIdsNFE);
                // A note id of 0 selects a path where each origin value is compared to the
                // product's supplier id, so origens holds supplier ids here rather than 0/1 flags.
                if (listaIdsNotas.Any(it => it == 0))
                {
                    List<int> listaCodigosOK = new List<int>();
                    int count = 0;

                    foreach (var item in produtos)
                    {
                        if (!string.IsNullOrEmpty(item))
                        {
                            // count advances for empty codes too, so origens[count] stays paired
                            // with its code.
                            var idForn = origens[count];

                            var prodExiste = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item && it.ProdutosBase.idFornecedores == idForn);
                            if (prodExiste != null)
                                listaCodigosOK.Add(prodExiste.idProdutos);
                        }
                        count++;
                    }

                    // Restricts to the matched products; the description ordering is replaced by
                    // the position ordering on return.
                    var produtosSort =
                        ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").
                                                Include("ProdutosBase.ProdutosINFO").
                                                Include("ProdutosBase.UnidadeMedida").
                                                Include("ProdutosBase.Fornecedores").
                                                Include("ProdutosBase.Fornecedores.Pessoa").
                                                Include("ProdutosICMS").Include("ProdutosISSQN").
                                                Include("ProdutosIPI").Include("ProdutosFornecedorIPI").
                                                Include("CategoriaPagamento").
                                                Include("SituacoesProdutos").
                                                Where(it => listaCodigosOK.Contains(it.idProdutos)).OrderBy(it => it.ProdutosBase.descricao);

                    // Gives each matched product its index in listaCodigosOK, so the result
                    // follows the input code order. If the same product matched two codes, its
                    // later index overwrites the earlier one: ids [7, 9, 7] leave product 7 at 2
                    // and product 9 at 1.
                    int count2 = 0;
                    foreach (var item in listaCodigosOK)
                    {
                        var produto = produtosSort.FirstOrDefault(it => it.idProdutos == item);
                        produto.estoqueFiscalN = count2;
                        count2++;
                    }

                    // Persists the positions before the reference checks and before the query is
                    // ordered by estoqueFiscalN in the database.
                    ObjectContext.SaveChanges();

                    foreach (var p in produtosSort)
                    {
                        VerificaProdRef(ObjectContext, parametrosGeraisSistema, p);
                    }

                    return produtosSort.OrderBy(it => it.estoqueFiscalN);
                }

                // Taken only when some item of the given notes carries a supplier product id.
                if (ObjectContext.ItensNFE.Include("NFE").Any(it => it.idFornecedorProd != null && listaIdsNotas.Contains(it.NFE.idNFE)))
                {
                    // Runs when no origins were passed or the origin string holds any character
                    // other than '0'; a string made only of '0' characters skips the position
                    // update.
                    if (string.IsNullOrEmpty(listaOrigem) || listaOrigem.Any(it => it != '0'))
                    {
                        List<int> listaCodigosOK = new List<int>(); //carregando lista de produtos na tabela de itensNFE
                        var itensNota = ObjectContext.ItensNFE.Include("NFE").Where(it => it.idFornecedorProd != null && listaIdsNotas.Contains(it.NFE.idNFE));
                        foreach (var item in itensNota)
                        {
                            Produtos p = null;
                            // Matches by the item's supplier code and supplier first, and falls
                            // back to the internal product code only when that finds nothing;
                            // items matching neither are left out.
                            p = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.idFornecedorProd);
                            if (p != null)
                            {
                                listaCodigosOK.Add(p.idProdutos);
                                continue;
                            }

                            p = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);
                            if (p != null)
                            {
                                listaCodigosOK.Add(p.idProdutos);
                                continue;
                            }
                        }

                        var produtosSort =
                        ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosBase.ProdutosINFO").
                                                Include("ProdutosBase.UnidadeMedida").Include("ProdutosBase.Fornecedores").
                                                Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosICMS").
                                                Include("ProdutosISSQN").Include("ProdutosIPI").
                                                Include("ProdutosFornecedorIPI").
                                                Include("CategoriaPagamento").
                                                Include("SituacoesProdutos").
                                                Where(it => listaCodigosOK.Contains(it.idProdutos));

                        int count = 0;
                        foreach (var item in itensNota)
                        {
                            // Matches only on supplier code, and count is the item's index among
                            // all qualifying items, unmatched ones included. For example, items
                            // [X, Y, Z] with Y unmatched give X position 0 and Z position 2.
                            var produto = produtosSort.FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto);
                            if (produto != null)
                                produto.estoqueFiscalN = count;
                            count++;
                        }

                        // Saves the note-based positions, though the code below still recomputes
                        // estoqueFiscalN for every listed product.
                        ObjectContext.SaveChanges();
                    }
                }

                // Collects the supplier ids that later narrow the supplier-code lookup to the
                // suppliers of these notes.
                var notas = ObjectContext.NFE.Where(it => listaIdsNotas.Contains(it.idNFE));

                foreach (var item in notas)
                {
                    // The issuer is added only if it exists as a supplier, and each id is added
                    // once.
                    if (!listaIdsForn.Contains(item.idPessoaEmitente))
                        if (ObjectContext.Fornecedores.Any(it => it.idFornecedores == item.idPessoaEmitente))
                            listaIdsForn.Add(item.idPessoaEmitente);

                    // The recipient must be a supplier and must not be one of the companies, which
                    // keeps the system's own company out of the filter.
                    if (!listaIdsForn.Contains(item.idPessoaDestinatario))
                        if (ObjectContext.Fornecedores.Any(it => it.idFornecedores == item.idPessoaDestinatario) && !ObjectContext.Empresas.Any(it => it.idEmpresa == item.idPessoaDestinatario))
                            listaIdsForn.Add(item.idPessoaDestinatario);
                }
            }

            // Starts empty, so with no usable codes the method returns no products.
            IQueryable<Produtos> produtosLista = Enumerable.Empty<Produtos>().AsQueryable();

            //carregando lista de produtos
            var codigosProd = new List<string>();
            var codigosForn = new List<string>();
            int rr = 0;
            // Duplicate codes are kept once in each list, and the order of first appearance is
            // what IndexOf later turns into positions.
            foreach (var it in produtos)
            {
                if (string.IsNullOrEmpty(it))
                {
                    rr++;
                    continue;
                }
                
                // Origin 0 means an internal code; any other value means a supplier code. rr moves
                // past empty codes too, as origens has one entry per code.
                if (origens[rr] == 0)
                {
                    if (!codigosProd.Contains(it))
                        codigosProd.Add(it);
                }
                else
                {
                    if (!codigosForn.Contains(it))
                        codigosForn.Add(it);
                }

                rr++;
            }

            // Internal codes are matched against the product's own code.
            if (codigosProd.Count > 0)
            {
                produtosLista = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosBase.ProdutosINFO").
                    Include("ProdutosBase.UnidadeMedida").Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").
                    Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosIPI").Include("ProdutosFornecedorIPI").
                    Include("CategoriaPagamento").Include("SituacoesProdutos").Where(it => (codigosProd.Contains(it.ProdutosBase.codigo)));
            }

            // Supplier codes are matched against the supplier code. When it runs, this assignment
            // replaces the internal-code query built above.
            if (codigosForn.Count > 0)
            {
                // With no supplier ids from notes, a supplier code matches products of any
                // supplier.
                if (listaIdsForn.Count == 0)
                {
                    produtosLista = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosBase.ProdutosINFO").
                                                        Include("ProdutosBase.UnidadeMedida").Include("ProdutosBase.Fornecedores").
                                                        Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosICMS").Include("ProdutosISSQN")
                                                        .Include("ProdutosIPI").Include("ProdutosFornecedorIPI").
                                                        Include("CategoriaPagamento").Include("SituacoesProdutos").
                                                        Where(it => codigosForn.Contains(it.ProdutosBase.codigoFornecedor));
                }
                else
                {
                    produtosLista = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosBase.ProdutosINFO").
                                                        Include("ProdutosBase.UnidadeMedida").Include("ProdutosBase.Fornecedores").
                                                        Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosICMS").Include("ProdutosISSQN").
                                                        Include("ProdutosIPI").Include("ProdutosFornecedorIPI").
                                                        Include("CategoriaPagamento").Include("SituacoesProdutos").
                                                        Where(it => codigosForn.Contains(it.ProdutosBase.codigoFornecedor) && listaIdsForn.Contains(it.ProdutosBase.idFornecedores));
                }
            }

            // Merges products that share both supplier and supplier code into one entry per pair
            // when the general parameter asks for it.
            if (parametrosGeraisSistema != null && parametrosGeraisSistema.tirarDuplicadosCustosValores)
            {
                var primeiros = new List<Produtos>();
                var produtosTrat = new List<Produtos>();

                // produtosTrat keeps the first product seen for each supplier and code pair, and
                // primeiros records one product for each pair that occurs more than once.
                foreach (var item in produtosLista)
                {
                    var exist = produtosTrat.FirstOrDefault(it => it.ProdutosBase.idFornecedores == item.ProdutosBase.idFornecedores && it.ProdutosBase.codigoFornecedor == item.ProdutosBase.codigoFornecedor);
                    if (exist == null)
                        produtosTrat.Add(item);
                    else
                    {
                        if (!primeiros.Any(it => it.ProdutosBase.idFornecedores == item.ProdutosBase.idFornecedores && it.ProdutosBase.codigoFornecedor == item.ProdutosBase.codigoFornecedor))
                            primeiros.Add(item);
                    }
                }

                foreach (var item in primeiros)
                {
                    var lista = produtosLista.Where(it => it.ProdutosBase.idFornecedores == item.ProdutosBase.idFornecedores && it.ProdutosBase.codigoFornecedor == item.ProdutosBase.codigoFornecedor);
                    Produtos prodTratado = null;
                    // Picks which duplicate survives. Situation 4 wins outright, with the last one
                    // seen winning among several. A situation-1 product replaces an earlier
                    // situation-1 choice only when both dates exist and it is newer, and it
                    // replaces any choice other than situation 4. Other situations are taken only
                    // when nothing is chosen yet. For example, [A sit 2, B sit 1 dated 5, C sit 1
                    // dated 7] ends at C.
                    foreach (var p in lista)
                    {
                        if (p.idSituacoesProduto == 4)
                            prodTratado = p;
                        else if (p.idSituacoesProduto == 1)
                        {
                            if (prodTratado != null && prodTratado.idSituacoesProduto == 1 && p.dataUltUpdate != null && prodTratado.dataUltUpdate != null)
                            {
                                if (p.dataUltUpdate > prodTratado.dataUltUpdate)
                                    prodTratado = p;
                            }
                            else if (prodTratado == null || prodTratado.idSituacoesProduto != 4)
                                prodTratado = p;
                                
                        }
                        else
                        {
                            if (prodTratado == null)
                                prodTratado = p;
                        }
                    }

                    // The most recently updated duplicate supplies the cost figures, even when it
                    // is not the product kept.
                    var tttt = lista.OrderByDescending(it => it.dataUltUpdate).FirstOrDefault();

                    if (tttt != null)
                    {
                        // Copies cost, freight, other expenses and insurance, plus the IPI rate
                        // and the ICMS ST unit value when both sides have those records, before
                        // the last cost is recalculated.
                        prodTratado.valorCustoSemIPI = tttt.valorCustoSemIPI;
                        prodTratado.valorFrete = tttt.valorFrete;
                        prodTratado.valorOutrasDespesas = tttt.valorOutrasDespesas;
                        prodTratado.valorSeguroOutros = tttt.valorSeguroOutros;
                        if (prodTratado.ProdutosFornecedorIPI != null && tttt.ProdutosFornecedorIPI != null)
                            prodTratado.ProdutosFornecedorIPI.aliquota = tttt.ProdutosFornecedorIPI.aliquota;
                        if (prodTratado.ProdutosICMS != null && tttt.ProdutosICMS != null)
                            prodTratado.ProdutosICMS.valorUnitarioST = tttt.ProdutosICMS.valorUnitarioST;

                        NFECalculoCustoLib.IncluiUltCustoProd(prodTratado);
                    }

                    // Swaps the first-seen entry for the chosen survivor, so each pair ends up
                    // with exactly one product in the list.
                    var itemRemover = produtosTrat.FirstOrDefault(it => it.ProdutosBase.idFornecedores == item.ProdutosBase.idFornecedores && it.ProdutosBase.codigoFornecedor == item.ProdutosBase.codigoFornecedor);
                    produtosTrat.Remove(itemRemover);
                    produtosTrat.Add(prodTratado);
                }

                foreach (var it in produtosTrat)
                {
                    // The position is the code's index in codigosForn. IndexOf returns -1 for a
                    // code absent from that list, so such products sort before all others.
                    var pos = codigosForn.IndexOf(it.ProdutosBase.codigoFornecedor);
                    it.estoqueFiscalN = pos;
                }

                foreach (var p in produtosTrat)
                {
                    VerificaProdRef(ObjectContext, parametrosGeraisSistema, p);
                }

                // Returns an in-memory list, and none of these positions are saved in this branch.
                return produtosTrat.OrderBy(it => it.estoqueFiscalN).AsQueryable();
            }

            // Situation 100 marks products whose values are refreshed from a matching product of
            // another company, and this only happens when more than one synced company exists.
            if (produtosLista.Any(it => it.idSituacoesProduto == 100))
            {
                if (ObjectContext.EmpresaSinc.Count() > 1)
                {
                    foreach (var it in produtosLista.Where(it => it.idSituacoesProduto == 100))
                    {
                        if (it.ProdutosBase != null && it.ProdutosBase.idFornecedores != null)
                        {
                            // Looks up the same supplier product in the other company by supplier
                            // id, supplier code and supplier description; products without a
                            // supplier are skipped.
                            Produtos prodEmpOriginal = MultiEmpresasLib.GetProdutoByProdForn((int) it.ProdutosBase.idFornecedores, it.ProdutosBase.codigoFornecedor, it.ProdutosBase.descricaoFornecedor, true);
                            if (prodEmpOriginal != null)
                            {
                                it.ProdutosBase.quantidadeUnidadeEstoque = prodEmpOriginal.ProdutosBase.quantidadeUnidadeEstoque;
                                it.ProdutosBase.quantidadeUnidadeEntrada = prodEmpOriginal.ProdutosBase.quantidadeUnidadeEntrada;
                                it.ProdutosBase.tipoQuantidadeUnidade = prodEmpOriginal.ProdutosBase.tipoQuantidadeUnidade;
                                // The last cost is recalculated only when a unit quantity is
                                // positive and not 1. For example, a stock quantity of 12 triggers
                                // it, while values of 1 or 0 do not.
                                if ((it.ProdutosBase.quantidadeUnidadeEstoque != 1 &&
                                     it.ProdutosBase.quantidadeUnidadeEstoque > 0) ||
                                    (it.ProdutosBase.quantidadeUnidadeEntrada != 1 &&
                                     it.ProdutosBase.quantidadeUnidadeEntrada > 0))
                                    NFECalculoCustoLib.IncluiUltCustoProd(it);

                                it.margemAtacado = prodEmpOriginal.margemAtacado;
                                it.margemPromocao = prodEmpOriginal.margemPromocao;
                                it.margemVenda = prodEmpOriginal.margemVenda;

                                it.valorAtacado = prodEmpOriginal.valorAtacado;
                                it.valorPromocional = prodEmpOriginal.valorPromocional;
                                it.valorVenda = prodEmpOriginal.valorVenda;

                                it.permiteAlterarPreco = prodEmpOriginal.permiteAlterarPreco;
                                it.naoComprar = prodEmpOriginal.naoComprar;
                                it.publicaSite = prodEmpOriginal.publicaSite;
                                it.multiFornecedores = prodEmpOriginal.multiFornecedores;
                                it.multiFornecedores = prodEmpOriginal.multiFornecedores;
                                it.descontoMaximo = prodEmpOriginal.descontoMaximo;
                                it.naoMudarPrecoProd = prodEmpOriginal.naoMudarPrecoProd;
                                it.padraoComposicao = prodEmpOriginal.padraoComposicao;
                                it.impNaoFiscal = prodEmpOriginal.impNaoFiscal;
                                it.naoImprimirCupom = prodEmpOriginal.naoImprimirCupom;
                                // Taking the original's situation can move the product out of
                                // situation 100, so a later call would not refresh it again.
                                it.idSituacoesProduto = prodEmpOriginal.idSituacoesProduto;

                                //Histórico
                                GerarHistoricoNovoProd(it, "Alteração de produto pré-caadstro com base em outra empresa ", null);

                            }
                        }

                    }

                    // Saves the copied values and the history records before the positions are
                    // recomputed.
                    ObjectContext.SaveChanges();
                }
            }

            foreach (var it in produtosLista)
            {
                // Same positioning rule as above: products whose supplier code is not in
                // codigosForn get -1 and come first.
                var pos = codigosForn.IndexOf(it.ProdutosBase.codigoFornecedor);
                it.estoqueFiscalN = pos;
            }

            // Writes estoqueFiscalN to the database, which the database-side ordering on return
            // depends on.
            ObjectContext.SaveChanges();

            return produtosLista.OrderBy(it => it.estoqueFiscalN);
        }
    }
}
