/*
 * Resolves product codes, given directly or taken from invoices, into Produtos rows with their
 * related tables loaded, and returns them sorted by a position kept in estoqueFiscalN. Codes and a
 * parallel list of origins are parsed first. Invoice ids then either take an early-return path,
 * when one of them is 0, or set positions from invoice items and collect the supplier ids and
 * items used later. Codes are split into internal and supplier codes to build the query. Depending
 * on a general setting, the result is either merged per supplier and code, with costs and unit
 * conversions taken from invoice items, or refreshed from other companies for pre-registered rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.Data.Objects.SqlClient;
using System.Transactions;
using System.Data.Objects;
using System.Linq.Expressions;
using SiLibUtil.Helpers;
using SiBackupNuvem;
using Importador;

namespace SiLib
{
    public static partial class ProdutosLib
    {
        /// <summary>
        /// When listaProdutos is empty, the codes come from the invoices in listaIdsNFE.
        /// listaOrigem must hold an entry for each code, because later loops index it by code
        /// position. Several paths write estoqueFiscalN with SaveChanges, so the sort position is
        /// stored in the database as well as used for ordering.
        /// </summary>
        public static IQueryable<Produtos> GetListaProdutosForma2(string listaProdutos,string listaOrigem,string listaIdsNFE, DadosEntities ObjectContext)
        {
            // parGerais is null when the table has no rows, and the merge step near the end is
            // then skipped.
            ParametrosGerais parGerais = ObjectContext.ParametrosGerais.FirstOrDefault();
            List<string> listaCodigos = new List<string>();
            if (string.IsNullOrEmpty(listaProdutos))
            {
                // Invoice ids are parsed as integers, and ItensNFE is included so that
                // ObtemListaProdutos receives each invoice with its items already loaded.
                var listaIdsNotas = SiLibUtil.Helpers.Util.ExtraiValoresInt(listaIdsNFE);
                var listaNotas = ObjectContext.NFE.Include("ItensNFE").Where(it => listaIdsNotas.Contains(it.idNFE)).ToList();
                listaCodigos = ObtemListaProdutos(listaNotas);
            }
            else
            {
                listaCodigos = SiLibUtil.Helpers.Util.ExtraiValoresString(listaProdutos);
            }


            // When listaOrigem is empty, each code gets origin 1, so all of them are treated as
            // supplier codes further down. For example, codes ["A","B"] give [1,1].
            List<int> listaOrigemInt = new List<int>();
            
            if (string.IsNullOrEmpty(listaOrigem))
            {
                foreach (var item in listaCodigos)
                {
                    listaOrigemInt.Add(1);
                }
            }
            else
            {
                listaOrigemInt = SiLibUtil.Helpers.Util.ExtraiValoresInt(listaOrigem);
            }

            

            // These two lists are filled only when invoice ids are given. They feed the supplier
            // filter and the unit-conversion step near the end.
            var listaItensNFE = new List<ItensNFE>();
            List<int?> listaIdsForn = new List<int?>();
            
            
            if (!string.IsNullOrEmpty(listaIdsNFE))
            {
                var listaIdsNotas = SiLibUtil.Helpers.Util.ExtraiValoresInt(listaIdsNFE);
                // An invoice id of 0 selects a path that returns early. On this path the
                // listaOrigemInt entries are read as supplier ids, not as code origins. For
                // example, codes ["X1","X2"] with origins [7,9] look up X1 under supplier 7 and X2
                // under supplier 9.
                if (listaIdsNotas.Any(it => it == 0))
                {
                    var listaCodigosOK = new List<int>();

                    var iCod = 0;
                    // iCod advances for every code, empty ones included, so each code stays paired
                    // with its own entry in listaOrigemInt.
                    foreach (var item in listaCodigos)
                    {
                        if (!string.IsNullOrEmpty(item))
                        {
                            var idForn = listaOrigemInt[iCod];
                            // A code that has no product under that supplier is dropped silently,
                            // so listaCodigosOK can be shorter than listaCodigos.
                            var tProd = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item && it.ProdutosBase.idFornecedores == idForn);
                            if (tProd != null)
                            {
                                listaCodigosOK.Add(tProd.idProdutos);
                            }
                        }

                        iCod++;
                    }

                    // The Include chain eager-loads every related table of the returned rows, and
                    // the same chain is repeated for each query below. The query stays deferred
                    // until it is enumerated.
                    var listaProd = ObjectContext.Produtos.Include("ProdutosBase")
                        .Include("ProdutosEstoque")
                        .Include("ProdutosBase.ProdutosINFO")
                        .Include("ProdutosBase.UnidadeMedida")
                        .Include("ProdutosBase.Fornecedores")
                        .Include("ProdutosBase.Fornecedores.Pessoa")
                        .Include("ProdutosICMS")
                        .Include("ProdutosISSQN")
                        .Include("ProdutosIPI")
                        .Include("ProdutosFornecedorIPI")
                        .Include("CategoriaPagamento")
                        .Include("SituacoesProdutos")
                        .Where(it => listaCodigosOK.Contains(it.idProdutos))
                            .OrderBy(it => it.ProdutosBase.descricao);

                    // Each product's index in listaCodigosOK is written to estoqueFiscalN and
                    // saved, so the final sort follows the input order and not the description
                    // order. A product listed twice keeps its last index.
                    var i = 0;
                    foreach (var item in listaCodigosOK)
                    {
                        var tprod = listaProd.FirstOrDefault(it => it.idProdutos == item);
                        tprod.estoqueFiscalN = i;
                        i++;
                    }

                    ObjectContext.SaveChanges();
                    // Enumerating listaProd runs the query again, so VerificaProdRef sees the rows
                    // after the positions were saved.
                    foreach (var item in listaProd)
                    {

                        var prodMesc = VerificaProdRef(ObjectContext, parGerais, item);

                    }

                    // This OrderBy replaces the description ordering set on listaProd, so the
                    // returned rows follow the saved positions.
                    return listaProd.OrderBy(it => it.estoqueFiscalN);
                }

                // Only taken when every item of the listed invoices already has a supplier product
                // id, and listaOrigem contains no '\0' character. A null listaOrigem counts as
                // containing none.
                if (!ObjectContext.ItensNFE.Include("NFE").Any(it => it.idFornecedorProd == null && listaIdsNotas.Contains(it.NFE.idNFE)) && !(listaOrigem ?? "").Any(et => et == '\0'))
                {
                    var listaCodigosOK = new List<int>();
                    // listaItensForn is a deferred query, so it runs once for this lookup loop and
                    // again for the position loop below.
                    var listaItensForn = ObjectContext.ItensNFE.Include("NFE")
                            .Where(it => it.idFornecedorProd != null && listaIdsNotas.Contains(it.NFE.idNFE));

                    foreach (var item in listaItensForn)
                    {
                        Produtos prodItem = null;
                        // A product is looked for by supplier code under the item's own supplier
                        // id first. If that fails, it is looked for by its internal code.
                        prodItem = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.idFornecedorProd);
                        if (prodItem != null)
                        {
                            listaCodigosOK.Add(prodItem.idProdutos);
                        }
                        else
                        {
                            prodItem = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);
                            if (prodItem != null)
                            {
                                listaCodigosOK.Add(prodItem.idProdutos);
                            }
                        }
                    }

                    var listaProd = ObjectContext.Produtos.Include("ProdutosBase")
                        .Include("ProdutosEstoque")
                        .Include("ProdutosBase.ProdutosINFO")
                        .Include("ProdutosBase.UnidadeMedida")
                        .Include("ProdutosBase.Fornecedores")
                        .Include("ProdutosBase.Fornecedores.Pessoa")
                        .Include("ProdutosICMS")
                        .Include("ProdutosISSQN")
                        .Include("ProdutosIPI")
                        .Include("ProdutosFornecedorIPI")
                        .Include("CategoriaPagamento")
                        .Include("SituacoesProdutos")
                        .Where(it => listaCodigosOK.Contains(it.idProdutos));


                    // i counts every invoice item, matched or not, so each product's
                    // estoqueFiscalN is the index of its item within listaItensForn. When two
                    // items resolve to the same product, the later index wins.
                    var i = 0;
                    foreach (var item in listaItensForn)
                    {
                        // Matches on supplier code only, not supplier id, so two suppliers sharing
                        // a code both resolve to the first product found. An item matched above
                        // through its own product code is looked up by that code instead, and an
                        // item with no product is skipped.
                        Produtos prodItem = listaProd.FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto)
                            ?? listaProd.FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);
                        if (prodItem != null)
                        {
                            prodItem.estoqueFiscalN = i;
                        }
                        i++;
                    }
                    // This path saves the positions but does not return, so execution goes on to
                    // collect suppliers and items below.
                    ObjectContext.SaveChanges();
                }

                var listaNotas = ObjectContext.NFE.Where(it => listaIdsNotas.Contains(it.idNFE));
                // The issuer counts as a supplier when it has a Fornecedores row. The recipient
                // counts only when it has a Fornecedores row and is not in Empresas. The Contains
                // checks keep listaIdsForn free of duplicates.
                foreach (var item in listaNotas)
                {
                    if (!listaIdsForn.Contains(item.idPessoaEmitente))
                    {
                        if (ObjectContext.Fornecedores.Any(it => it.idFornecedores == item.idPessoaEmitente))
                        {
                            listaIdsForn.Add(item.idPessoaEmitente);
                        }
                    }
                    if (!listaIdsForn.Contains(item.idPessoaDestinatario))
                    {
                        if (ObjectContext.Fornecedores.Any(it => it.idFornecedores == item.idPessoaDestinatario)
                             && !ObjectContext.Empresas.Any(it => it.idEmpresa == item.idPessoaDestinatario))
                        {
                            listaIdsForn.Add(item.idPessoaDestinatario);
                        }
                    }

                    // The items of every listed invoice are kept so that the conversion step can
                    // match them to products by code.
                    foreach (var it in item.ItensNFE)
                    {
                        listaItensNFE.Add(it);
                    }
                }
            }
        

            // Starts as an empty sequence so the later branches still have something to enumerate
            // when no code qualifies.
            IQueryable<Produtos> codigosBusca = Enumerable.Empty<Produtos>().AsQueryable();

            // Both lists keep the codes without duplicates, in first-seen order. A supplier code's
            // index in codigosForn later becomes the estoqueFiscalN of its products. For example,
            // codes ["A","B","A"] with origins [1,1,1] give ["A","B"], so products with supplier
            // code B get position 1.
            List<string> codigosProd = new List<string>();
            List<string> codigosForn = new List<string>();
            int j = 0;
            // j advances for every code, empty ones included, because listaOrigemInt holds one
            // entry per code. Origin 0 means an internal product code and any other value means a
            // supplier code.
            foreach (var item in listaCodigos)
            {
                if(string.IsNullOrEmpty(item))
                {
                    j++;
                    continue;
                }
                if (listaOrigemInt[j] == 0)
                {

                     if (!codigosProd.Contains(item))
                     {
                         codigosProd.Add(item);   
                     }
                }
                else
                {
                    if (!codigosForn.Contains(item))
                    {
                        codigosForn.Add(item);
                    }
                    
                }
                j++;
            }

            if (codigosProd.Count > 0)
            {
                // Matches on ProdutosBase.codigo, the internal product code.
                codigosBusca = ObjectContext.Produtos.Include("ProdutosBase")
                .Include("ProdutosEstoque")
                .Include("ProdutosBase.ProdutosINFO")
                .Include("ProdutosBase.UnidadeMedida")
                .Include("ProdutosBase.Fornecedores")
                .Include("ProdutosBase.Fornecedores.Pessoa")
                .Include("ProdutosICMS")
                .Include("ProdutosISSQN")
                .Include("ProdutosIPI")
                .Include("ProdutosFornecedorIPI")
                .Include("CategoriaPagamento")
                .Include("SituacoesProdutos")
                .Where(it => codigosProd.Contains(it.ProdutosBase.codigo));
            }
            // When both kinds of code are present, this query replaces the product-code query, so
            // only supplier codes are searched. If neither list has entries, codigosBusca stays
            // empty.
            if (codigosForn.Count > 0)
            {

                // Without supplier ids from invoices, a product matches on its supplier code from
                // any supplier. With them, its supplier must also be one of the invoice suppliers.
                if(listaIdsForn.Count == 0)
                {
                    codigosBusca = ObjectContext.Produtos.Include("ProdutosBase")
                    .Include("ProdutosEstoque")
                    .Include("ProdutosBase.ProdutosINFO")
                    .Include("ProdutosBase.UnidadeMedida")
                    .Include("ProdutosBase.Fornecedores")
                    .Include("ProdutosBase.Fornecedores.Pessoa")
                    .Include("ProdutosICMS")
                    .Include("ProdutosISSQN")
                    .Include("ProdutosIPI")
                    .Include("ProdutosFornecedorIPI")
                    .Include("CategoriaPagamento")
                    .Include("SituacoesProdutos")
                    .Where(it => codigosForn.Contains(it.ProdutosBase.codigoFornecedor));
                }
                else
                {
                    codigosBusca = ObjectContext.Produtos.Include("ProdutosBase")
                    .Include("ProdutosEstoque")
                    .Include("ProdutosBase.ProdutosINFO")
                    .Include("ProdutosBase.UnidadeMedida")
                    .Include("ProdutosBase.Fornecedores")
                    .Include("ProdutosBase.Fornecedores.Pessoa")
                    .Include("ProdutosICMS")
                    .Include("ProdutosISSQN")
                    .Include("ProdutosIPI")
                    .Include("ProdutosFornecedorIPI")
                    .Include("CategoriaPagamento")
                    .Include("SituacoesProdutos")
                    .Where(it => codigosForn.Contains(it.ProdutosBase.codigoFornecedor) && listaIdsForn.Contains(it.ProdutosBase.idFornecedores));
                }
               
            }
                       

            // When tirarDuplicadosCustosValores is set, products that share a supplier id and a
            // supplier code are reduced to one chosen row per pair.
            if (parGerais != null && parGerais.tirarDuplicadosCustosValores)
            {
                // The first row of each pair goes into listaOK. listaRemovidos gets one entry, the
                // second occurrence, for each pair seen more than once, and that entry serves as
                // the key for the merge below.
                List<Produtos> listaRemovidos = new List<Produtos>();
                List<Produtos> listaOK = new List<Produtos>();
                foreach (var item in codigosBusca)
                {
                    var prodOk = listaOK.FirstOrDefault(it => it.ProdutosBase.idFornecedores == item.ProdutosBase.idFornecedores && it.ProdutosBase.codigoFornecedor == item.ProdutosBase.codigoFornecedor);
                    if (prodOk == null)
                    {
                        listaOK.Add(item);
                    }
                    else
                    {
                        if (!listaRemovidos.Any(it =>  it.ProdutosBase.idFornecedores == item.ProdutosBase.idFornecedores && it.ProdutosBase.codigoFornecedor == item.ProdutosBase.codigoFornecedor))
                        {
                            listaRemovidos.Add(item);
                        }
                        
                    }

                }

                foreach (var item in listaRemovidos)
                {
                    // prodRef holds every row of the pair and is a deferred query, so it is run
                    // once for each loop that reads it.
                    var prodRef = codigosBusca.Where(it =>  it.ProdutosBase.idFornecedores == item.ProdutosBase.idFornecedores && it.ProdutosBase.codigoFornecedor == item.ProdutosBase.codigoFornecedor);
                    Produtos prodRef2 = null;

                    // Chooses the row to keep. A status-4 row always takes over. A status-1 row
                    // takes over unless a status-4 row is held; between two status-1 rows that
                    // both have dates, the later dataUltUpdate wins, otherwise the later one seen
                    // does. Any other status is taken only when nothing is held yet. For example,
                    // statuses [2,1,4] end on the 4 and [2,1] end on the 1.
                    foreach (var it in prodRef)
                    {
                        if (it.idSituacoesProduto == 4)
                        {
                            prodRef2 = it;
                        }
                        else if(it.idSituacoesProduto == 1)
                        {
                            if (prodRef2 != null && prodRef2.idSituacoesProduto == 1 && prodRef2.dataUltUpdate != null && it.dataUltUpdate != null)
                            {
                                if (it.dataUltUpdate > prodRef2.dataUltUpdate)
                                {
                                    prodRef2 = it;
                                }
                            }
                            else if (prodRef2 == null || prodRef2.idSituacoesProduto != 4)
                            {
                                prodRef2 = it;
                            }
                        }
                        else
                        {
                            if (prodRef2 == null)
                            {
                                prodRef2 = it;
                            }
                        }
                        

                       
                    }

                    Produtos prodRef3 = null;
                    // prodRef3 is the row with the latest dataUltUpdate. Its cost values, and its
                    // IPI rate and ICMS ST value where both rows have them, are copied onto the
                    // kept row before IncluiUltCustoProd runs on it.
                    foreach (var it in prodRef.OrderByDescending(it => it.dataUltUpdate))
                    {
                        prodRef3 = it;
                        break;
                    }

                    if (prodRef3 != null)
                    {
                        prodRef2.valorCustoSemIPI = prodRef3.valorCustoSemIPI;
                        prodRef2.valorFrete = prodRef3.valorFrete;
                        prodRef2.valorOutrasDespesas = prodRef3.valorOutrasDespesas;
                        prodRef2.valorSeguroOutros = prodRef3.valorSeguroOutros;

                        if (prodRef2.ProdutosFornecedorIPI != null && prodRef3.ProdutosFornecedorIPI != null)
                        {
                            prodRef2.ProdutosFornecedorIPI.aliquota = prodRef3.ProdutosFornecedorIPI.aliquota;
                        }

                        if (prodRef2.ProdutosICMS != null && prodRef3.ProdutosICMS != null)
                        {
                            prodRef2.ProdutosICMS.valorUnitarioST = prodRef3.ProdutosICMS.valorUnitarioST;
                        }


                        NFECalculoCustoLib.IncluiUltCustoProd(prodRef2);
                    }


                    // The first-seen row of the pair is replaced in listaOK by the chosen one, so
                    // each pair appears exactly once.
                    var prodRem = listaOK.FirstOrDefault(it => it.ProdutosBase.idFornecedores == item.ProdutosBase.idFornecedores && it.ProdutosBase.codigoFornecedor == item.ProdutosBase.codigoFornecedor);
                    listaOK.Remove(prodRem);
                    listaOK.Add(prodRef2);
                }
                foreach (var it in listaOK)
                {
                    // IndexOf returns -1 for a supplier code that is not in codigosForn, and such
                    // products sort ahead of all listed ones.
                    var p = codigosForn.IndexOf(it.ProdutosBase.codigoFornecedor);
                    it.estoqueFiscalN = p;
                }

                foreach (var item in listaOK)
                {
                    // A non-null result from VerificaProdRef names a second product, which is
                    // loaded further down and given the same conversion and cost.
                    var prodMesc = VerificaProdRef(ObjectContext, parGerais, item);

                    // The first invoice item whose product code equals this product's supplier
                    // code supplies the conversion data.
                    var itemNfe = listaItensNFE.FirstOrDefault(it => it.codigoProduto == item.ProdutosBase.codigoFornecedor);
                    if (itemNfe != null)
                    {
                        // A conversion is considered only when both the quantities and the units
                        // differ between the commercial and the taxable side.
                        if (itemNfe.quantidadeComercial != itemNfe.quantidadeTributada && itemNfe.unidadeComercial != itemNfe.unidadeTributada)
                        {
                            string unidCom = (itemNfe.unidadeComercial ?? "").ToLower();
                            string unidTrib = (itemNfe.unidadeTributada ?? "").ToLower();

                            // Only these commercial and taxable unit pairs, compared in lowercase,
                            // set a new conversion. Any other pair leaves the product's conversion
                            // unchanged.
                            if (unidCom == "cx" && unidTrib == "un"
                                || unidCom == "cx" && unidTrib == "uni"
                                || unidCom == "cx" && unidTrib == "kg"
                                || unidCom == "kg" && unidTrib == "un"
                                || unidCom == "kg" && unidTrib == "uni"
                                || unidCom == "dz" && unidTrib == "un"
                                || unidCom == "dz" && unidTrib == "uni"
                                || unidCom == "exb" && unidTrib == "un"
                                || unidCom == "exb" && unidTrib == "uni"
                                || unidCom == "fd" && unidTrib == "pt"
                                || unidCom == "fd" && unidTrib == "un"
                                || unidCom == "fd" && unidTrib == "uni"
                                || unidCom == "pct" && unidTrib == "un"
                                || unidCom == "pct" && unidTrib == "uni")
                            {
                                // The factor is the taxable quantity divided by the commercial
                                // quantity. For example, 2 CX invoiced as 24 UN gives 12, which is
                                // stored as 1 entry unit to 12 stock units. Both quantities need
                                // values, and the commercial one must be non-zero.
                                decimal? valorConv = itemNfe.quantidadeTributada / itemNfe.quantidadeComercial;

                                item.ProdutosBase.quantidadeUnidadeEntrada = 1;
                                item.ProdutosBase.quantidadeUnidadeEstoque = valorConv.Value;
                                // Cost becomes the commercial unit price, which is the price per
                                // box in the example above.
                                item.valorCustoSemIPI = itemNfe.valorUnitarioComercial;

                                NFECalculoCustoLib.IncluiUltCustoEntrada(true, itemNfe, item, null, false);
                            }

                            // This block runs whenever the units and quantities differ, even for a
                            // unit pair outside the list. The second product is loaded and saved
                            // through its own new context, contextOb1, which is separate from
                            // ObjectContext.
                            if (prodMesc != null)
                            {
                                DadosEntities contextOb1 = new DadosEntities();
                                Produtos prod2 = contextOb1.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == prodMesc.idProdutos);
                                // The note appended to the listed product's descricaoCurta and the
                                // history entry on prod2 are written only when the stored
                                // conversion actually changes.
                                if (prod2.ProdutosBase.quantidadeUnidadeEntrada != item.ProdutosBase.quantidadeUnidadeEntrada || prod2.ProdutosBase.quantidadeUnidadeEstoque != item.ProdutosBase.quantidadeUnidadeEstoque)
                                {
                                    string histNFE = "Conversão atualizada da nota de entrarda ";

                                    item.ProdutosBase.ProdutosINFO.descricaoCurta += "* Conversão atualizada da nota de entrarda: ";

                                    if (prod2.ProdutosBase.quantidadeUnidadeEntrada != item.ProdutosBase.quantidadeUnidadeEntrada)
                                    {
                                        // The old value is formatted with n3, that is three
                                        // decimals, and the new value with default formatting.
                                        string tHis = "QTD. ENTRADA: " + prod2.ProdutosBase.quantidadeUnidadeEntrada.ToString("n3") +
                                            " => " + item.ProdutosBase.quantidadeUnidadeEntrada + "  ";
                                        histNFE += tHis;
                                        item.ProdutosBase.ProdutosINFO.descricaoCurta += tHis;
                                    }
                                    if (prod2.ProdutosBase.quantidadeUnidadeEstoque != item.ProdutosBase.quantidadeUnidadeEstoque)
                                    {
                                        string tHis = "QTD. ESTOQUE: " + prod2.ProdutosBase.quantidadeUnidadeEstoque.ToString("n3") +
                                           " => " + item.ProdutosBase.quantidadeUnidadeEstoque + "  ";
                                        histNFE += tHis;
                                        item.ProdutosBase.ProdutosINFO.descricaoCurta += tHis;
                                    }

                                    GerarHistoricoProd(prod2, histNFE, true);
                                }

                                // The conversion and the cost are copied onto the second product
                                // whether they changed or not, and are then saved through
                                // contextOb1.
                                prod2.ProdutosBase.quantidadeUnidadeEntrada = item.ProdutosBase.quantidadeUnidadeEntrada;
                                prod2.ProdutosBase.quantidadeUnidadeEstoque = item.ProdutosBase.quantidadeUnidadeEstoque;
                                prod2.valorCustoSemIPI = itemNfe.valorUnitarioComercial;

                                NFECalculoCustoLib.IncluiUltCustoEntrada(true, itemNfe, prodMesc, null, false);
                                contextOb1.SaveChanges();
                            }
                        }
                    }
                }



                // Returns an in-memory sequence. On this path, SaveChanges is called only on
                // contextOb1.
                return listaOK.AsQueryable().OrderBy(it => it.estoqueFiscalN);
            }
            else
            {
                // Rows with status 100 are refreshed from the matching product of another company,
                // but only when EmpresaSinc has more than one row.
                if (codigosBusca.Any(it => it.idSituacoesProduto == 100))
                {
                    if (ObjectContext.EmpresaSinc.Count() > 1)
                    {
                        foreach (var item in codigosBusca.Where(it => it.idSituacoesProduto == 100))
                        {
                            if (item.ProdutosBase != null && item.ProdutosBase.idFornecedores != null)
                            {
                                // The other company's product is looked up by supplier id,
                                // supplier code and supplier description. Rows without a supplier
                                // are skipped.
                                var prodOri = MultiEmpresasLib.GetProdutoByProdForn(item.ProdutosBase.idFornecedores.Value, item.ProdutosBase.codigoFornecedor, item.ProdutosBase.descricaoFornecedor, true);

                                if (prodOri != null)
                                {
                                    item.ProdutosBase.quantidadeUnidadeEstoque = prodOri.ProdutosBase.quantidadeUnidadeEstoque;
                                    item.ProdutosBase.quantidadeUnidadeEntrada = prodOri.ProdutosBase.quantidadeUnidadeEntrada;
                                    item.ProdutosBase.tipoQuantidadeUnidade = prodOri.ProdutosBase.tipoQuantidadeUnidade;
                                    // Cost is recomputed only when either conversion factor is
                                    // positive and not 1. For example, a quantidadeUnidadeEstoque
                                    // of 12 triggers it, while values of 1 or 0 on both factors do
                                    // not.
                                    if ((item.ProdutosBase.quantidadeUnidadeEstoque != 1 && item.ProdutosBase.quantidadeUnidadeEstoque > 0)
                                        || (item.ProdutosBase.quantidadeUnidadeEntrada != 1 && item.ProdutosBase.quantidadeUnidadeEntrada > 0))
                                    {
                                        NFECalculoCustoLib.IncluiUltCustoProd(item);
                                    }
                                    item.margemAtacado = prodOri.margemAtacado;
                                    item.margemPromocao = prodOri.margemPromocao;
                                    item.margemVenda = prodOri.margemVenda;
                                    item.valorAtacado = prodOri.valorAtacado;
                                    item.valorPromocional = prodOri.valorPromocional;
                                    item.valorVenda = prodOri.valorVenda;
                                    item.permiteAlterarPreco = prodOri.permiteAlterarPreco;
                                    item.naoComprar = prodOri.naoComprar;
                                    item.publicaSite = prodOri.publicaSite;
                                    item.multiFornecedores = prodOri.multiFornecedores;
                                    item.multiFornecedores = prodOri.multiFornecedores;
                                    item.descontoMaximo = prodOri.descontoMaximo;
                                    item.naoMudarPrecoProd = prodOri.naoMudarPrecoProd;
                                    item.padraoComposicao = prodOri.padraoComposicao;
                                    item.impNaoFiscal = prodOri.impNaoFiscal;
                                    item.naoImprimirCupom = prodOri.naoImprimirCupom;
                                    // The status is copied as well, so the row leaves status 100
                                    // unless the other company's product also has it.
                                    item.idSituacoesProduto = prodOri.idSituacoesProduto;

                                    GerarHistoricoNovoProd(item, "Alteração de produto pré-caadstro com base em outra empresa ", null);
                                }



                            }
                        }

                        ObjectContext.SaveChanges();
                    }
                }


                // Each returned product gets its supplier code's index in codigosForn, or -1 when
                // the code is absent, as happens for products found by internal code. The
                // positions are saved before the sort.
                foreach (var item in codigosBusca)
                {
                    var p = codigosForn.IndexOf(item.ProdutosBase.codigoFornecedor);
                    item.estoqueFiscalN = p;

                }

                ObjectContext.SaveChanges();


                return codigosBusca.OrderBy(it => it.estoqueFiscalN);
            }
        }
    }
}
