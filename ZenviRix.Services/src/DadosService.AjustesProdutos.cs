/*
 * Adds order-service and payment-form operations to the domain service, plus bulk maintenance
 * routines for products, invoice records and product history. The insert, update and delete
 * methods only register changes on the shared ObjectContext. The LinqToEntitiesDomainService base
 * class saves those changes when it persists the submitted change set. Each maintenance routine
 * works differently: it loads tracked entities, edits them in memory, calls SaveChanges once at
 * the end and returns null. Its only result is the data it writes. Order-service rules are
 * delegated to SiLib.OrdemServicoLib, which always receives this service's ObjectContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using SiLib;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using DraleRio;
using System.Data.Common;
using System.Security.Cryptography;
using SiAcadDal;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Gera uma pré-venda a partir de um O.S. Genérica
        /// </summary>
        /// <param name="id">ID da OS Generica</param>
        /// <param name="usarValor2">Usar valor tabela 2</param>
        /// <returns></returns>
        public List<OrdemServico> GetGerarPreVendaOSGenerica(string id, bool usarValor2)
        {
            // The lookup goes through the library query, and only its first match is used. A
            // missing record becomes a ValidationException, which reaches the client as a
            // validation error rather than a null result.
            var os = SiLib.OrdemServicoLib.GetOrdemServicoGenericaById(id, ObjectContext).FirstOrDefault();
            if (os == null)
            {
                throw new ValidationException("O.S. Genérica não localizada");
            }
            // The library builds the pre-sale on the shared context, and the SaveChanges call that
            // follows persists it right away, outside a change-set submit. The method returns
            // null, so callers get no rows back.
            SiLib.OrdemServicoLib.GeraPreVendaOSGenerica(os, usarValor2, ObjectContext);
            ObjectContext.SaveChanges();
            return null;
        }

        public void InsertOrdemServico(OrdemServico ordemServico)
        {
            SiLib.OrdemServicoLib.InsertOrdemServico(ordemServico, this.ObjectContext);
        }

        public void UpdateOrdemServico(OrdemServico currentOrdemServico)
        {
            // The incoming entity is attached as Modified against the original values the client
            // sent in the change set. This way the library's update works on a tracked entity
            // whose changed properties are known.
            this.ObjectContext.OrdemServico.AttachAsModified(currentOrdemServico, this.ChangeSet.GetOriginal(currentOrdemServico));
            SiLib.OrdemServicoLib.UpdateOrdemServico(currentOrdemServico, this.ObjectContext);
        }

        public void DeleteOrdemServico(OrdemServico ordemServico)
        {
            

            // A detached entity is only attached, which leaves it in the Unchanged state. An
            // entity that is already tracked is switched to Deleted. In both cases RemoveOS then
            // receives it on the same context.
            if ((ordemServico.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.OrdemServico.Attach(ordemServico);
            }
            else
            {
               this.ObjectContext.ObjectStateManager.ChangeObjectState(ordemServico, System.Data.EntityState.Deleted);
            }
            // The third argument is passed as false; its meaning lives in the library.
            SiLib.OrdemServicoLib.RemoveOS(ordemServico, this.ObjectContext, false);
        }

        public IQueryable<DraleRio.Models.FormasPagamentoOrdemServico> GetFormasPagamentoOrdemServico()
        {
            // The set is returned unfiltered as an IQueryable, so any filter, sort or paging the
            // client adds is translated into the database query.
            return this.ObjectContext.FormasPagamentoOrdemServico;
        }

        public IQueryable<NFE> GetNFEArrumaNatureza()
        {
            // For imported invoices, the nature description is copied onto the invoice itself and
            // the foreign key is cleared. After the save, those invoices keep the text but no
            // longer point to a nature row.
            var q = from lt in ObjectContext.NFE.Include("NaturezaOperacaoNFE") where lt.importada select lt;
            foreach (var item in q)
            {
                if (item.NaturezaOperacaoNFE != null)
                {
                    item.descricaoNatureza = item.NaturezaOperacaoNFE.descricao;
                    item.idNaturezaOperacao = null;
                }
            }

            // Non-imported invoices get the same description copy but keep their foreign key.
            var q1 = from lt in ObjectContext.NFE.Include("NaturezaOperacaoNFE") where !lt.importada select lt;
            foreach (var item in q1)
            {
                if (item.NaturezaOperacaoNFE != null)
                {
                    item.descricaoNatureza = item.NaturezaOperacaoNFE.descricao;                    
                }
            }

            foreach (var item in ObjectContext.NaturezaOperacaoNFE)
            {
                // This existence check runs in the database before SaveChanges, so it sees the
                // stored foreign keys, including those cleared above for imported invoices but not
                // yet saved. A nature row is deleted only when no stored invoice references it.
                var nFE = ObjectContext.NFE.Where(it => it.idNaturezaOperacao == item.idNaturezaOperacaoNFE).FirstOrDefault();
                if (nFE == null)
                {
                    ObjectContext.NaturezaOperacaoNFE.DeleteObject(item);
                }
            }

            ObjectContext.SaveChanges();
            return null;
        }
        
        public IQueryable<Produtos> GetProdutosArrumaCustoParam()
        {
            var q = ObjectContext.Produtos.Include("ProdutosFornecedorIPI");
            // Only products with no recorded pre-IPI cost are touched. After one run their
            // valorCustoSemIPI is nonzero unless their cost was zero, so a second run skips them.
            foreach (var item in q.Where(it => it.valorCustoSemIPI == 0))
            {
                if (item.ProdutosFornecedorIPI != null)
                {
                    item.valorCustoSemIPI = item.valorCusto;
                    // The old cost becomes the pre-IPI base, and the IPI rate is added on top.
                    // Example: cost 200 and rate 10 give valorCustoSemIPI 200 and valorCusto 200 +
                    // 10/100 × 200 = 220. A null rate counts as 0 and leaves the cost unchanged.
                    item.valorCusto= item.valorCusto + (item.ProdutosFornecedorIPI.aliquota ?? 0M) / new Decimal(100) * item.valorCustoSemIPI;
                    
                }
            }

            // Every product with no price-parametrization id is given id 1.
            foreach (var item in ObjectContext.Produtos.Where(it => it.idParametrizacaoPreco == null))
            {
                item.idParametrizacaoPreco = 1;
            }

            ObjectContext.SaveChanges();
            return null;
        }


        public IQueryable<Produtos> GetProdutosAtualizaAliquotaST()
        {
            var q = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS");
            // Only products whose ICMS record has a per-unit ST value above zero are changed. The
            // filter runs in the database through the ProdutosICMS navigation.
            foreach (var item in q.Where(it => it.ProdutosICMS.valorUnitarioST.HasValue && it.ProdutosICMS.valorUnitarioST>0))
            {
                item.codigoSituacaoTributariaECF = "FF";
                // The date is stamped on the related ProdutosBase row, not on the Produtos row
                // itself.
                item.ProdutosBase.dataUltUpdate = DateTime.Now;
            }

            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetProdutosAtualizaDescricaoFornProd()
        {
            foreach (var item in ObjectContext.ProdutosBase)
            {
                // A supplier description that just repeats the supplier code is replaced with the
                // product's own description. All other descriptions are left as they are.
                if (item.codigoFornecedor == item.descricaoFornecedor)
                {
                    item.descricaoFornecedor = item.descricao;
                }
            }

            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetProdutosIncluiCustoPrecoAtual()
        {
            foreach (var item in ObjectContext.Produtos)
            {
                // This runs for every product with no filter: the current cost and sale value are
                // copied into the "current" fields, overwriting whatever was there.
                item.valorCustoAtual = item.valorCusto;
                item.valorPrecoAtual = item.valorVenda;
            }

            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetDesativaProdNaoTools()
        {
            foreach (var item in ObjectContext.Produtos.Include("ProdutosBase"))
            {
                // Products whose base code is longer than four characters get situation 500 and a
                // new update date. Shorter codes are left untouched.
                if (item.ProdutosBase.codigo.Length > 4)
                {
                    item.idSituacoesProduto = 500;
                    item.dataUltUpdate = DateTime.Now;
                }
            }

            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetProdutosArrumaCustoICMSST()
        {
            var q = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS");
            // The filter keeps products whose ICMS ST rate is not zero. The null checks below
            // still guard the loaded navigation properties.
            foreach (var item in q.Where(it => it.ProdutosICMS.aliquotaST != 0))
            {
                if (item.ProdutosICMS != null && item.ProdutosBase != null)
                {
                    // An invoice item is matched when its product code equals the product's
                    // supplier code and the invoice was issued by the product's supplier. Unlike
                    // GetAtualizaICMSSTProdutos, no ordering is applied before taking the first
                    // match.
                    var nfe = ObjectContext.ItensNFE.Include("NFE").Where(it => it.codigoProduto == item.ProdutosBase.codigoFornecedor && it.NFE.idPessoaEmitente == item.ProdutosBase.idFornecedores).FirstOrDefault();

                    if (nfe != null)
                    {
                        // The item's total ICMS ST is spread over its commercial quantity.
                        // Example: 30 over 10 units gives 3 per unit. A null total counts as 0,
                        // and a zero quantity makes the decimal division throw.
                        item.ProdutosICMS.valorUnitarioST = (nfe.valorICMSST.HasValue ? nfe.valorICMSST.Value : 0M) / nfe.quantidadeComercial;

                        Decimal vlrCustoIPI = (nfe.aliquotaIPI.HasValue ? nfe.aliquotaIPI.Value : 0M) / new Decimal(100) * item.valorCustoSemIPI;

                        // The cost is rebuilt from the pre-IPI base plus the IPI and the per-unit
                        // ST. Example: base 100, IPI rate 5 and ST 3 give 100 + 5 + 3 = 108.
                        item.valorCusto = item.valorCustoSemIPI + vlrCustoIPI + item.ProdutosICMS.valorUnitarioST.Value;
                    }
                }
            }

            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetAtualizaICMSSTProdutos()
        {

            foreach (var item in ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS"))
            {
                if (item.ProdutosICMS != null && item.ProdutosBase != null)
                {
                    // Matching invoice items are ordered by invoice id from highest to lowest, so
                    // the first one seen comes from the highest invoice id.
                    var itensNFE = ObjectContext.ItensNFE.Include("NFE").Where(it => it.codigoProduto == item.ProdutosBase.codigoFornecedor && it.NFE.idPessoaEmitente == item.ProdutosBase.idFornecedores)
                        .OrderByDescending(it => it.idNFE);

                    // The loop breaks after its first pass, so only that first item is used. A
                    // product with no matching items keeps its ST value, and unlike
                    // GetProdutosArrumaCustoICMSST its cost is not recalculated.
                    foreach (var nfe in itensNFE)
                    {
                        item.ProdutosICMS.valorUnitarioST = (nfe.valorICMSST.HasValue ? nfe.valorICMSST.Value : 0M) / nfe.quantidadeComercial;
                        break;
                    }                    
                }
            }

            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetIncluiCriacaoProduto()
        {
            foreach (var item in ObjectContext.Produtos
                .Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosFornecedorIPI")
                .Include("ProdutosEstoque")
                )
            {
                // A product with no history at all gets a creation entry built from its current
                // prices, costs and stock.
                var prh = ObjectContext.ProdutosHistMudanca.Where(it => it.idProdutos == item.idProdutos).FirstOrDefault();
                if (prh == null)
                {
                    var prh2 = new ProdutosHistMudanca();
                    // The entry is dated with the product's registration date rather than the
                    // current time.
                    prh2.dataMudanca = item.dataCadastro;
                    prh2.idProdutos = item.idProdutos;
                    prh2.descricao = "Criação produto";
                    prh2.margemAtacado = item.margemAtacado;
                    prh2.margemPromocao = item.margemPromocao;
                    prh2.margemVenda = item.margemVenda;
                    prh2.valorAtacado = item.valorAtacado;
                    prh2.valorPromocional = item.valorPromocional;
                    prh2.valorVenda = item.valorVenda;
                    if (item.ProdutosEstoque != null)
                    {
                        // The "before" stock values are zero, and the creation quantities equal
                        // the current stock. When the product has no stock row, the stock fields
                        // stay unset.
                        prh2.estoqueAntes = 0M;
                        prh2.estoqueReservadoAntes = 0M;
                        prh2.estoqueQuant = item.ProdutosEstoque.estoque;
                        prh2.estoqueReservadoQuant = item.ProdutosEstoque.estoqueReservado;

                        prh2.estoque =  item.ProdutosEstoque.estoque;
                        prh2.estoqueReservado = item.ProdutosEstoque.estoqueReservado;
                    }                    
                    if (item.ProdutosBase != null)
                    {
                        prh2.descricaoProduto = item.ProdutosBase.descricao;
                    }

                    prh2.custo = item.valorCusto;
                    prh2.custoSemIPI = item.valorCustoSemIPI;
                    prh2.outrasDespesas = item.valorOutrasDespesas;
                    if (item.ProdutosFornecedorIPI != null)
                    {
                        prh2.aliquotaIPI = item.ProdutosFornecedorIPI.aliquota;
                    }

                    ObjectContext.ProdutosHistMudanca.AddObject(prh2);
                }
                else
                {
                    // A product with history but no entry whose description contains "Criação"
                    // gets a creation entry rebuilt from the earliest values the history can
                    // supply.
                    var prh2 = ObjectContext.ProdutosHistMudanca.Where(it => it.idProdutos == item.idProdutos && it.descricao.Contains("Criação")).FirstOrDefault();
                    if (prh2 == null)
                    {
                        var prh3 = new ProdutosHistMudanca();
                        prh3.dataMudanca = item.dataCadastro;
                        prh3.idProdutos = item.idProdutos;
                        prh3.descricao = "Criação produto";



                        // Prices, margins and costs come from the first history row with a sale
                        // value, because it holds values recorded near creation. If no such row
                        // exists, the product's current values are used instead.
                        var prhx = ObjectContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.idProdutos == item.idProdutos && it.valorVenda != null).FirstOrDefault();
                        if (prhx != null)
                        {
                            prh3.margemAtacado = prhx.margemAtacado;
                            prh3.margemPromocao = prhx.margemPromocao;
                            prh3.margemVenda = prhx.margemVenda;
                            prh3.valorAtacado = prhx.valorAtacado;
                            prh3.valorPromocional = prhx.valorPromocional;
                            prh3.valorVenda = prhx.valorVenda;
                            
                            prh3.descricaoProduto = prhx.descricaoProduto;

                            prh3.custo = prhx.custo;
                            prh3.custoSemIPI = prhx.custoSemIPI;
                            prh3.outrasDespesas = prhx.outrasDespesas;
                            prh3.aliquotaIPI = prhx.aliquotaIPI;
                        }
                        else
                        {
                            prh3.margemAtacado = item.margemAtacado;
                            prh3.margemPromocao = item.margemPromocao;
                            prh3.margemVenda = item.margemVenda;
                            prh3.valorAtacado = item.valorAtacado;
                            prh3.valorPromocional = item.valorPromocional;
                            prh3.valorVenda = item.valorVenda;
                            if (item.ProdutosBase != null)
                            {
                                prh3.descricaoProduto = item.ProdutosBase.descricao;
                            }

                            prh3.custo = item.valorCusto;
                            prh3.custoSemIPI = item.valorCustoSemIPI;
                            prh3.outrasDespesas = item.valorOutrasDespesas;
                            if (item.ProdutosFornecedorIPI != null)
                            {
                                prh3.aliquotaIPI = item.ProdutosFornecedorIPI.aliquota;
                            }
                        }
                        // Stock comes from the first history row that records a quantity. Its
                        // "before" values are used as the stock at creation, since they are what
                        // existed before that change.
                        var prhy = ObjectContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.idProdutos == item.idProdutos && it.estoqueQuant != null).FirstOrDefault();
                        if (prhy != null)
                        {
                            prh3.estoqueAntes = 0M;
                            prh3.estoqueReservadoAntes = 0M;
                            prh3.estoqueQuant = prhy.estoqueAntes;
                            prh3.estoqueReservadoQuant = prhy.estoqueReservadoAntes;

                            prh3.estoque = prhy.estoqueAntes;
                            prh3.estoqueReservado = prhy.estoqueReservadoAntes;
                        }
                        else
                        {
                            if (item.ProdutosEstoque != null)
                            {
                                prh3.estoqueAntes = 0M;
                                prh3.estoqueReservadoAntes = 0M;
                                prh3.estoqueQuant = item.ProdutosEstoque.estoque;
                                prh3.estoqueReservadoQuant = item.ProdutosEstoque.estoqueReservado;

                                prh3.estoque = item.ProdutosEstoque.estoque;
                                prh3.estoqueReservado = item.ProdutosEstoque.estoqueReservado;
                            }

                        }

                        // New entries are only added to the context here. One SaveChanges after
                        // the loop writes them all.
                        ObjectContext.ProdutosHistMudanca.AddObject(prh3);
                    }
                }
            }

            ObjectContext.SaveChanges();
            return null;
         }

        public void InsertFormasPagamentoOrdemServico(DraleRio.Models.FormasPagamentoOrdemServico formasPagamentoOrdemServico)
        {
            // An entity that is already tracked is switched to Added. A detached one is added to
            // the set; both paths leave it pending until the change set is saved.
            if ((formasPagamentoOrdemServico.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(formasPagamentoOrdemServico, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.FormasPagamentoOrdemServico.AddObject(formasPagamentoOrdemServico);
            }
        }

        public void UpdateFormasPagamentoOrdemServico(DraleRio.Models.FormasPagamentoOrdemServico currentFormasPagamentoOrdemServico)
        {
            // As with order services, the entity is attached as Modified against the original
            // values from the change set, so only the client's changes are written.
            this.ObjectContext.FormasPagamentoOrdemServico.AttachAsModified(currentFormasPagamentoOrdemServico, this.ChangeSet.GetOriginal(currentFormasPagamentoOrdemServico));
        }

        public void DeleteFormasPagamentoOrdemServico(DraleRio.Models.FormasPagamentoOrdemServico formasPagamentoOrdemServico)
        {
            // A tracked entity is simply marked Deleted. A detached one must be attached first,
            // because DeleteObject requires an entity the context already tracks.
            if ((formasPagamentoOrdemServico.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(formasPagamentoOrdemServico, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.FormasPagamentoOrdemServico.Attach(formasPagamentoOrdemServico);
                this.ObjectContext.FormasPagamentoOrdemServico.DeleteObject(formasPagamentoOrdemServico);
            }
        }
        public IQueryable<Transferencias> GetTransferencias()
        {
            // Like the payment-form query, the set is returned unfiltered so the client's query is
            // composed on the server.
            return this.ObjectContext.Transferencias;
        }
    }
}
