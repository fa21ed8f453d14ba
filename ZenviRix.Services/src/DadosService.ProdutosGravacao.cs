/*
 * Server-side product write operations for a domain service that submits client change sets
 * through one shared ObjectContext. Query methods hand that context to ProdutosLib or PessoaLib.
 * Insert and Update methods stamp dataUltUpdate, recompute derived price and margin fields, and
 * register each entity as Added or Modified so it is saved when the change set is submitted.
 * UpdateProdutos also pushes prices and images to child products, and cost data to a principal
 * stock product. UpdateProdutosBase either performs a "MESCLADO" merge into another product or
 * renames references. Several of these steps open a separate DadosEntities and save at once,
 * outside the shared context's save.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using DraleRio.Models;
using SiLib;
using SiLib.Helpers;
using System.Data.Objects.DataClasses;

namespace ZenviRix.Services
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DraleRio.Models.DadosEntities>
    {

        /// <summary>
        /// Passes this service's ObjectContext to ProdutosLib, so the products it returns are read
        /// through the same context the write methods below attach to.
        /// </summary>
        public IQueryable<Produtos> GetListaProdutosByNFe(string listaIdsNFe)
        {
            return ProdutosLib.GetListaProdutosByNFe(listaIdsNFe, this.ObjectContext);
        }

        /// <summary>
        /// Change check used by synchronisation; ProdutosLib does the comparison of the code, cost
        /// and sale price against this service's context.
        /// </summary>
        public IQueryable<Produtos> GetProdutosMudouSinc(DateTime data, string codigo, decimal custo, decimal venda)
        {
            return ProdutosLib.GetProdutosMudouSinc(data, codigo, custo, venda, this.ObjectContext);
        }

        /// <summary>
        /// Synchronisation feed of products. Both the cut-off date and the reference "now" come
        /// from the caller, so repeated calls can use the same window.
        /// </summary>
        public IQueryable<Produtos> GetProdutosSinc(DateTime data, DateTime dataAgoraRef)
        {
            return ProdutosLib.GetProdutosSinc(data, dataAgoraRef, this.ObjectContext);
        }

        /// <summary>
        /// Same synchronisation window as GetProdutosSinc, applied to Pessoa records through
        /// PessoaLib.
        /// </summary>
        public IQueryable<Pessoa> GetPessoaSinc(DateTime data, DateTime dataAgoraRef)
        {
            return PessoaLib.GetPessoaSinc(data, dataAgoraRef, this.ObjectContext);
        }


        /// <summary>
        /// The CustomValidation attribute makes ProdutosLib.ValidarProduto run on the entity during
        /// submit validation, before this method changes anything.
        /// </summary>
        [CustomValidation(typeof(ProdutosLib), "ValidarProduto")]
        public void InsertProdutos(Produtos produtos)
        {
            // The hash is computed before the current-price fields are synced below, so it
            // reflects the values exactly as they arrived from the client.
            produtos.hashMD5 = ProdutosLib.GeraHashProduto(produtos);
            produtos.dataUltUpdate = DateTime.Now;
            // valorPrecoAtual is kept equal to valorVenda, and valorCustoAtual to valorCusto, on
            // every insert.
            if (produtos.valorVenda != produtos.valorPrecoAtual)
            {
                produtos.valorPrecoAtual = produtos.valorVenda;
            }
            if (produtos.valorCusto != produtos.valorCustoAtual)
            {
                produtos.valorCustoAtual = produtos.valorCusto;
            }
            // Each margin is sale price divided by cost, rounded to two decimals. For example,
            // cost 3 and sale 10 give 3.333…, which becomes 3.33, so the percent field is 333.00.
            // The cost > 0 guard prevents division by zero; if either value is not positive, the
            // incoming margins are kept.
            if (produtos.valorCusto > 0 && produtos.valorVenda > 0)
            {
                // Decimal.Round with no mode uses banker's rounding, so a ratio of exactly 1.125
                // becomes 1.12, not 1.13.
                produtos.margemVenda = Decimal.Round((produtos.valorVenda / produtos.valorCusto), 2);
                produtos.margemVendaPorCento = (produtos.margemVenda * 100);
            }
            // Wholesale margin uses the same formula. For example, cost 8 and wholesale 10 give
            // 1.25 and 125.
            if (produtos.valorCusto > 0 && produtos.valorAtacado > 0)
            {
                produtos.margemAtacado = Decimal.Round((produtos.valorAtacado / produtos.valorCusto), 2);
                produtos.margemAtacadoPorCento = (produtos.margemAtacado * 100);
            }
            // Promotional margin follows the same rule, with the same zero guards.
            if (produtos.valorCusto > 0 && produtos.valorPromocional > 0)
            {
                produtos.margemPromocao = Decimal.Round((produtos.valorPromocional / produtos.valorCusto), 2);
                produtos.margemPromocaoPorCento = (produtos.margemPromocao * 100);
            }
            // An instance the context already tracks only has its state switched to Added. A
            // detached one must be added to the set so the context starts tracking it.
            if (produtos.EntityState != EntityState.Detached)
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtos, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Produtos.AddObject(produtos);
            }
            // The IBPT tax is filled in only when it is still null and the base record, its NCM
            // code and the ICMS record are all present. A value sent by the client is never
            // overwritten.
            if (produtos.ProdutosBase != null && produtos.ProdutosICMS != null &&
                !string.IsNullOrEmpty(produtos.ProdutosBase.codigoNCM) && produtos.impostoIBPT == null)
            {
                // If no NCM row has this code, impostoIBPT stays null.
                var ncm = this.ObjectContext.NCM.FirstOrDefault(it => it.codigoNCM == produtos.ProdutosBase.codigoNCM);
                if (ncm != null)
                {
                    // This condition is true when idOrigemICMS is 0, 3, 4, 5 or 8, and those use
                    // impostoIBPT. For example, origin 1 makes the inner test true, the negation
                    // false, and it is not 8, so impostoIBPT2 is used.
                    if (!(produtos.ProdutosICMS.idOrigemICMS != 0 && produtos.ProdutosICMS.idOrigemICMS != 3 && produtos.ProdutosICMS.idOrigemICMS != 4 && produtos.ProdutosICMS.idOrigemICMS != 5) || produtos.ProdutosICMS.idOrigemICMS == 8)
                    {
                        produtos.impostoIBPT = ncm.impostoIBPT;
                    }
                    else
                    {
                        produtos.impostoIBPT = ncm.impostoIBPT2;
                    }
                }
            }
            // History and multi-company propagation run last, after all derived fields are set and
            // the entity is registered in the context.
            ProdutosLib.GerarHistoricoNovoProd(produtos, "Criação produto por usuário", this.ObjectContext);
            MultiEmpresasLib.AtualizarProdutoTodasMultiEmpresa(produtos, this.ObjectContext);
        }

        [CustomValidation(typeof(ProdutosLib), "ValidarProduto")]
        public void UpdateProdutos(Produtos currentProdutos)
        {
            #region Pega Alterações Produto
            // History is generated first, before this method alters any field, on the entity
            // exactly as submitted.
            ProdutosLib.GerarHistoricoProd(currentProdutos);
            if (currentProdutos.valorVenda != currentProdutos.valorPrecoAtual)
            {
                currentProdutos.valorPrecoAtual = currentProdutos.valorVenda;
            }
            if (currentProdutos.valorCusto != currentProdutos.valorCustoAtual)
            {
                currentProdutos.valorCustoAtual = currentProdutos.valorCusto;
            }
            // Unlike the insert, the hash here is taken after the current cost and price have been
            // synced.
            currentProdutos.hashMD5 = ProdutosLib.GeraHashProduto(currentProdutos);
            currentProdutos.dataUltUpdate = DateTime.Now;
            // Only the ratio margins are recomputed here, with the same rounding and zero guards
            // as on insert. The *PorCento fields are not touched.
            if (currentProdutos.valorCusto > 0 && currentProdutos.valorVenda > 0)
            {
                currentProdutos.margemVenda = Decimal.Round((currentProdutos.valorVenda / currentProdutos.valorCusto), 2);
            }
            if (currentProdutos.valorCusto > 0 && currentProdutos.valorAtacado > 0)
            {
                currentProdutos.margemAtacado = Decimal.Round((currentProdutos.valorAtacado / currentProdutos.valorCusto), 2);
            }
            if (currentProdutos.valorCusto > 0 && currentProdutos.valorPromocional > 0)
            {
                currentProdutos.margemPromocao = Decimal.Round((currentProdutos.valorPromocional / currentProdutos.valorCusto), 2);
            }
            // AttachAsModified uses the original sent in the change set, so the context knows
            // which properties changed when it saves.
            this.ObjectContext.Produtos.AttachAsModified(currentProdutos, this.ChangeSet.GetOriginal(currentProdutos));
            #endregion
            // Reloads the product with its base and images. The context already tracks
            // currentProdutos under this key, and EF's default merge option returns that tracked
            // instance instead of overwriting it with database values.
            Produtos pVerifica = this.ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosBase.ProdutosImagens").FirstOrDefault(it => it.idProdutos == currentProdutos.idProdutos);
            // Child products are the ones whose codigoProdutoPai equals this product's base code.
            // The whole block is skipped when there are none.
            if (pVerifica != null && this.ObjectContext.Produtos.Any(it => it.codigoProdutoPai == pVerifica.ProdutosBase.codigo))
            {
                    // Each child loads its base, stock and images so that the price copy and the
                    // image replacement below can reach them.
                    var lprods = this.ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosBase.ProdutosImagens").Where(it => it.codigoProdutoPai == pVerifica.ProdutosBase.codigo);
                    foreach (Produtos p in lprods)
                    {
                        // The child takes the parent's four prices, and its current cost and price
                        // are synced to them.
                        p.valorCusto = currentProdutos.valorCusto;
                        p.valorAtacado = currentProdutos.valorAtacado;
                        p.valorPromocional = currentProdutos.valorPromocional;
                        p.valorVenda = currentProdutos.valorVenda;
                        p.valorCustoAtual = p.valorCusto;
                        p.valorPrecoAtual = p.valorVenda;
                        p.dataUltUpdate = DateTime.Now;
                        #region Gerar histórico
                        // For children, history is generated after the new prices are set, which
                        // is the opposite order from the parent at the top of the method.
                        ProdutosLib.GerarHistoricoProd(p);
                        #endregion
                        //Apaga as imagens anteriores e copia as atuais das principais
                        foreach (ProdutosImagens imag in p.ProdutosBase.ProdutosImagens.ToList())
                            this.ObjectContext.DeleteObject(imag);
                        //Insere as novas
                        foreach (ProdutosImagens imagem1 in pVerifica.ProdutosBase.ProdutosImagens)
                        {
                            // The child's images were copied into a list before deletion because
                            // DeleteObject removes items from the collection being enumerated. New
                            // instances carry only the image data, not the parent's keys, so each
                            // child gets its own rows.
                            var img= new ProdutosImagens()
                                {
                                    imagem = imagem1.imagem,
                                    imagemPeq = imagem1.imagemPeq,
                                    descricao = imagem1.descricao,
                                    padrao = imagem1.padrao,
                                    pathFisico = imagem1.pathFisico
                                };
                            // Adding through the navigation collection means the context inserts
                            // the image when the shared context saves.
                            p.ProdutosBase.ProdutosImagens.Add(img);
                        }
                    }
            }
            // A comissao of exactly -1 is what triggers MesclarProduto. Any other value skips it.
            if(currentProdutos.comissao==-1)
            {
                ProdutosLib.MesclarProduto(currentProdutos);
            }
            #region GAMBIARRA TODA BOSTA PARA ABATER UNIDADE MESCLAGEM.
            #region CASO CODIGO DE ESTOQUE ESTEJA PREENCHIDO
            // A filled codigoProdutoEstoque means this product points to another product whose
            // stock and prices it feeds.
            if (!string.IsNullOrEmpty(currentProdutos.codigoProdutoEstoque))
            {
                // currentProdutos.ProdutosBase is read without a null check, so it must be loaded
                // when this branch runs. The status changes only when the stock code matches
                // neither the product's own code nor its EAN.
                if (currentProdutos.idSituacoesProduto == 1 && currentProdutos.codigoProdutoEstoque != currentProdutos.ProdutosBase.codigo && currentProdutos.codigoProdutoEstoque != currentProdutos.ProdutosBase.codigoEAN)
                {
                    // Uses the ParametrosGerais row flagged as default. If there is none, the
                    // status is left unchanged.
                    var pg = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                    if (pg != null && (pg.abaterEstoqueSaidaMesclado == false))
                    {
                        currentProdutos.idSituacoesProduto = 4;
                    }
                }

                var codigo = currentProdutos.codigoProdutoEstoque;
                // A separate context is used, so the principal product's changes are committed by
                // its own SaveChanges below, regardless of whether the shared context's save
                // succeeds later.
                var ent = new DadosEntities();
                var procPrincipal = ProdutosUtil.GetProdutoDuplicadoPrincipal(codigo, null, 0, null, ent);
                // The principal product is updated only if it was found with both its stock and
                // its base loaded.
                if (procPrincipal != null && procPrincipal.ProdutosEstoque != null && procPrincipal.ProdutosBase != null)
                {
                    procPrincipal.idSituacoesProduto = 1;

                    //preco
                    procPrincipal.valorAtacado = currentProdutos.valorAtacado;
                    // Sale, wholesale and promotional prices are copied over unconditionally,
                    // zeros included.
                    procPrincipal.valorVenda = currentProdutos.valorVenda;
                    procPrincipal.valorPromocional = currentProdutos.valorPromocional;

                    //custo
                    procPrincipal.valorCustoSemIPI = currentProdutos.valorCustoSemIPI;
                    // All cost components are copied together so that the principal's cost
                    // breakdown stays consistent with valorCusto.
                    procPrincipal.valorCusto = currentProdutos.valorCusto;
                    procPrincipal.valorOutrasDespesas = currentProdutos.valorOutrasDespesas;
                    procPrincipal.valorFrete = currentProdutos.valorFrete;
                    procPrincipal.valorSeguroOutros = currentProdutos.valorSeguroOutros;

                    // Tax codes and the alternative description are copied as they are, even when
                    // null.
                    procPrincipal.cest = currentProdutos.cest;
                    procPrincipal.impostoIBPT = currentProdutos.impostoIBPT;
                    procPrincipal.descricaoAlternativa = currentProdutos.descricaoAlternativa;

                    //imobilizado - pra este caso não existe cadastro mas da pra colocar a quantidade
                    if (currentProdutos.estoqueImobilizadoN > 0)
                    {
                        // Only a positive quantity is copied. A zero or negative value leaves the
                        // principal's entry quantity unchanged.
                        procPrincipal.ProdutosBase.quantidadeUnidadeEntrada = currentProdutos.estoqueImobilizadoN;
                    }
                    //consumo - pra este caso não existe cadastro mas da pra colocar a quantidade
                    if (currentProdutos.estoqueUsoConsumoN > 0)
                    {
                        // Same positive-only rule, applied to the stock unit quantity.
                        procPrincipal.ProdutosBase.quantidadeUnidadeEstoque = currentProdutos.estoqueUsoConsumoN;
                    }
                    // estoque

                    //ja dá update pelo CD
                    procPrincipal.dataUltUpdate = DateTime.Now;

                    // The supplier IPI data is merged, not replaced. A record is created if the
                    // principal has none.
                    if (currentProdutos.ProdutosFornecedorIPI != null)
                    {
                        if (procPrincipal.ProdutosFornecedorIPI == null)
                            procPrincipal.ProdutosFornecedorIPI = new ProdutosFornecedorIPI();

                        // A null aliquota and blank strings are skipped so they don't erase values
                        // the principal already has. The tax situation id below is always copied.
                        if (currentProdutos.ProdutosFornecedorIPI.aliquota != null)
                            procPrincipal.ProdutosFornecedorIPI.aliquota = currentProdutos.ProdutosFornecedorIPI.aliquota;
                        if (!string.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.classeEnquadramento))
                            procPrincipal.ProdutosFornecedorIPI.classeEnquadramento = currentProdutos.ProdutosFornecedorIPI.classeEnquadramento;
                        if (!string.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.cnpjProdutor))
                            procPrincipal.ProdutosFornecedorIPI.cnpjProdutor = currentProdutos.ProdutosFornecedorIPI.cnpjProdutor;
                        if (!string.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.codigoEnquadramentoLegal))
                            procPrincipal.ProdutosFornecedorIPI.codigoEnquadramentoLegal = currentProdutos.ProdutosFornecedorIPI.codigoEnquadramentoLegal;
                        if (!string.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.codigoSeloControle))
                            procPrincipal.ProdutosFornecedorIPI.codigoSeloControle = currentProdutos.ProdutosFornecedorIPI.codigoSeloControle;
                        procPrincipal.ProdutosFornecedorIPI.idSituacaoTributariaIPI = currentProdutos.ProdutosFornecedorIPI.idSituacaoTributariaIPI;

                    }
                    // The history text names the id of the product whose update caused this
                    // change. The false flag is passed through to ProdutosLib.
                    ProdutosLib.GerarHistoricoProd(procPrincipal, (string.Format("Atualização Custo/Preço por Mesclagem ID: {0}",currentProdutos.idProdutos)), false);

                    // Commits only the principal product's changes held by the separate context.
                    ent.SaveChanges();
                }
            }
            #endregion
            // The null-coalesce treats a missing description as empty. For example, "Mesclado 12"
            // starts with "mesclado" after ToLower, so the status becomes 500.
            if ((currentProdutos.descricaoAlternativa ?? "").ToLower().StartsWith("mesclado") && currentProdutos.idSituacoesProduto != 500)
            {
                currentProdutos.idSituacoesProduto = 500;
            }
            #endregion
            // Multi-company propagation sees the product after every status and price change
            // above.
            MultiEmpresasLib.AtualizarProdutoTodasMultiEmpresa(currentProdutos, this.ObjectContext);
        }

        [CustomValidation(typeof(ProdutosLib), "ValidarProdutoBase")]
        public void UpdateProdutosBase(ProdutosBase currentProdutos)
        {
            // When hashMD5 contains "MESCLADO", this update becomes a merge request. The number
            // extracted from the hash is the id of the product that will receive this base data.
            if (currentProdutos.hashMD5 != null && currentProdutos.hashMD5.Contains("MESCLADO"))
            {
                var numeros = Util.ExtraiNumeros(currentProdutos.hashMD5);
                var idProd = 0;
                // If no number can be parsed the id stays 0; when no product matches, nothing is
                // merged and this base record is saved as it came.
                int.TryParse(numeros, out idProd);
                DadosEntities ent = new DadosEntities();
                // The target is loaded in a separate context, so the copy below is saved
                // immediately and independently of this submit.
                var produto = ent.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == idProd);
                if (produto != null)
                {
                    // Supplier, unit, NCM, EAN and quantity fields all move to the target's base,
                    // replacing whatever it held.
                    produto.ProdutosBase.idFornecedores = currentProdutos.idFornecedores;
                    produto.ProdutosBase.codigoFornecedor = currentProdutos.codigoFornecedor;
                    produto.ProdutosBase.descricaoFornecedor = currentProdutos.descricaoFornecedor;
                    produto.ProdutosBase.codigoUnidade = currentProdutos.codigoUnidade;
                    produto.ProdutosBase.codigoUnidadeTributada = currentProdutos.codigoUnidadeTributada;
                    produto.ProdutosBase.unidadeEstoque = currentProdutos.unidadeEstoque;
                    produto.ProdutosBase.codigoNCM = currentProdutos.codigoNCM;
                    produto.ProdutosBase.codigoEAN = currentProdutos.codigoEAN;
                    produto.ProdutosBase.codigoEANTributado = currentProdutos.codigoEANTributado;
                    produto.ProdutosBase.quantidadeUnidadeEntrada = currentProdutos.quantidadeUnidadeEntrada;
                    produto.ProdutosBase.quantidadeUnidadeEstoque = currentProdutos.quantidadeUnidadeEstoque;

                    ent.SaveChanges();

                    // After a successful merge, this base record is blanked as a merged
                    // placeholder. Clearing hashMD5 makes its next update take the normal branch.
                    currentProdutos.descricao = currentProdutos.descricao + " ";
                    currentProdutos.codigo = "MESCLADO";
                    currentProdutos.codigoFornecedor = "PRODUTO MESCLADO";
                    currentProdutos.descricaoFornecedor = "PRODUTO MESCLADO";
                    currentProdutos.codigoEAN = "";
                    currentProdutos.hashMD5 = "";
                }

                // If attaching to the shared context throws, the exception is swallowed. The
                // record is then attached to a fresh context and saved there at once. This branch
                // creates no history, sets no date and does no NCM propagation.
                try
                {
                    this.ObjectContext.ProdutosBase.AttachAsModified(currentProdutos, this.ChangeSet.GetOriginal(currentProdutos));
                }
                catch
                {
                    var ent2 = new DadosEntities();
                    ent2.ProdutosBase.AttachAsModified(currentProdutos, this.ChangeSet.GetOriginal(currentProdutos));
                    ent2.SaveChanges();
                }
            }
            else
            {
                #region Pega Alterações do produto base
                // History is built before attaching, on the values exactly as submitted.
                ProdutosLib.GerarHistoricoProdBase(currentProdutos);
                currentProdutos.dataUltUpdate = DateTime.Now;
                // Same fallback as the merge branch: if the shared attach throws, the record is
                // saved immediately through a fresh context.
                try
                {
                    this.ObjectContext.ProdutosBase.AttachAsModified(currentProdutos, this.ChangeSet.GetOriginal(currentProdutos));
                }
                catch
                {
                    var ent = new DadosEntities();
                    ent.ProdutosBase.AttachAsModified(currentProdutos, this.ChangeSet.GetOriginal(currentProdutos));
                    ent.SaveChanges();
                }

                // Unlike UpdateProdutos, this reads the first ParametrosGerais row without
                // filtering on padrao.
                var paramGerais = this.ObjectContext.ParametrosGerais.FirstOrDefault();
                if (paramGerais != null && paramGerais.tratarDuplicidadeCodProd)
                {
                    var ent = new DadosEntities();
                    // The fresh context reads the database, which still holds the old code while
                    // the change sits unsaved in the shared context. That is how a code rename is
                    // detected here.
                    var prod = ent.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutosBase == currentProdutos.idProdutosBase);
                    if (prod != null && prod.ProdutosBase.codigo != currentProdutos.codigo)
                    {
                        //Verifica se tem algum apontando para o item antigo.
                        var listaMud = ent.Produtos.Where(it => it.codigoProdutoEstoque == prod.ProdutosBase.codigo);
                        // Every product whose stock code pointed to the old code is repointed. For
                        // example, old code "A1" and new code "B2" turn codigoProdutoEstoque "A1"
                        // into "B2", with history text "… A1 => B2".
                        foreach(var mud in listaMud)
                        {
                            mud.codigoProdutoEstoque = currentProdutos.codigo;
                            ProdutosLib.GerarHistoricoProd(mud, "REFERÊNCIA DE MESCLADO ALTERADO " + prod.ProdutosBase.codigo + " => " + currentProdutos.codigo, true);
                        }
                        // Saves only the repointed references, through the separate context.
                        ent.SaveChanges(); 

                    }
                }

                // NCM propagation to the other companies happens only in this normal branch, never
                // after a merge.
                MultiEmpresasLib.AtualizarNCMEmpresas(currentProdutos, this.ObjectContext);
            }

            #endregion
        }

        public void DeleteProdutos(Produtos produtos)
        {
        }

        /// <summary>
        /// Returns the whole set with no filtering. Any filters a client adds are applied to this
        /// query.
        /// </summary>
        public IQueryable<ProdutosBase> GetProdutosBase()
        {
            return this.ObjectContext.ProdutosBase;
        }

        /// <summary>
        /// Unlike InsertProdutos, a base record gets only the timestamp here: no hash, no margins
        /// and no history.
        /// </summary>
        [CustomValidation(typeof(ProdutosLib), "ValidarProdutoBase")]
        public void InsertProdutosBase(ProdutosBase produtos)
        {
            produtos.dataUltUpdate = DateTime.Now;
            if (produtos.EntityState != EntityState.Detached)
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtos, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosBase.AddObject(produtos);
            }
        }

        public void DeleteProdutosBase(ProdutosBase produtos)
        {
            // Get the current entity from the ObjectStateManager if the entity instance is not attached.
            if (produtos.EntityState != EntityState.Detached)
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtos, EntityState.Deleted);
            }
            else
            {
                // DeleteObject works only on an entity the context tracks, so a detached instance
                // is attached first.
                this.ObjectContext.ProdutosBase.Attach(produtos);
                this.ObjectContext.ProdutosBase.DeleteObject(produtos);
            }
        }

        public IQueryable<ProdutosICMS> GetProdutosICMS()
        {
            // Unfiltered set of ICMS records.
            return this.ObjectContext.ProdutosICMS;
        }

        [CustomValidation(typeof(ProdutosLib), "ValidarProdutosICMS")]
        public void InsertProdutosICMS(ProdutosICMS produtosICMS)
        {
            // The timestamp is set before the record is registered so that it is saved together
            // with the insert.
            produtosICMS.dataUltUpdate = DateTime.Now;
            if (produtosICMS.EntityState != EntityState.Detached)
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosICMS, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosICMS.AddObject(produtosICMS);
            }
        }


        [CustomValidation(typeof(ProdutosLib), "ValidarProdutosICMS")]
        public void UpdateProdutosICMS(ProdutosICMS currentProdutosICMS)
        {
            currentProdutosICMS.dataUltUpdate = DateTime.Now;
            // Only the timestamp is changed; every other value is saved as the client sent it,
            // compared against the change-set original.
            this.ObjectContext.ProdutosICMS.AttachAsModified(currentProdutosICMS, this.ChangeSet.GetOriginal(currentProdutosICMS));
        }

        public void DeleteProdutosICMS(ProdutosICMS produtosICMS)
        {
            // Get the current entity from the ObjectStateManager if the entity instance is not attached.
            if (produtosICMS.EntityState != EntityState.Detached)
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosICMS, EntityState.Deleted);
            }
            else
            {
                // Attach comes first because DeleteObject needs a tracked entity.
                this.ObjectContext.ProdutosICMS.Attach(produtosICMS);
                this.ObjectContext.ProdutosICMS.DeleteObject(produtosICMS);
            }
        }

        public IQueryable<ProdutosINFO> GetProdutosINFO()
        {
            return this.ObjectContext.ProdutosINFO;
        }

        /// <summary>
        /// Unlike the other insert methods, this one has no CustomValidation attribute, so no
        /// ProdutosLib validator runs for this type.
        /// </summary>
        public void InsertProdutosINFO(ProdutosINFO produtosINFO)
        {
            produtosINFO.dataUltUpdate = DateTime.Now;
            if (produtosINFO.EntityState != EntityState.Detached)
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosINFO, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosINFO.AddObject(produtosINFO);
            }
        }

        public void UpdateProdutosINFO(ProdutosINFO currentProdutosINFO)
        {
            currentProdutosINFO.dataUltUpdate = DateTime.Now;
            // Marks the INFO record as modified against its change-set original.
            this.ObjectContext.ProdutosINFO.AttachAsModified(currentProdutosINFO, this.ChangeSet.GetOriginal(currentProdutosINFO));
        }

        public void DeleteProdutosINFO(ProdutosINFO produtosINFO)
        {
            // Get the current entity from the ObjectStateManager if the entity instance is not attached.
            if (produtosINFO.EntityState != EntityState.Detached)
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosINFO, EntityState.Deleted);
            }
            else
            {
                // Same attach-then-delete sequence as the other delete methods.
                this.ObjectContext.ProdutosINFO.Attach(produtosINFO);
                this.ObjectContext.ProdutosINFO.DeleteObject(produtosINFO);
            }
        }

        public IQueryable<ProdutosIPI> GetProdutosIPI()
        {
            return this.ObjectContext.ProdutosIPI;
        }

        /// <summary>
        /// ValidarProdutosIPI runs during submit validation before this method stamps the
        /// timestamp.
        /// </summary>
        [CustomValidation(typeof(ProdutosLib), "ValidarProdutosIPI")]
        public void InsertProdutosIPI(ProdutosIPI produtosIPI)
        {
            produtosIPI.dataUltUpdate = DateTime.Now;
            if (produtosIPI.EntityState != EntityState.Detached)
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosIPI, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosIPI.AddObject(produtosIPI);
            }
        }

        [CustomValidation(typeof(ProdutosLib), "ValidarProdutosIPI")]
        public void UpdateProdutosIPI(ProdutosIPI currentProdutosIPI)
        {
            currentProdutosIPI.dataUltUpdate = DateTime.Now;
            // Timestamp plus a modified-state attach; no derived fields are involved for IPI.
            this.ObjectContext.ProdutosIPI.AttachAsModified(currentProdutosIPI, this.ChangeSet.GetOriginal(currentProdutosIPI));
        }

        public void DeleteProdutosIPI(ProdutosIPI produtosIPI)
        {
            // Get the current entity from the ObjectStateManager if the entity instance is not attached.
            if (produtosIPI.EntityState != EntityState.Detached)
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosIPI, EntityState.Deleted);
            }
            else
            {
                // Tracks the detached IPI record so it can be marked for deletion.
                this.ObjectContext.ProdutosIPI.Attach(produtosIPI);
                this.ObjectContext.ProdutosIPI.DeleteObject(produtosIPI);
            }
        }

        public IQueryable<ProdutosFornecedorIPI> GetProdutosFornecedorIPI()
        {
            return this.ObjectContext.ProdutosFornecedorIPI;
        }

        /// <summary>
        /// Supplier IPI records are validated by ValidarProdutosFornecedorIPI and inserted with the
        /// same tracked-or-detached branching.
        /// </summary>
        [CustomValidation(typeof(ProdutosLib), "ValidarProdutosFornecedorIPI")]
        public void InsertProdutosFornecedorIPI(ProdutosFornecedorIPI produtosFornecedorIPI)
        {
            produtosFornecedorIPI.dataUltUpdate = DateTime.Now;
            if (produtosFornecedorIPI.EntityState != EntityState.Detached)
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosFornecedorIPI, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosFornecedorIPI.AddObject(produtosFornecedorIPI);
            }
        }

        [CustomValidation(typeof(ProdutosLib), "ValidarProdutosFornecedorIPI")]
        public void UpdateProdutosFornecedorIPI(ProdutosFornecedorIPI currentProdutosIPI)
        {
            currentProdutosIPI.dataUltUpdate = DateTime.Now;
            // The parameter name mentions IPI, but the entity is attached to the
            // ProdutosFornecedorIPI set.
            this.ObjectContext.ProdutosFornecedorIPI.AttachAsModified(currentProdutosIPI, this.ChangeSet.GetOriginal(currentProdutosIPI));
        }

        public void DeleteProdutosFornecedorIPI(ProdutosFornecedorIPI produtosIPI)
        {
            // Get the current entity from the ObjectStateManager if the entity instance is not attached.
            if (produtosIPI.EntityState != EntityState.Detached)
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosIPI, EntityState.Deleted);
            }
            else
            {
                // Attaches before deletion, as DeleteObject requires.
                this.ObjectContext.ProdutosFornecedorIPI.Attach(produtosIPI);
                this.ObjectContext.ProdutosFornecedorIPI.DeleteObject(produtosIPI);
            }
        }
    }
}
