/*
 * Finds the principal product among records that share a supplier code, internal code, EAN or
 * stock code, and can merge the stock of the duplicates into it. The lookup methods build
 * candidate code strings from the digits of a code, with leading zeros removed and then re-added
 * in steps. They query products whose codigo or codigoEAN matches any candidate, then follow each
 * match's codigoProdutoEstoque the same way to collect more IDs. Among activated candidates, the
 * one updated most recently wins. When more than one activated candidate has nonzero stock,
 * TratarProdutosDuplicados moves the others' stock into the winner. All of this runs only when
 * ParametrosGerais.tratarDuplicidadeCodProd is set; otherwise a plain single lookup is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using SiLibUtil.Helpers;

namespace SiLib.Helpers
{
    public class ProdutosUtil
    {
        public static Produtos GetProdutoDuplicadoFornPrincipal(string codigoProdForn, int idForn, ParametrosGerais parametro, DadosEntities ObjectContext)
        {
            // A null parameter is replaced by the first ParametrosGerais row; if none exists, the
            // plain lookup below is used.
            if (parametro == null)
                parametro = ObjectContext.ParametrosGerais.FirstOrDefault();

            if (parametro == null || !parametro.tratarDuplicidadeCodProd)
            {
                // Returns the first product with this supplier code and supplier id, or null.
                return ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == codigoProdForn && it.ProdutosBase.idFornecedores == idForn);
            }
            else
            {
                // Returns null when no product matches.
                var pp = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == codigoProdForn && it.ProdutosBase.idFornecedores == idForn);
                if (pp == null)
                    return null;

                var listaIds = new List<int>();
                // The search keys come from the product found by supplier code, not from the
                // arguments.
                var codigoProd = pp.ProdutosBase.codigo;
                var eanProd = pp.ProdutosBase.codigoEAN;

                #region busca

                List<string> listaEAN = new List<string>();
                // ToUpper makes the "SEM GTIN" check case-insensitive, so such EANs add no
                // candidates.
                if (!string.IsNullOrEmpty(eanProd) && (eanProd ?? "").ToUpper() != "SEM GTIN")
                {
                    string ean = SiLibUtil.Helpers.Util.ExtraiNumeros(eanProd);
                    // long.Parse removes leading zeros, but it throws if the digit string is empty
                    // or too long for a long.
                    ean = long.Parse(ean).ToString();
                    listaEAN.Add(ean);

                    //quantidade de zeros a ESQUERDA
                    for (int i = 0; i < (15 - ean.Length); i++)
                    {
                        // For ean "789", i runs from 0 to 11, adding "789" again, then "0789" and
                        // so on up to the 14-character "00000000000789". A 13-digit EAN adds
                        // lengths 13 and 14.
                        string codigo = ean.PadLeft((ean.Length + i), '0');
                        listaEAN.Add(codigo);
                    }
                }

                //pelo codigo do produto:

                var codigoProdFornI = SiLibUtil.Helpers.Util.ExtraiNumeros(codigoProd);
                // The product's own code goes through the same zero-padding, so candidates match
                // either field whether or not leading zeros are stored.
                if (!string.IsNullOrEmpty(codigoProdFornI))
                {
                    codigoProdFornI = long.Parse(codigoProdFornI).ToString();
                    listaEAN.Add(codigoProdFornI);
                    for (int i = 0; i < (15 - codigoProdFornI.Length); i++)
                    {
                        string codigo = codigoProdFornI.PadLeft((codigoProdFornI.Length + i), '0');
                        listaEAN.Add(codigo);
                    }
                }



                //procura produtos que usem o codigo atual ou EAN
                if (listaEAN != null)
                {
                    // Each product whose codigo or codigoEAN equals any candidate is a duplicate
                    // candidate; Contains on the list is turned into an IN test by the query
                    // provider.
                    var listaProdInicial = ObjectContext.Produtos.Include("ProdutosBase").Where(it => listaEAN.Contains(it.ProdutosBase.codigo) || listaEAN.Contains(it.ProdutosBase.codigoEAN));
                    foreach (var item in listaProdInicial)
                    {
                        listaIds.Add(item.idProdutos);

                        // A product with digits in codigoProdutoEstoque also brings in every
                        // product whose code or EAN matches that stock code, padded the same way.
                        if (!string.IsNullOrEmpty(SiLibUtil.Helpers.Util.ExtraiNumeros(item.codigoProdutoEstoque)))
                        {

                            #region busca mesclado
                            List<string> listaEANMesc = new List<string>();

                            string eanMesc = SiLibUtil.Helpers.Util.ExtraiNumeros(item.codigoProdutoEstoque);
                            eanMesc = long.Parse(eanMesc).ToString();
                            listaEANMesc.Add(eanMesc);

                            //quantidade de zeros a ESQUERDA
                            for (int i = 0; i < (15 - eanMesc.Length); i++)
                            {
                                string codigo = eanMesc.PadLeft((eanMesc.Length + i), '0');
                                listaEANMesc.Add(codigo);
                            }
                            var listaProdMesc = ObjectContext.Produtos.Include("ProdutosBase").Where(it => listaEANMesc.Contains(it.ProdutosBase.codigo) || listaEANMesc.Contains(it.ProdutosBase.codigoEAN));
                            foreach (var pv in listaProdMesc)
                            {
                                // An ID may be added more than once; this is harmless because the
                                // final query only tests membership with Contains.
                                listaIds.Add(pv.idProdutos);
                            }

                            #endregion

                        }

                    }
                }

               

                #endregion



                var listaProdutos = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").Where(it => listaIds.Contains(it.idProdutos));
                Produtos pAtual = null;

                int qtde = 0;
                foreach (var pv in listaProdutos)
                {
                    // qtde counts activated products with nonzero stock, including negative stock;
                    // only these take part in the merge below.
                    if (pv.idSituacoesProduto == (int)DraleRio.Models.SituacoesProduto.FlagSituacoesProduto.ativado && pv.ProdutosEstoque.estoque != 0)
                    {
                        qtde++;
                    }

                    if (pv.idSituacoesProduto == (int)DraleRio.Models.SituacoesProduto.FlagSituacoesProduto.ativado)
                    {
                        // The activated product with the latest dataUltUpdate wins, and ties keep
                        // the first one seen. With no activated product, pAtual stays null and
                        // null is returned.
                        if (pAtual == null || (pv.dataUltUpdate > pAtual.dataUltUpdate))
                        {
                            pAtual = pv;
                        }
                    }


                }

                // qtde above 1 means at least one activated product exists, so pAtual is not null
                // here.
                if (qtde > 1)
                {
                    var est = TratarProdutosDuplicados(pAtual, listaProdutos, parametro);
                    // The winner is queried again by id after the merge, which saved through
                    // another context.
                    pAtual = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.idProdutos == pAtual.idProdutos);

                }

                return pAtual;
            }
        }

        /// <summary>
        /// Resolves the principal product from a code, an EAN or an id, using the same candidate
        /// search as GetProdutoDuplicadoPrincipal's supplier-based counterpart above.
        /// </summary>
        public static Produtos GetProdutoDuplicadoPrincipal(string codigoProduto, string codigoEAN, int idProduto, ParametrosGerais parametro, DadosEntities ObjectContext)
        {
            if (parametro == null)
                parametro = ObjectContext.ParametrosGerais.FirstOrDefault();

            if (parametro == null || !parametro.tratarDuplicidadeCodProd)
            {
                // With the flag off, the code takes priority over the id. If the code is empty and
                // idProduto is not positive, nothing is returned here and the duplicate search
                // below runs.
                if (!string.IsNullOrEmpty(codigoProduto))
                {
                    return ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosBase.ProdutosINFO").Include("ProdutosICMS").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigo == codigoProduto);
                }
                else if (idProduto > 0)
                {
                    return ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosBase.ProdutosINFO").Include("ProdutosICMS").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.idProdutos == idProduto);
                }
            }


            if (idProduto > 0)
            {
                // A positive id overrides the passed code and EAN with those of that product; if
                // no product has that id, prodIni is null and the next line throws.
                var prodIni = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosBase.ProdutosINFO").Include("ProdutosICMS").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.idProdutos == idProduto);
                codigoProduto = prodIni.ProdutosBase.codigo;
                codigoEAN = prodIni.ProdutosBase.codigoEAN;
            }




            var listaIds = new List<int>();
            var codigoProd = codigoProduto;
            #region busca
            List<string> listaEAN = new List<string>();
            // The same zero-padding expansion as in the supplier-based method, here applied to the
            // EAN argument.
            if (!string.IsNullOrEmpty(codigoEAN) && (codigoEAN ?? "").ToUpper() != "SEM GTIN")
            {
                string ean = SiLibUtil.Helpers.Util.ExtraiNumeros(codigoEAN);
                ean = long.Parse(ean).ToString();
                listaEAN.Add(ean);

                //quantidade de zeros a ESQUERDA
                for (int i = 0; i < (15 - ean.Length); i++)
                {
                    string codigo = ean.PadLeft((ean.Length + i), '0');
                    listaEAN.Add(codigo);
                }
            }
            //pelo codigo do produto:

            var codigoProdFornI = string.IsNullOrEmpty(codigoProd) ? "" : SiLibUtil.Helpers.Util.ExtraiNumeros(codigoProd);
            if (!string.IsNullOrEmpty(codigoProdFornI))
            {
                codigoProdFornI = long.Parse(codigoProdFornI).ToString();
                listaEAN.Add(codigoProdFornI);
                for (int i = 0; i < (15 - codigoProdFornI.Length); i++)
                {
                    string codigo = codigoProdFornI.PadLeft((codigoProdFornI.Length + i), '0');
                    listaEAN.Add(codigo);
                }
            }


            //procura produtos que usem o codigo atual ou EAN
            if (listaEAN != null)
            {
                // If listaEAN ends up empty, this query matches nothing, and the method returns
                // null.
                var listaProdInicial = ObjectContext.Produtos.Include("ProdutosBase").Where(it => listaEAN.Contains(it.ProdutosBase.codigo) || listaEAN.Contains(it.ProdutosBase.codigoEAN));
                foreach (var item in listaProdInicial)
                {
                    listaIds.Add(item.idProdutos);

                    if (!string.IsNullOrEmpty(SiLibUtil.Helpers.Util.ExtraiNumeros(item.codigoProdutoEstoque)))
                    {

                        #region busca mesclado

                        List<string> listaEANMesc = new List<string>();

                        string eanMesc = SiLibUtil.Helpers.Util.ExtraiNumeros(item.codigoProdutoEstoque);
                        eanMesc = long.Parse(eanMesc).ToString();
                        listaEANMesc.Add(eanMesc);

                        //quantidade de zeros a ESQUERDA
                        for (int i = 0; i < (15 - eanMesc.Length); i++)
                        {
                            string codigo = eanMesc.PadLeft((eanMesc.Length + i), '0');
                            listaEANMesc.Add(codigo);
                        }
                        var listaProdMesc = ObjectContext.Produtos.Include("ProdutosBase").Where(it => listaEANMesc.Contains(it.ProdutosBase.codigo) || listaEANMesc.Contains(it.ProdutosBase.codigoEAN));
                        foreach (var pv in listaProdMesc)
                        {
                            listaIds.Add(pv.idProdutos);
                        }

                        #endregion

                    }


                }
            }




            #endregion
            var listaProdutos = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosBase.ProdutosINFO").Include("ProdutosICMS").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").Where(it => listaIds.Contains(it.idProdutos));



            Produtos pAtual = null;

            int qtde = 0;
            foreach (var pv in listaProdutos)
            {
                if (pv.idSituacoesProduto == (int)DraleRio.Models.SituacoesProduto.FlagSituacoesProduto.ativado && pv.ProdutosEstoque.estoque != 0)
                {
                    qtde++;
                }


                if (pv.idSituacoesProduto == (int)DraleRio.Models.SituacoesProduto.FlagSituacoesProduto.ativado)
                {
                    if (pAtual == null || (pv.dataUltUpdate > pAtual.dataUltUpdate))
                    {
                        pAtual = pv;
                    }
                }
            }

            // The merge and re-query work as in the supplier-based method.
            if (qtde > 1)
            {
                var est = TratarProdutosDuplicados(pAtual, listaProdutos, parametro);
                pAtual = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.idProdutos == pAtual.idProdutos);

            }

            return pAtual;
        }

        /// <summary>
        /// Copies stock figures onto item from the most recently updated product sharing its
        /// ProdutosBase.codigo; the change is only in memory and nothing is saved here.
        /// </summary>
        public static Produtos GetProdutoDuplicadoMesclado(Produtos item, ParametrosGerais parametro, DadosEntities ObjectContext)
        {
            if (!string.IsNullOrEmpty(item.codigoProdutoEstoque))
            {
                // The query may include item itself, and unlike the other lookups it does not
                // filter by activation.
                var filhos = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").Where(it => it.ProdutosBase.codigo == item.ProdutosBase.codigo);
                Produtos pAtual = null;
                int qtde = 0;
                foreach (var filho in filhos)
                {
                    if (filho.idSituacoesProduto == (int)DraleRio.Models.SituacoesProduto.FlagSituacoesProduto.ativado && filho.ProdutosEstoque.estoque != 0)
                    {
                        qtde++;
                    }

                    if (pAtual == null || (filho.dataUltUpdate > pAtual.dataUltUpdate))
                    {
                        pAtual = filho;
                    }
                }

                // item is returned unchanged when it has no codigoProdutoEstoque or when no
                // product matches.
                if (pAtual != null)
                {
                    item.ProdutosEstoque.estoque = pAtual.ProdutosEstoque.estoque;
                    item.ProdutosBase.quantidadeUnidadeEntrada = pAtual.ProdutosBase.quantidadeUnidadeEntrada;
                    item.ProdutosBase.quantidadeUnidadeEstoque = pAtual.ProdutosBase.quantidadeUnidadeEstoque;
                }
            }






            return item;
        }

        /// <summary>
        /// Moves the stock of each other activated product with nonzero stock into pInfo's product
        /// and returns the total moved, or 0 when the duplicate flag is off.
        /// </summary>
        public static decimal TratarProdutosDuplicados(Produtos pInfo, IQueryable<Produtos> listaFim, ParametrosGerais param)
        {
            if (param == null || !param.tratarDuplicidadeCodProd)
                return 0;

            // A separate context loads the target product, and only the changes tracked by this
            // context are saved at the end.
            var ObjectContext = new DadosEntities();

            var pAtual = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.idProdutos == pInfo.idProdutos);
            decimal est = 0;

            foreach (var item in listaFim)
            {
                // The target itself appears in listaFim and is skipped.
                if (item.idProdutos == pAtual.idProdutos)
                    continue;

                if (item.idSituacoesProduto == (int)DraleRio.Models.SituacoesProduto.FlagSituacoesProduto.ativado && item.ProdutosEstoque.estoque != 0)
                {

                    pAtual.ProdutosEstoque.estoqueAntes = pAtual.ProdutosEstoque.estoque;
                    // Stock is summed: a target at 5 with duplicates holding 3 and -1 ends at 7,
                    // with estoqueAntes 8, and est returns 2.
                    pAtual.ProdutosEstoque.estoque += item.ProdutosEstoque.estoque;
                    est += item.ProdutosEstoque.estoque;
                    pAtual.ProdutosEstoque.estoqueFiscalAntes = pAtual.ProdutosEstoque.estoqueFiscal;
                    // The fiscal stock is replaced by the duplicate's value, not added to it.
                    pAtual.ProdutosEstoque.estoqueFiscal = item.ProdutosEstoque.estoqueFiscal;

                    // pInfo, the caller's instance, is kept in step with the values saved here.
                    pInfo.ProdutosEstoque.estoqueAntes = pAtual.ProdutosEstoque.estoqueAntes;
                    pInfo.ProdutosEstoque.estoque = pAtual.ProdutosEstoque.estoque;
                    pInfo.ProdutosEstoque.estoqueFiscalAntes = pAtual.ProdutosEstoque.estoqueFiscalAntes;
                    pInfo.ProdutosEstoque.estoqueFiscal = pAtual.ProdutosEstoque.estoqueFiscal;


                    // The history messages are written before the duplicate's stock is zeroed, so
                    // they carry the amount moved.
                    ProdutosLib.GerarHistoricoProd(item, "ENVIA " + item.ProdutosEstoque.estoque + " ESTOQUE P/ PPRODUTO PRINCIPAL: ID DESTINO: " + pAtual.idProdutos, true);
                    ProdutosLib.GerarHistoricoProd(pAtual, "RECEBE " + item.ProdutosEstoque.estoque + " DE ESTOQUE DO PPRODUTO: ID ORIGEM: " + item.idProdutos, true);
                    item.ProdutosEstoque.estoque = 0;
                }
            }

            ObjectContext.SaveChanges();
            return est;

        }



    }
}
