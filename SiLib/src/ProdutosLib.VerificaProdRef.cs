/*
 * Links a product to its principal duplicate, found by code and EAN, and copies that record's
 * stock and unit quantities onto it. It writes a warning into the short description when a
 * status-4 item has no stock code or when no match is found.
 */
using DraleRio.Models;
using System.Data.Entity;
using System.Net.Http;
using System.Transactions;
using SiLib.Helpers;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Importador;
using System.Net.Http.Headers;
using System.Collections.Concurrent;

namespace SiLib
{
    public static partial class ProdutosLib
    {
        private static Produtos VerificaProdRef(DadosEntities ObjectContext, ParametrosGerais param, Produtos item)
        {
            Produtos REF = null;

            // Clearing first means a warning left from an earlier call is dropped when neither
            // condition below applies.
            item.ProdutosBase.ProdutosINFO.descricaoCurta = "";

            // With no stock code the lookup block is skipped, so this warning stays and null is
            // returned.
            if (item.idSituacoesProduto != null && item.idSituacoesProduto == 4 && string.IsNullOrEmpty(item.codigoProdutoEstoque))
                item.ProdutosBase.ProdutosINFO.descricaoCurta = "* MESCLADO SEM REFERÊNCIA. VERIFIQUE POR FAVOR";

            if (!string.IsNullOrEmpty(item.codigoProdutoEstoque))
            {
                // The stock code only gates the search; matching uses the item's code and EAN,
                // with 0 passed as the third argument.
                REF = SiLib.Helpers.ProdutosUtil.GetProdutoDuplicadoPrincipal(item.ProdutosBase.codigo, item.ProdutosBase.codigoEAN, 0, param, ObjectContext);

                if (REF != null)
                {
                    item.ProdutosEstoque.estoque = REF.ProdutosEstoque.estoque;
                    item.ProdutosBase.quantidadeUnidadeEntrada = REF.ProdutosBase.quantidadeUnidadeEntrada;
                    item.ProdutosBase.quantidadeUnidadeEstoque = REF.ProdutosBase.quantidadeUnidadeEstoque;
                }
                else
                {
                    if (item.ProdutosBase != null && item.ProdutosBase.ProdutosINFO != null)
                        item.ProdutosBase.ProdutosINFO.descricaoCurta = "* NENHUM PRODUTO ATIVO ENCONTRADO. VERIFIQUE POR FAVOR";
                }

            }

            // Null when the stock code is empty or no match exists; the description text records
            // which warning applied.
            return REF;
        }
    }
}
