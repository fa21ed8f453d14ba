/*
 * Builds a filtered, eager-loaded query of Produtos from a set of search options and returns it
 * without running it, so the caller can page, sort or enumerate it later. GetByFiltro starts from
 * ObjectContext.Produtos with related tables included, then narrows it in three stages whose Where
 * clauses combine with AND: simple id and flag filters, one custom filter chosen by idFiltros, and
 * a text search on valor chosen by idParam. Before the text stage, valor is normalised into a
 * trimmed form, a shorter compatibility code and a list of zero-padded EAN candidates. Most
 * filters stay deferred, but filters 27 and 30 query the database while the method runs.
 * Raw-material products are dropped at the end unless filter 38 or search mode 11 is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.Data.Entity;
using SiLibUtil.Helpers;
namespace SiLib
{
    public static partial class ProdutosLib
    {
        /// <summary>
        /// Each int id parameter filters only when above zero, and each bool flag filters only when
        /// true, so zero or false means "no restriction" rather than "must be zero/false". valor is
        /// read as a number (valorInt), as a code and as text, and it must not be null because its
        /// Length is read unconditionally further down.
        /// </summary>
        public static IQueryable<Produtos> GetByFiltro(int idParam, string valor, int idSituacao, int idDepartamento, int idCategoria, string codigoNCM, int idFiltros, int idFornecedor, int idFab, int idMarca, int idMenu, int idModelo, bool site, bool novo, bool popular, bool desconto, bool semana, bool oportunidade, DadosEntities
        ObjectContext)
        {
            // valorInt is matched against idProdutos by several text modes and against idNFE by
            // filter 27, so a numeric search can hit a product id directly.
            int valorInt = -1;
            // valor2 keeps the text exactly as received, because valor may lose a leading zero
            // further down; only the code-list search (case 10) reads valor2.
            string valor2 = valor;
            if (!int.TryParse(valor, out valorInt))
            {
                // int.TryParse leaves 0 on failure, so resetting to -1 stops non-numeric text such
                // as "abc" from matching products or notes with id 0; it can only match an id of
                // -1.
                valorInt = -1;
            }
            // The Include paths make related rows load together with each product when the query
            // is enumerated; removing one leaves that navigation unloaded for callers that read it
            // after the context is gone.
            IQueryable<Produtos> retorno = ObjectContext.Produtos
                .Include("ProdutosBase")
                .Include("ProdutosEstoque")
                .Include("ProdutosBase.Fornecedores")
                .Include("ProdutosBase.Fornecedores.Pessoa")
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
                .Include("ComposicaoProdutos2").Include("ComposicaoProdutos2.Produtos.ProdutosBase");

            #region FILTROS BASICOS
            //caso o id dos parametros
            if (idSituacao > 0)
                retorno = retorno.Where(it => it.idSituacoesProduto == idSituacao);
            // A product matches the department if either its ProdutosINFO record or the product
            // row itself carries the id, so a product tagged only on one side is still found.
            if (idDepartamento > 0)
                retorno = retorno.Where(it => it.ProdutosBase.ProdutosINFO.idDepartamentos == idDepartamento || it.idDepartamentos == idDepartamento);
            // Same either-side rule as departments: the category may be set on ProdutosINFO or on
            // the product.
            if (idCategoria > 0)
                retorno = retorno.Where(it => it.ProdutosBase.ProdutosINFO.idCategorias == idCategoria || it.idCategorias == idCategoria);
            if (idFab > 0)
                retorno = retorno.Where(it => it.idFabricantes == idFab);
            if (idMarca > 0)
                retorno = retorno.Where(it => it.idMarcas == idMarca);
            if (idMenu > 0)
                retorno = retorno.Where(it => it.idMenu == idMenu);
            if (idModelo > 0)
                retorno = retorno.Where(it => it.idModelos == idModelo);
            // Each of these flags only narrows when true; comparing to the flag is then the same
            // as requiring the column to be true.
            if (site)
                retorno = retorno.Where(it => it.publicaSite == site);
            if (novo)
                retorno = retorno.Where(it => it.itemNovo == novo);
            if (popular)
                retorno = retorno.Where(it => it.itemPopular == popular);
            if (desconto)
                retorno = retorno.Where(it => it.itemDesconto == desconto);
            if (semana)
                retorno = retorno.Where(it => it.itemSemana == semana);
            if (oportunidade)
                retorno = retorno.Where(it => it.itemFlash == oportunidade);
            // Exact match on the NCM code; null or empty codigoNCM leaves the query unfiltered.
            if (!String.IsNullOrEmpty(codigoNCM))
            {
                retorno = retorno.Where(it => it.ProdutosBase.codigoNCM == codigoNCM);
            }
            if (idFornecedor > 0)
            {
                retorno = retorno.Where(it=>it.ProdutosBase.idFornecedores == idFornecedor);
            }
            #endregion

            #region Filtros Personalizados
            // Exactly one custom filter applies per call; values not listed in the switch, and
            // zero or negative values, add no restriction.
            if (idFiltros > 0)
            {
                switch (idFiltros)
                {
                    //PRODUTOS NA VITRINE
                    case 1:
                        retorno = retorno.Where(it => it.publicaSite == true);
                        break;
                    //PRODUTOS NÃO COMERCIALIZAVEIS
                    case 2:
                        retorno = retorno.Where(it => it.comercializavel == false);
                        break;
                    //PRODUTOS COM NOVIDADE POR 30 DIAS
                    case 3:
                        retorno = retorno.Where(it => it.novidade == true);
                        break;
                    //PRODUTOS COM GARANTIA
                    case 4:
                        retorno = retorno.Where(it => it.temGarantia == true);
                        break;
                    //PRODUTOS SEM GARANTIA
                    case 5:

                        retorno = retorno.Where(it => it.temGarantia == false);
                        break;
                    //PRODUTOS COM SOLICITAÇÃO DE VITRINE
                    case 6:
                        retorno = retorno.Where(it => it.vitrine == true);
                        break;
                    //PRODUTOS COM IPPT
                    case 7:
                        retorno = retorno.Where(it => it.comissao > 0);
                        break;
                    //PRODUTO COM ESTOQUE
                    case 8:
                        // Stock filters go through the ProdutosEstoque record, so they compare the
                        // stock column held in that related row.
                        retorno = retorno.Where(it => it.ProdutosEstoque.estoque > 0);
                        break;
                    //PRODUTO SEM ESTOQUE
                    case 9:
                        retorno = retorno.Where(it => it.ProdutosEstoque.estoque <= 0);
                        break;
                    //BAIXO ESTOQUE
                    case 10:
                        // Compares each product against its own minimum, e.g. estoque 3 with
                        // estoqueMinimo 5 matches, estoque 6 does not.
                        retorno = retorno.Where(it => it.ProdutosEstoque.estoque <= it.estoqueMinimo);
                        break;
                    //ESTOQUE ACIMA DO MAXIMO
                    case 11:
                        retorno = retorno.Where(it => it.ProdutosEstoque.estoque >= it.estoqueMaximo);
                        break;
                    //GERA ETIQUETA
                    case 12:
                        retorno = retorno.Where(it => it.gerarEtiqueta == true);
                        break;
                    //NÃO GERA ETIQUETA
                    case 13:
                        retorno = retorno.Where(it => it.gerarEtiqueta == false);
                        break;
                    //ESTOQUE RESERVADO
                    case 14:
                        retorno = retorno.Where(it => it.ProdutosEstoque.estoqueReservado > 0);
                        break;
                    //DIFERENÇA ESTOQUE E RESERVADO
                    case 15:
                        // Keeps products where either the stock or the reserved stock is negative.
                        retorno = retorno.Where(it => it.ProdutosEstoque.estoque < 0 || it.ProdutosEstoque.estoqueReservado < 0);
                        break;
                    //SEM NCM
                    case 16:
                        // Requires a ProdutosBase row to exist, so products without one are not
                        // reported as lacking NCM.
                        retorno = retorno.Where(it => it.ProdutosBase != null && it.ProdutosBase.codigoNCM == null);
                        break;
                    //FIM DE FASE
                    case 17:
                        // Matches when a positive ST unit value is present on ProdutosICMS, or
                        // when codigoSituacaoTributariaECF is "FF"; products without ProdutosICMS
                        // never match.
                        retorno = retorno.Where(it => it.ProdutosICMS != null && (it.ProdutosICMS.valorUnitarioST.HasValue && it.ProdutosICMS.valorUnitarioST > 0 || it.codigoSituacaoTributariaECF == "FF"));
                        break;
                    //CUSTO MAIOR QUE VENDA
                    case 18:
                        retorno = retorno.Where(it => it.valorCusto >= it.valorVenda);
                        break;
                    //EMBALAGEM DIFERENTE
                    case 19:
                        // A quantity of 0 or 1 counts as standard packing, so e.g.
                        // quantidadeUnidadeEntrada 12 with quantidadeUnidadeEstoque 1 matches here
                        // but not in case 20.
                        retorno = retorno.Where(it => it.ProdutosBase != null && (it.ProdutosBase.quantidadeUnidadeEntrada != 1 && it.ProdutosBase.quantidadeUnidadeEntrada > 0 || (it.ProdutosBase.quantidadeUnidadeEstoque != 1 && it.ProdutosBase.quantidadeUnidadeEstoque > 0)));
                        break;
                    //EMBALAGEM PADRÃO
                    case 20:
                        // Matches only when both entry and stock quantities are 0 or 1, e.g. 1 and
                        // 0 matches, 1 and 6 does not.
                        retorno = retorno.Where(it => it.ProdutosBase != null && ((it.ProdutosBase.quantidadeUnidadeEntrada == 1 || it.ProdutosBase.quantidadeUnidadeEntrada == 0) && (it.ProdutosBase.quantidadeUnidadeEstoque == 1 || it.ProdutosBase.quantidadeUnidadeEstoque == 0)));
                        break;
                    //IPI DO FORNECEDOR
                    case 21:
                        // Only a supplier IPI rate that is present and above zero counts; a null
                        // rate or 0 is treated as no supplier IPI.
                        retorno = retorno.Where(it => it.ProdutosFornecedorIPI != null && (it.ProdutosFornecedorIPI.aliquota.HasValue && it.ProdutosFornecedorIPI.aliquota > 0));
                        break;
                    //SEM CODIGO DE BARRAS
                    case 22:
                        // Null and empty barcode are both treated as missing; case 23 is its exact
                        // opposite.
                        retorno = retorno.Where(it => it.ProdutosBase.codigoEAN == null || it.ProdutosBase.codigoEAN == "");
                        break;
                    //COM CODIGO DE BARRAS
                    case 23:
                        retorno = retorno.Where(it => it.ProdutosBase.codigoEAN != null && it.ProdutosBase.codigoEAN != "");
                        break;
                    //NÃO COMPRAR
                    case 24:
                        retorno = retorno.Where(it => it.naoComprar == true);
                        break;
                    //ESTOQUE FISCAL POSITIVO
                    case 25:
                        retorno = retorno.Where(it => it.ProdutosEstoque.estoqueFiscal > 0);
                        break;
                    //ESTOQUE FISCAL NEGATIVO OU ZERADO
                    case 26:
                        retorno = retorno.Where(it => it.ProdutosEstoque.estoqueFiscal <= 0);
                        break;
                    //PRODUTO NAS NOTAS DE ENTRADA
                    case 27:
                        // Here valor carries an NF-e access key or, when numeric, an NFE id; this
                        // branch queries a separate DadosEntities context and materialises its
                        // results immediately instead of composing them into the returned query.
                        DraleRio.Models.DadosEntities dal = new DraleRio.Models.DadosEntities();
                        int idForn = 0;
                        // The note is looked up by access key or by id, so either form of valor
                        // works; with no match idForn stays 0.
                        var infoNF = dal.NFE.FirstOrDefault(it=>it.chaveAcesso == valor || it.idNFE == valorInt);
                        if (infoNF != null)
                        {
                            // The issuer id of the note is used as the supplier id to compare with
                            // Fornecedores and ProdutosBase.idFornecedores.
                            idForn = infoNF.idPessoaEmitente ?? 0;
                        }
                        
                        var forn = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == idForn);
                        List<String> listaCodigos = null;
                        // Suppliers flagged validarDescricao have note items matched on their
                        // product description; all others, including when no supplier is found,
                        // are matched on the supplier product code.
                        if (forn != null && forn.validarDescricao == true)
                        {
                            // Collects the product descriptions of every item on that note, then
                            // finds this supplier's products whose descricaoFornecedor is in that
                            // list.
                            listaCodigos = dal.ItensNFE.Include("NFE").Where(it => it.NFE.chaveAcesso == valor || it.NFE.idNFE == valorInt).Select(it => it.descricaoProduto).ToList();
                            var listaProdutos = dal.Produtos.Include("ProdutosBase").Where(it => listaCodigos.Contains(it.ProdutosBase.descricaoFornecedor) && it.ProdutosBase.idFornecedores == idForn).ToList();
                            // When no product matches, the view returns an empty result.
                            if (listaProdutos.Any())
                            {
                                // The matching ids are an in-memory list, so the following
                                // Contains becomes an IN list of those ids in the final query.
                                var listaIds = listaProdutos.Select(it => it.idProdutos);
                                retorno = retorno.Where(it => listaIds.Contains(it.idProdutos));
                            }
                            else
                            {
                                // A predicate that is always false keeps the result empty instead
                                // of leaving the query unfiltered when no product matched.
                                retorno = retorno.Where(it => false);
                            }
                        }
                        else
                        {
                            // Same matching as above but on the supplier product code, e.g. a note
                            // item with codigoProduto "A12" picks this supplier's product whose
                            // codigoFornecedor is "A12".
                            listaCodigos = dal.ItensNFE.Include("NFE").Where(it => it.NFE.chaveAcesso == valor || it.NFE.idNFE == valorInt).Select(it => it.codigoProduto).ToList();
                            var listaProdutos = dal.Produtos.Include("ProdutosBase").Where(it => listaCodigos.Contains(it.ProdutosBase.codigoFornecedor) && it.ProdutosBase.idFornecedores == idForn).ToList();
                            if (listaProdutos.Any())
                            {
                                var listaIds = listaProdutos.Select(it => it.idProdutos);
                                retorno = retorno.Where(it => listaIds.Contains(it.idProdutos));
                            }
                            else
                            {
                                // Empty result rather than no filter, as in the description
                                // branch.
                                retorno = retorno.Where(it => false);
                            }
                        }
                        break;
                    //PRODUTO SEM VENDA NOS ÚLTIMOS 3 MESES
                    case 28:
                        // The window runs from three months before the call up to the call time,
                        // both taken when the method runs.
                        var dI = DateTime.Now.AddMonths(-3);
                        var dF = DateTime.Now;
                        // Ids of products sold in the window on items and receipts with
                        // idSituacoesItens 1; this query stays deferred and becomes a subquery of
                        // the returned one.
                        var listaIdsItens = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda").Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dI && it.CupomFiscalVenda.dataInicioEmissao <= dF && it.idSituacoesItens == 1 && it.CupomFiscalVenda.idSituacoesItens == 1).Select(it => it.idProdutos);
                        // Only products with positive stock are listed, so items out of stock are
                        // never reported as unsold.
                        retorno = retorno.Where(it => it.ProdutosEstoque.estoque > 0 && !listaIdsItens.Contains(it.idProdutos));
                        break;
                    //PRODUTO SEM VENDA NOS ÚLTIMOS 6 MESES
                    case 29:
                        // Same as case 28 with a six-month window.
                        var dI2 = DateTime.Now.AddMonths(-6);
                        var dF2 = DateTime.Now;
                        var listaIdsItens2 = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda").Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dI2 && it.CupomFiscalVenda.dataInicioEmissao <= dF2 && it.idSituacoesItens == 1 && it.CupomFiscalVenda.idSituacoesItens == 1).Select(it => it.idProdutos);
                        retorno = retorno.Where(it => it.ProdutosEstoque.estoque > 0 && !listaIdsItens2.Contains(it.idProdutos));
                        break;
                    //COM IMAGEM
                    case 30:
                        // Loads the distinct product-base ids that have images into memory now,
                        // then filters products by that list.
                        var listaProdBase = ObjectContext.ProdutosImagens.Select(it=>it.idProdutosBase).Distinct().ToList();
                        // A null idProdutosBase is compared as 0, so such a product matches only
                        // if 0 is in the image list.
                        retorno = retorno.Where(it => listaProdBase.Contains(it.idProdutosBase??0));
                        break;
                    //SEM VALOR TRIBUTÁRIO
                    case 31:
                        // Both 0 and null count as no tax value.
                        retorno = retorno.Where(it => it.impostoIBPT == 0 || it.impostoIBPT == null);
                        break;
                    //COM PLANO
                    case 32:
                        retorno = retorno.Where(it => it.idPlanos.HasValue);
                        break;
                    //COM VALIDADE NA COMPRA
                    case 33:
                        retorno = retorno.Where(it => it.pedirValidade == true);
                        break;
                    //COM CEST
                    case 34:
                        retorno = retorno.Where(it => it.cest != null && it.cest != "");
                        break;
                    //SEM CEST
                    case 35:
                        retorno = retorno.Where(it => it.cest == null || it.cest == "");
                        break;
                    //COM NOTA
                    case 36:
                        retorno = retorno.Where(it => it.comNota == true);
                        break;
                    //SEM NOTA
                    case 37:
                        retorno = retorno.Where(it => it.comNota == false);
                        break;
                    //MATERIA PRIMA
                    case 38:
                        retorno = retorno.Where(it => it.materiaPrima == true);
                        break;
                    //PODE COMPRAR
                    case 39:
                        retorno = retorno.Where(it => it.naoComprar == false);
                        break;
                    //SEM DEPARTAMENTO
                    case 40:
                        retorno = retorno.Where(it => it.idDepartamentos == null);
                        break;
                    //SEM CATEGORIA
                    case 41:
                        retorno = retorno.Where(it => it.idCategorias == null);
                        break;
                    //ITENS COM CUSTO EM QUE O VALOR COM IPI ULTRAPASSE O VALOR LIQUIDO DE VENDA
                    case 42:
                        // Equal values match neither this case nor case 43, e.g. valorCustoSemIPI
                        // 10 and valorCusto 10.
                        retorno = retorno.Where(it => it.valorCustoSemIPI > it.valorCusto);
                        break;
                    //ITENS COM CUSTO EM QUE O VALOR COM IPI NÃO ULTRAPASSE O VALOR LIQUIDO DE VENDA
                    case 43:
                        retorno = retorno.Where(it => it.valorCustoSemIPI < it.valorCusto);
                        break;
                    //BALANÇA
                    case 44:
                        retorno = retorno.Where(it => it.usaBalanca == true);
                        break;
                    //SEM BALANÇA
                    case 45:
                        retorno = retorno.Where(it => it.usaBalanca == false);
                        break;
                    //COM FRETE
                    case 46:
                        retorno = retorno.Where(it => it.diasFrete > 0);
                        break;
                    //NOVIDADE
                    case 47:
                        retorno = retorno.Where(it => it.itemNovo == true);
                        break;
                    //POPULAR
                    case 48:
                        retorno = retorno.Where(it => it.itemPopular == true);
                        break;
                    //DESCONTO
                    case 49:
                        retorno = retorno.Where(it => it.itemDesconto == true);
                        break;
                    //DESTAQUE COM DESCONTO
                    case 50:
                        retorno = retorno.Where(it => it.itemSemana == true);
                        break;
                    //OPORTUNIDADE
                    case 51:
                        retorno = retorno.Where(it => it.itemFlash == true);
                        break;
                    // Keeps products that have any classificacao value.
                    case 52:
                        retorno = retorno.Where(it => it.classificacao != null);
                        break;
                    // Keeps products with a non-null precoAntesVenda or precoAntesAtacado.
                    case 53:
                        retorno = retorno.Where(it => it.precoAntesVenda != null || it.precoAntesAtacado != null || it.precoAntesVenda != null);
                        break;
                    //COM MENU
                    case 54:
                        retorno = retorno.Where(it => it.idMenu != null);
                        break;
                    //COM DEPARTAMENTO
                    case 55:
                        retorno = retorno.Where(it => it.idDepartamentos != null);
                        break;
                    //COM CATEGORIA
                    case 56:
                        retorno = retorno.Where(it => it.idCategorias != null);
                        break;
                    //COM FABRICANTE
                    case 57:
                        retorno = retorno.Where(it => it.idFabricantes != null);
                        break;
                    //COM MARCA
                    case 58:
                        retorno = retorno.Where(it => it.idMarcas != null);
                        break;
                    //COM MODELO
                    case 59:
                        retorno = retorno.Where(it => it.idModelos != null);
                        break;
                    //COM COR
                    case 60:
                        retorno = retorno.Where(it => it.idCores != null);
                        break;
                    //COM TAMANHO
                    case 61:
                        retorno = retorno.Where(it => it.idTamanhos != null);
                        break;
                    // Unknown filter numbers leave the query as it is.
                    default:
                        break;
                }
            }
            #endregion

            #region FILTROS TEXTO
            // A 14-character value with a leading zero is cut to 13 characters, e.g.
            // "07891234567895" becomes "7891234567895"; valorInt and valor2 keep the original
            // text.
            if (valor.Length == 14)
            {
                if (valor.Substring(0, 1) == "0")
                {
                    valor = valor.Substring(1);
                }
            }
            //valida se o valor digitado não é em caso de buscar em EAN-13
            string valorCompatibilidade = "";
            // For an 8-character value, four characters ending one before the last are taken and
            // parsed to drop leading zeros, e.g. "20001238" gives "0123" and then "123".
            if (!String.IsNullOrEmpty(valor) && valor.Length == 8)
            {
                valorCompatibilidade = valor.Substring((valor.Length - 5), 4);
                Int32 valrInt = 0;
                if (Int32.TryParse(valorCompatibilidade, out valrInt))
                {
                    valorCompatibilidade = valrInt.ToString();
                }
                else
                {
                    // Non-numeric characters in that slice leave valorCompatibilidade empty.
                    valorCompatibilidade = "";
                }
            }
            else if (!String.IsNullOrEmpty(valor) && valor.Length == 13)
            {
                // Only 13-character values starting with "133" get a compatibility code; other
                // 13-character values keep it empty.
                if (valor.Substring(0, 3) == "133")
                {
                    // Nine characters ending one before the last, with leading zeros dropped, e.g.
                    // "1330000456789" gives "000045678" and then "45678".
                    valorCompatibilidade = valor.Substring((valor.Length - 10), 9);
                    Int32 valrInt = 0;
                    if (Int32.TryParse(valorCompatibilidade, out valrInt))
                    {
                        valorCompatibilidade = valrInt.ToString();
                    }
                    else
                    {
                        valorCompatibilidade = "";
                    }
                }
            }
            // Filter 27 uses valor as a note key or id, so the text search is skipped to avoid
            // also matching that key against product fields.
            if (idFiltros != 27) // BUSCA POR CHAVE DE ACESSO
            {
                List<String> listaEAN = new List<String>();
                // An empty valor leaves listaEAN empty, so the EAN comparisons in case 6 cannot
                // match.
                if (!String.IsNullOrEmpty(valor))
                {
                    String EAN = Util.ExtraiNumeros(valor);
                    // Builds the extracted string padded with zeros to every length from its own
                    // up to 14, giving 15 minus its length entries, e.g. a 13-character EAN yields
                    // itself and one 14-character copy with a leading zero; 15 or more characters
                    // give no entries.
                    for (int i = 0; i < (15 - EAN.Length); i++)
                    {
                        var valorPad = EAN.PadLeft((EAN.Length + i), '0');
                        listaEAN.Add(valorPad);
                    }
                }
                // idParam chooses which fields valor is searched in; unlisted values, including 0,
                // fall to the default broad search.
                switch (idParam)
                {
                    //EAN-13
                    case 1:
                        // Matches the product id, the compatibility code, or a prefix of
                        // description, internal code or EAN.
                        retorno = retorno.Where(it => it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor) || (it.ProdutosBase.codigo ?? "").ToLower().StartsWith(valor) || (it.ProdutosBase.codigoEAN ?? "").StartsWith(valor));
                        break;
                    //codigo do fornecedor
                    case 2:
                        // Prefix search on the supplier's code or the supplier's description.
                        retorno = retorno.Where(it => (it.ProdutosBase.codigoFornecedor ?? "").ToLower().StartsWith(valor) || (it.ProdutosBase.descricaoFornecedor ?? "").ToLower().StartsWith(valor));
                        break;
                    //tags
                    case 4:
                        // Substring search in tags and the short and long descriptions, but a
                        // prefix match on espeficicacao.
                        retorno = retorno.Where(it => (it.ProdutosBase.ProdutosINFO.tags ?? "").ToLower().Contains(valor) || (it.ProdutosBase.ProdutosINFO.descricaoCurta ?? "").ToLower().Contains(valor) || (it.ProdutosBase.ProdutosINFO.descricaoLonga ?? "").ToLower().Contains(valor) || (it.ProdutosBase.ProdutosINFO.espeficicacao ?? "").ToLower().StartsWith(valor));
                        break;

                    //descrição ou fornecedor
                    case 3:
                        // Substring match on description or supplier description, without lowering
                        // the stored text.
                        retorno = retorno.Where(it => ((it.ProdutosBase.descricao ?? "").Contains(valor)) || (it.ProdutosBase.descricaoFornecedor ?? "").Contains(valor));
                        break;

                    case 5://CODIGO INTERNO
                        // Exact internal code, either as typed or as the shortened compatibility
                        // code, or a description prefix.
                        retorno = retorno.Where(it => ((it.ProdutosBase.codigo ?? "") == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor) || (it.ProdutosBase.codigo ?? "") == valor));
                        break;

                    case 6://Referencia/CÓDIGO/Nome/EAN
                        // valorSTR is the result of Util.ExtraiLetras on valor; when it is empty
                        // only the code and EAN comparisons apply.
                        var valorSTR = Util.ExtraiLetras(valor);
                        if (String.IsNullOrEmpty(valorSTR))
                        {
                            // Exact internal code or any zero-padded EAN form, so a barcode typed
                            // with or without leading zeros still finds the stored EAN.
                            retorno = retorno.Where(it => it.ProdutosBase.codigo == valor || listaEAN.Contains(it.ProdutosBase.codigoEAN));
                        }
                        else
                        {
                            // Adds a description search on valorSTR to the code and EAN matches.
                            retorno = retorno.Where(it => it.ProdutosBase.codigo == valor || listaEAN.Contains(it.ProdutosBase.codigoEAN) || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valorSTR));
                        }
                        break;

                    case 7://Código interno ou descrição
                        // Product id or description substring.
                        retorno = retorno.Where(it => it.idProdutos == valorInt || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valor));
                        break;

                    case 8:
                        // Exact internal code only, as typed or in its compatibility form.
                        retorno = retorno.Where(it => ((it.ProdutosBase.codigo ?? "") == valorCompatibilidade || (it.ProdutosBase.codigo ?? "") == valor));
                        break;
                    case 9://CODIGO ALTERNATIVO

                        // Substring search on descricaoAlternativa only.
                        retorno = retorno.Where(it => it.descricaoAlternativa.Contains(valor));
                        break;
                    case 10:// lista de códigos
                        // Parses the untouched input into a list of codes with
                        // Util.ExtraiValoresString.
                        var listaMix = Util.ExtraiValoresString(valor2);
                        // The filter is applied only when that list has more than one entry; one
                        // code or none leaves the query unfiltered.
                        if (listaMix != null && listaMix.Count > 1)
                        {
                            retorno = retorno.Where(it => listaMix.Contains(it.ProdutosBase.codigo));
                        }
                        break;
                    case 11://Matéria Primas
                        // Same broad search as the default mode, limited to raw-material products.
                        retorno = retorno.Where(it => (it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valor) || (it.ProdutosBase.codigo ?? "").ToLower().Contains(valor) || (it.ProdutosBase.codigoEAN ?? "").Contains(valor)) && it.materiaPrima == true);
                        break;
                    case 12://Código do Produto Estoque - BALANÇA
                        // Exact match on codigoProdutoEstoque.
                        retorno = retorno.Where(it => it.codigoProdutoEstoque == valor);
                        break;
                    default:
                        // Broad search: product id, compatibility code, or substring of
                        // description, internal code or EAN.
                        retorno = retorno.Where(it => it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valor) || (it.ProdutosBase.codigo ?? "").ToLower().Contains(valor) || (it.ProdutosBase.codigoEAN ?? "").Contains(valor));
                        break;
                }
            }

            // Raw materials are hidden unless filter 38 or search mode 11 was requested, because
            // both of those look specifically for raw materials.
            if (idFiltros != 38 && idParam != 11)
            {
                retorno = retorno.Where(it => it.materiaPrima == false);
            }
            #endregion

            // Nothing from the deferred filters has run yet; the query executes when the caller
            // enumerates it, using ObjectContext, which must still be open then.
            return retorno;
        }
    }
}
