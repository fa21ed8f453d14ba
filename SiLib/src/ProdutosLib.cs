/*
 * Builds, merges and queries product records through the DadosEntities object context.
 * CriarProdutoServico creates one service product with default prices and units, and takes its
 * ICMS tax data from the default ParametrosGerais row when one exists; it then saves and returns
 * the product code. MesclarProduto reads a target product id from the source product's estoqueN,
 * copies prices and IPI data into that target, adds the source stock to it and marks the source as
 * excluded. The two Sinc queries return products whose own, base or ICMS dataUltUpdate is null or
 * later than a cutoff, with related entities loaded eagerly. Every write stamps dataUltUpdate with
 * DateTime.Now, which is the field those queries test, so new writes must keep setting it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Objects;
using DraleRio.Models;
using System.Security.Cryptography;

namespace SiLib
{
    public static partial class ProdutosLib
    {
        /// <summary>
        /// Works in its own context and calls SaveChanges once at the end, so the product, its
        /// child rows and the history are all committed together. nomeFunc is appended to "SERVIÇO
        /// " to form the description, and the return value is the code that GeraCodigoUnico
        /// assigned.
        /// </summary>
        public static string CriarProdutoServico(string nomeFunc)
        {
            // This ICMS rate is used only when no ParametrosGerais row is flagged padrao.
            const int aliqNumeroPadrao = 7;

            // This is a fresh context, independent of any context the caller holds, so the new
            // product is written only by the SaveChanges call below.
            var oc = new DadosEntities();
            var it = new Produtos();
            it.ProdutosEstoque = new ProdutosEstoque();
            it.dataUltUpdate = DateTime.Now; // para atualizar os pdvs

            it.ProdutosBase = new ProdutosBase();
            it.ProdutosBase.dataUltUpdate = DateTime.Now; // para atualizar os pdvs

            it.ProdutosBase.ProdutosINFO = new DraleRio.Models.ProdutosINFO();
            it.ProdutosBase.ProdutosINFO.dataUltUpdate = DateTime.Now; // para atualizar os pdvs

            it.ProdutosICMS = new ProdutosICMS();
            it.ProdutosICMS.dataUltUpdate = DateTime.Now; // para atualizar os pdvs

            // The product is attached as Added before its fields are filled in. Values assigned
            // after this line are still inserted, because SaveChanges reads the entity's state at
            // save time.
            oc.Produtos.AddObject(it);

            it.dataUltUpdate = DateTime.Now; // para atualizar os pdvs
            it.ProdutosBase.dataUltUpdate = DateTime.Now; // para atualizar os pdvs
            // GeraCodigoUnico receives this same context. The code it returns is also copied into
            // codigoFornecedor further down.
            it.ProdutosBase.codigo = GeraCodigoUnico(oc);
            it.ProdutosBase.descricao = "SERVIÇO " + nomeFunc;
            it.idSituacoesProduto = 1;
            it.dataCadastro = DateTime.Now;

            // Picks the first Pessoa whose name contains one of the three words and that has a
            // Fornecedores record. If no Pessoa matches, idFornecedores keeps its default value.
            var pessoaPadrao = oc.Pessoa.Include("Fornecedores").FirstOrDefault(it2 => (it2.nome.Contains("padrão") || it2.nome.Contains("generico") || it2.nome.Contains("indefinido")) && it2.Fornecedores != null);
            if (pessoaPadrao != null)
            {
                it.ProdutosBase.idFornecedores = pessoaPadrao.idPessoa;
            }
            it.ProdutosBase.codigoUnidade = "UN";
            it.ProdutosBase.unidadeEstoque = "UN";
            it.ProdutosBase.codigoUnidadeTributada = "UN";
            // The ProdutosBase created above starts with the default value, so a zero here is
            // replaced by 1.
            if (it.ProdutosBase.quantidadeUnidadeEstoque == 0)
            {
                it.ProdutosBase.quantidadeUnidadeEstoque = 1;
            }
            it.usaIDU = false;
            // The cost starts at 0 and the sale, wholesale and promotional prices start at 1. The
            // "current" cost and price fields mirror these values.
            it.valorCustoSemIPI = 0;
            it.valorCusto = it.valorCustoSemIPI;
            it.valorVenda = 1;
            it.valorAtacado = 1;
            it.valorPromocional = 1;
            it.valorCustoAtual = it.valorCusto;
            it.valorPrecoAtual = it.valorVenda;
            it.ProdutosBase.ippt = "T"; // Tributado
            it.ProdutosBase.iat = "A"; // Arredondado            
            it.ProdutosBase.casasDecimaisQuantidade = 2;
            it.ProdutosBase.casasDecimaisValor = 2;
            it.idParametrizacaoPreco = 1;
            it.idCategoriasPagamento = 1;
            it.idTipoProduto = 1;
            // The guard keeps the division from dividing by zero. The cost was just set to 0, so
            // in this method the margins are not computed here. With cost 2 and sale price 5, the
            // margin would be Math.Round(5 / 2, 2) = 2.5.
            if (it.valorCusto != 0)
            {
                it.margemVenda = Math.Round(it.valorVenda / it.valorCusto, 2);
                it.margemAtacado = Math.Round(it.valorAtacado / it.valorCusto, 2);
            }
            //limitador de casas decimais da margem!!!
            if (it.margemVenda > 999)
            {
                // A margin above 999 is stored as 0. For example, cost 0.01 and sale price 10 give
                // a margin of 1000, which is over the limit, so 0 is stored.
                it.margemVenda = 0;
            }
            if (it.margemAtacado > 999)
            {
                it.margemAtacado = 0;
            }
            it.comercializavel = true;
            it.ProdutosBase.codigoFornecedor = it.ProdutosBase.codigo;
            it.ProdutosBase.descricaoFornecedor = it.ProdutosBase.descricao;

            if (it.ProdutosICMS == null)
            {
                it.ProdutosICMS = new ProdutosICMS();
                it.ProdutosICMS.dataUltUpdate = DateTime.Now; // para atualizar os pdvs
            }

            // The first ParametrosGerais row with padrao set supplies the aliquota, the ECF and
            // ICMS tax situation codes, the tax regime and the ICMS origin. When no such row
            // exists, the fixed values in the first branch are used.
            var parametros = oc.ParametrosGerais.FirstOrDefault(cat => cat.padrao);
            if (parametros == null)
            {
                it.ProdutosICMS.aliquota = aliqNumeroPadrao;
                it.codigoSituacaoTributariaECF = "00";
                it.ProdutosICMS.codigoRegimeTributarioProd = 1;
                it.ProdutosICMS.idOrigemICMS = 0;
                it.ProdutosICMS.codigoSituacaoTributariaICMS = "102";
            }
            else
            {
                it.ProdutosICMS.aliquota = parametros.aliquotaICMS;
                it.codigoSituacaoTributariaECF = parametros.codigoSituacaoTributariaECF;
                it.ProdutosICMS.codigoRegimeTributarioProd = parametros.codigoRegimeTributarioProd;
                // A null origin on the parameters becomes 0, the same value the fallback branch
                // uses.
                it.ProdutosICMS.idOrigemICMS = parametros.idOrigemICMS.GetValueOrDefault();
                it.ProdutosICMS.codigoSituacaoTributariaICMS = parametros.codigoSituacaoTributariaICMS;
            }

            // This is set after the if/else, so both the parameter and fallback paths get
            // base-calculation mode 3.
            it.ProdutosICMS.codigoModalidadeBaseCalculoICMS = 3;
            //Finalidade Produto
            it.idFinalidadeProdutos = 1;

            if (it.ProdutosBase.ProdutosINFO == null)
            {
                it.ProdutosBase.ProdutosINFO = new DraleRio.Models.ProdutosINFO();
                it.ProdutosBase.ProdutosINFO.dataUltUpdate = DateTime.Now; // para atualizar os pdvs
            }

            it.gerarEtiqueta = true;

            // The history call receives oc, so anything it adds to that context is committed by
            // the SaveChanges below.
            GerarHistoricoNovoProd(it, "CRIADO DA CONCLUSÃO DA O.S.", oc);

            oc.SaveChanges();

            // Returns the code generated earlier. That code is also stored as codigoFornecedor.
            return it.ProdutosBase.codigo;
        }

        /// <summary>
        /// Returns a query that has not yet run, built on the caller's context and sorted by
        /// descricao. It executes only when the caller enumerates it.
        /// </summary>
        public static IQueryable<Categorias> GetCategorias(DraleRio.Models.DadosEntities ObjectContext)
        {
            return ObjectContext.Categorias.OrderBy(it => it.descricao);
        }

        public static IQueryable<Departamentos> GetDepartamentos(DraleRio.Models.DadosEntities ObjectContext)
        {
            return ObjectContext.Departamentos.OrderBy(it => it.descricao);
        }

        /// <summary>
        /// Ensures the BaseDeProdutoGrade status row exists before returning the set of statuses.
        /// If the row is missing, it is inserted and SaveChanges is called on the caller's context,
        /// which also commits any other changes pending there.
        /// </summary>
        public static IQueryable<SituacoesProdutos> GetSituacoesProdutos(DraleRio.Models.DadosEntities ObjectContext)
        {
            var sits = ObjectContext.SituacoesProdutos;
            if (!sits.Any(it => it.idSituacoesProdutos == (int)SituacoesProduto.BaseDeProdutoGrade))
            {
                // The id is set explicitly so the stored row matches the
                // SituacoesProduto.BaseDeProdutoGrade enum value that other code compares against.
                ObjectContext.SituacoesProdutos.AddObject(
                    new SituacoesProdutos()
                {
                    corFonte = "Orange",
                    corFundo = "White",
                    descricao = "Produto Grade",
                    idSituacoesProdutos = (int)SituacoesProduto.BaseDeProdutoGrade
                });

                ObjectContext.SaveChanges();
            }

            // sits is the ObjectSet itself, so enumerating it later reads from the database and
            // includes the row inserted above.
            return sits;
        }

        /// <summary>
        /// Merges currentProdutos into the product whose id is stored in currentProdutos.estoqueN.
        /// The merge runs only when the source has a stock row, estoqueN is positive and that id
        /// differs from the source's own id. In every case, comissao and estoqueN are reset to 0 at
        /// the end.
        /// </summary>
        public static void MesclarProduto(Produtos currentProdutos)
        {
            if (currentProdutos.ProdutosEstoque != null && currentProdutos.estoqueN > 0)
            {
                // estoqueN is read as the target product id here, not as a stock quantity.
                int idProd = Convert.ToInt32(currentProdutos.estoqueN);
                if (idProd > 0 && idProd != currentProdutos.idProdutos)
                {
                    // The target product is loaded through a new context together with its ICMS,
                    // IPI, base and stock rows. oc.SaveChanges persists what oc tracks, which
                    // includes this target. currentProdutos was passed in by the caller and was
                    // not loaded through oc.
                    DadosEntities oc = new DadosEntities();
                    var prodNovoContainer = oc.Produtos
                        .Include("ProdutosICMS")
                        .Include("ProdutosFornecedorIPI")
                        .Include("ProdutosBase")
                        .Include("ProdutosEstoque")
                        .FirstOrDefault(it => it.idProdutos == idProd);

                    // If the target is missing, or lacks a stock or base row, nothing is merged.
                    // estoqueN is still cleared below.
                    if (prodNovoContainer != null &&
                        prodNovoContainer.ProdutosEstoque != null &&
                        prodNovoContainer.ProdutosBase != null)
                    {
                        prodNovoContainer.idSituacoesProduto = 1; //ativo
                        // The source's prices, costs, freight, insurance, other expenses, CEST,
                        // IBPT and alternative description overwrite the target's values without
                        // any check.
                        prodNovoContainer.valorAtacado = currentProdutos.valorAtacado;
                        prodNovoContainer.valorVenda = currentProdutos.valorVenda;
                        prodNovoContainer.valorPromocional = currentProdutos.valorPromocional;
                        prodNovoContainer.valorCustoSemIPI = currentProdutos.valorCustoSemIPI;
                        prodNovoContainer.valorCusto = currentProdutos.valorCusto;
                        prodNovoContainer.valorOutrasDespesas = currentProdutos.valorOutrasDespesas;
                        prodNovoContainer.valorFrete = currentProdutos.valorFrete;
                        prodNovoContainer.valorSeguroOutros = currentProdutos.valorSeguroOutros;
                        prodNovoContainer.cest = currentProdutos.cest;
                        prodNovoContainer.impostoIBPT = currentProdutos.impostoIBPT;
                        prodNovoContainer.descricaoAlternativa = currentProdutos.descricaoAlternativa;
                        prodNovoContainer.dataUltUpdate = DateTime.Now; // para atualizar os pdvs

                        // An IPI row is created on the target if needed. The aliquota and the four
                        // text fields are copied only when the source has a value, so otherwise
                        // the target keeps its own. idSituacaoTributariaIPI is always overwritten.
                        if (currentProdutos.ProdutosFornecedorIPI != null)
                        {
                            if (prodNovoContainer.ProdutosFornecedorIPI == null)
                            {
                                prodNovoContainer.ProdutosFornecedorIPI = new ProdutosFornecedorIPI();
                            }

                            if (currentProdutos.ProdutosFornecedorIPI.aliquota != null)
                            {
                                prodNovoContainer.ProdutosFornecedorIPI.aliquota = currentProdutos.ProdutosFornecedorIPI.aliquota;
                            }

                            if (!string.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.classeEnquadramento))
                            {
                                prodNovoContainer.ProdutosFornecedorIPI.classeEnquadramento = currentProdutos.ProdutosFornecedorIPI.classeEnquadramento;
                            }

                            if (!string.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.cnpjProdutor))
                            {
                                prodNovoContainer.ProdutosFornecedorIPI.cnpjProdutor = currentProdutos.ProdutosFornecedorIPI.cnpjProdutor;
                            }

                            if (!string.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.codigoEnquadramentoLegal))
                            {
                                prodNovoContainer.ProdutosFornecedorIPI.codigoEnquadramentoLegal = currentProdutos.ProdutosFornecedorIPI.codigoEnquadramentoLegal;
                            }

                            if (!string.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.codigoSeloControle))
                            {
                                prodNovoContainer.ProdutosFornecedorIPI.codigoSeloControle = currentProdutos.ProdutosFornecedorIPI.codigoSeloControle;
                            }

                            prodNovoContainer.ProdutosFornecedorIPI.idSituacaoTributariaIPI = currentProdutos.ProdutosFornecedorIPI.idSituacaoTributariaIPI;

                        }

                        // Both stock counters are summed into the target, and the source's
                        // counters are zeroed below. Example: target estoque 5 and source 3 leave
                        // the target at 8 and the source at 0.
                        prodNovoContainer.ProdutosEstoque.estoque += currentProdutos.ProdutosEstoque.estoque;
                        prodNovoContainer.ProdutosEstoque.estoqueFiscal += currentProdutos.ProdutosEstoque.estoqueFiscal;


                        // The source is marked Excluido. Its descricaoFornecedor receives the
                        // target's codigoFornecedor, and its own codigoFornecedor becomes the
                        // literal "-1000".
                        currentProdutos.idSituacoesProduto = (int)SituacoesProduto.Excluido;
                        currentProdutos.ProdutosBase.descricaoFornecedor = prodNovoContainer.ProdutosBase.codigoFornecedor;
                        currentProdutos.ProdutosBase.codigoFornecedor = "-1000";
                        currentProdutos.dataUltUpdate = DateTime.Now; // para atualizar os pdvs
                        // Records the merge in text, for example "mesclado123 => 456" for source
                        // code 123 and target code 456.
                        currentProdutos.descricaoAlternativa = "mesclado" + currentProdutos.ProdutosBase.codigo + " => " + prodNovoContainer.ProdutosBase.codigo;
                        currentProdutos.ProdutosEstoque.estoque = 0;
                        currentProdutos.ProdutosEstoque.estoqueFiscal = 0;
                        currentProdutos.dataUltUpdate = DateTime.Now; // para atualizar os pdvs
                        GerarHistoricoProd(currentProdutos, "PRODUTO EXCLUIDO NA MESCLAGEM DE PRODUTO DESTINO: " + currentProdutos.ProdutosBase.codigo, false);
                        // Saves the target's merged values before the second history entry is
                        // written for the target.
                        oc.SaveChanges();


                        GerarHistoricoProd(prodNovoContainer, "MESCLAGEM DE PRODUTO ORIGEM: " + prodNovoContainer.ProdutosBase.codigo, false);

                    }
                }
            }
            // These two fields are cleared on the source even when no merge happened.
            currentProdutos.comissao = 0;
            currentProdutos.estoqueN = 0;
        }

        /// <summary>
        /// Returns products whose own, base or ICMS dataUltUpdate is null or later than the cutoff,
        /// plus the product whose code equals the one returned by GetProdutoMudou. Both branches
        /// return only products with status BaseDeProdutoNormal, ordered by idProdutos.
        /// </summary>
        public static IQueryable<Produtos> GetProdutosMudouSinc(DateTime data, string codigo, decimal custo, decimal venda, DadosEntities ObjectContext)
        {
            string cod = GetProdutoMudou(codigo, custo, venda, ObjectContext);
            // DateTime.MinValue means no previous sync, so the else branch returns every normal
            // product.
            if (data != DateTime.MinValue)
            {
                if (data > DateTime.Now)
                {
                    data = DateTime.Now;
                }
                // After a future date is clamped to now, the cutoff is moved back 20 minutes, so
                // records stamped up to 20 minutes before the given time are returned again.
                // Example: data 10:00 gives a cutoff of 09:40.
                data = data.AddMinutes(-20);
                return ObjectContext.Produtos
                    .Include("ProdutosEstoque")
                    .Include("ProdutosBase")
                    .Include("ProdutosBase.ProdutosINFO")
                    .Include("ProdutosBase.UnidadeMedida")
                    .Include("ProdutosBase.Fornecedores")
                    .Include("ProdutosBase.Fornecedores.Pessoa")
                    .Include("ProdutosICMS")
                    .Include("ProdutosISSQN")
                    .Include("ProdutosIPI")
                    .Include("ProdutosFornecedorIPI")
                    .Include("CategoriaPagamento")
                    .Include("ProdutosSeriais")

                    .Where(it => it.dataUltUpdate == null || it.dataUltUpdate > data ||
                        (it.ProdutosBase != null && (it.ProdutosBase.dataUltUpdate == null || it.ProdutosBase.dataUltUpdate > data)) ||
                        (it.ProdutosICMS != null && (it.ProdutosICMS.dataUltUpdate == null || it.ProdutosICMS.dataUltUpdate > data)) ||
                        it.ProdutosBase.codigo == cod
                        ).Where(it => it.idSituacoesProduto == (int)SituacoesProduto.BaseDeProdutoNormal).OrderBy(it => it.idProdutos);

            }
            else
            {
                return ObjectContext.Produtos
                    .Include("ProdutosEstoque")
                    .Include("ProdutosBase")
                    .Include("ProdutosBase.ProdutosINFO")
                    .Include("ProdutosBase.UnidadeMedida")
                    .Include("ProdutosBase.Fornecedores")
                    .Include("ProdutosBase.Fornecedores.Pessoa")
                    .Include("ProdutosICMS")
                    .Include("ProdutosISSQN")
                    .Include("ProdutosIPI")
                    .Include("ProdutosFornecedorIPI")
                    .Include("CategoriaPagamento")
                    .Include("ProdutosSeriais")
                    .Where(it => it.idSituacoesProduto == (int)SituacoesProduto.BaseDeProdutoNormal).OrderBy(it => it.idProdutos);
            }
        }

        /// <summary>
        /// Builds the product sync query from the caller's last sync time (data) and the caller's
        /// current clock (dataAgoraRef). It returns an empty query instead of null when nothing
        /// changed, and a query over all products when data is DateTime.MinValue.
        /// </summary>
        public static IQueryable<Produtos> GetProdutosSinc(DateTime data, DateTime dataAgoraRef, DadosEntities ObjectContext)
        {
            // Only the first Empresas row is read. When its naoAtualizarProdBusca flag is set, the
            // cutoff is moved back two extra days.
            Empresas emp = ObjectContext.Empresas.FirstOrDefault();
            if (emp != null && emp.naoAtualizarProdBusca)
            {
                if (data != DateTime.MinValue)
                {
                    data = data.AddDays(-2);
                }
            }

            IQueryable<Produtos> res = null;
            if (data != DateTime.MinValue)
            {
                if (data > DateTime.Now)
                {
                    data = DateTime.Now;
                }
                // The clock difference between the caller and the server is subtracted from the
                // cutoff in both directions, plus one minute. Example: the caller reports 10:05
                // while the server reads 10:00, so diffMin is 5 + 1 = 6 and the cutoff moves back
                // 6 minutes. Equal clocks leave the cutoff unchanged.
                if (dataAgoraRef > DateTime.Now)
                {
                    int diffMin = Convert.ToInt32((dataAgoraRef - DateTime.Now).TotalMinutes);
                    diffMin++;
                    try
                    {
                        // AddMinutes throws ArgumentOutOfRangeException when the result would fall
                        // before DateTime.MinValue. The empty catch then leaves data unchanged.
                        data = data.AddMinutes(-diffMin);
                    }
                    catch { }
                }
                else if (dataAgoraRef < DateTime.Now)
                {
                    int diffMin = Convert.ToInt32((DateTime.Now - dataAgoraRef).TotalMinutes);
                    diffMin++;
                    try
                    {
                        data = data.AddMinutes(-diffMin);
                    }
                    catch { }
                }
                if (ObjectContext.Empresas.Any(it => it.buscaProdAdm == 1 || it.buscaProdPdv == 1))
                {
                    // The three Any checks run first, one per table. When none finds a changed
                    // row, res stays null and an empty query is returned at the end instead of the
                    // full joined query.
                    if (ObjectContext.Produtos.Any(it => it.dataUltUpdate == null || it.dataUltUpdate > data) ||
                        ObjectContext.ProdutosBase.Any(it => it.dataUltUpdate == null || it.dataUltUpdate > data) ||
                        ObjectContext.ProdutosICMS.Any(it => it.dataUltUpdate == null || it.dataUltUpdate > data)
                    )
                    {
                        res = ObjectContext.Produtos
                            .Include("ProdutosEstoque")
                            .Include("ProdutosBase")
                            .Include("ProdutosBase.ProdutosINFO")
                            .Include("ProdutosBase.UnidadeMedida")
                            .Include("ProdutosBase.Fornecedores")
                            .Include("ProdutosBase.Fornecedores.Pessoa")
                            .Include("ProdutosICMS")
                            .Include("ProdutosISSQN")
                            .Include("ProdutosIPI")
                            .Include("ProdutosFornecedorIPI")
                            .Include("CategoriaPagamento")
                            .Include("ProdutosSeriais")

                            .Where(it => it.dataUltUpdate == null || it.dataUltUpdate > data ||
                                (it.ProdutosBase != null && (it.ProdutosBase.dataUltUpdate == null || it.ProdutosBase.dataUltUpdate > data)) ||
                                (it.ProdutosICMS != null && (it.ProdutosICMS.dataUltUpdate == null || it.ProdutosICMS.dataUltUpdate > data))
                        ).OrderBy(it => it.idProdutos);
                    }
                }
                else
                {
                    if (ObjectContext.Produtos.Any(it => it.dataUltUpdate == null || it.dataUltUpdate > data) ||
                        ObjectContext.ProdutosBase.Any(it => it.dataUltUpdate == null || it.dataUltUpdate > data) ||
                        ObjectContext.ProdutosICMS.Any(it => it.dataUltUpdate == null || it.dataUltUpdate > data))
                    {
                        res = ObjectContext.Produtos
                            .Include("ProdutosEstoque")
                            .Include("ProdutosBase")
                            .Include("ProdutosBase.ProdutosINFO")
                            .Include("ProdutosBase.UnidadeMedida")
                            .Include("ProdutosBase.Fornecedores")
                            .Include("ProdutosBase.Fornecedores.Pessoa")
                            .Include("ProdutosICMS")
                            .Include("ProdutosISSQN")
                            .Include("ProdutosIPI")
                            .Include("ProdutosFornecedorIPI")
                            .Include("CategoriaPagamento")
                            .Include("ProdutosSeriais")

                            .Where(it => it.dataUltUpdate == null || it.dataUltUpdate > data ||
                                (it.ProdutosBase != null && (it.ProdutosBase.dataUltUpdate == null || it.ProdutosBase.dataUltUpdate > data)) ||
                                (it.ProdutosICMS != null && (it.ProdutosICMS.dataUltUpdate == null || it.ProdutosICMS.dataUltUpdate > data))).OrderBy(it => it.idProdutos);
                    }
                }
            }
            else
            {
                // No status filter is applied here, unlike in GetProdutosMudouSinc, so a first
                // sync receives products in every situation.
                res = ObjectContext.Produtos
                    .Include("ProdutosEstoque")
                    .Include("ProdutosBase")
                    .Include("ProdutosBase.ProdutosINFO")
                    .Include("ProdutosBase.UnidadeMedida")
                    .Include("ProdutosBase.Fornecedores")
                    .Include("ProdutosBase.Fornecedores.Pessoa")
                    .Include("ProdutosICMS")
                    .Include("ProdutosISSQN")
                    .Include("ProdutosIPI")
                    .Include("ProdutosFornecedorIPI")
                    .Include("CategoriaPagamento")
                    .Include("ProdutosSeriais")
                    .OrderBy(it => it.idProdutos);
            }

            if (res != null)
            {
                if (emp != null && emp.exbiriFornBuscaProd)
                {
                    // Enumerating res here runs the query and sets infoForn on the materialized
                    // entities from the supplier's Pessoa name. The returned IQueryable runs its
                    // query again when the caller enumerates it.
                    foreach (var dt in res)
                    {
                        if (dt.ProdutosBase != null && dt.ProdutosBase.Fornecedores != null && dt.ProdutosBase.Fornecedores.Pessoa != null)
                        {
                            dt.infoForn = dt.ProdutosBase.Fornecedores.Pessoa.nome;
                        }
                    }
                }
            }
            else
            {
                // A filter on negative ids yields an empty query, so callers always receive a
                // non-null IQueryable.
                res = ObjectContext.Produtos.Where(it => it.idProdutos < 0);
            }
            return res;
    }
    }
}
