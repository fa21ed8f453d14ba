/*
 * Domain service methods for product images, stock records and products, built on a
 * LinqToEntitiesDomainService over DadosEntities. Insert, update and delete methods mostly mark
 * entities on the shared ObjectContext, so the changes are persisted when the change set is
 * submitted. The image methods also store image bytes in S3 under keys built from the image and
 * base product ids, and can save immediately. Manual stock adjustments use their own DadosEntities
 * context and write a ProdutosHistMudanca row in the same save. Most query methods compose LINQ
 * over ObjectContext or pass it to ProdutosLib.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using DraleRio.MyModels;
using SiLib;

namespace ZenviRix.Services
{
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using DraleRio.Models;
    using ZenviRix;

    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {

        #region "ProdutosImagens"
        public void InsertProdutosImagens(ProdutosImagens produtosImagens)
        {
            // The default ParametrosGerais row decides whether S3 is used: it must exist, have a
            // non-empty bucketS3 and have usarBucketS3 set, and the same test is repeated after
            // the save.
            var paramg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            // The original bytes are kept here because the entity's properties may be cleared
            // before the first save.
            var oldimg = produtosImagens.imagem;
            var oldimg2 = produtosImagens.imagemPeq;
            if (oldimg != null && paramg != null && !string.IsNullOrEmpty(paramg.bucketS3) && paramg.usarBucketS3)
            {
                // With S3 enabled the database row is saved without image bytes, and the kept
                // copies are uploaded once the row has its ids.
                produtosImagens.imagem = null;
                produtosImagens.imagemPeq = null;
            }
            // A tracked entity is switched to Added; a detached one is added to the set.
            if ((produtosImagens.EntityState != EntityState.Detached))
            {
                ObjectContext.ObjectStateManager.ChangeObjectState(produtosImagens, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosImagens.AddObject(produtosImagens);
            }
            // This first save comes before the upload because the S3 key below reads
            // idProdutosImagens after this point.
            ObjectContext.SaveChanges();
            if (oldimg != null && paramg != null && !string.IsNullOrEmpty(paramg.bucketS3) && paramg.usarBucketS3)
            {
                var s3 = new SiLib.APIs.Services.S3Service();
                // For image 12 of base product 7 the full image goes to "prodImg/12_7.png" and the
                // small one to "prodImg/min/12_7.png", and each key is stored on the entity.
                s3.UploadS3(oldimg, "prodImg/" + produtosImagens.idProdutosImagens + "_" + produtosImagens.idProdutosBase + ".png");
                produtosImagens.pathS3 = "prodImg/" + produtosImagens.idProdutosImagens + "_" + produtosImagens.idProdutosBase + ".png";
                s3.UploadS3(oldimg2, "prodImg/min/" + produtosImagens.idProdutosImagens + "_" + produtosImagens.idProdutosBase + ".png");
                produtosImagens.pathMinS3 = "prodImg/min/" + produtosImagens.idProdutosImagens + "_" + produtosImagens.idProdutosBase + ".png";
            }
            // The second save persists pathS3 and pathMinS3. When S3 is not in use, there is
            // nothing new to write.
            ObjectContext.SaveChanges();
        }

        public void UpdateProdutosImagens(ProdutosImagens currentProdutosImagens)
        {
            // The client's original values from the ChangeSet are attached alongside the current
            // entity. No S3 handling happens here, so changed image bytes are not uploaded.
            this.ObjectContext.ProdutosImagens.AttachAsModified(currentProdutosImagens, this.ChangeSet.GetOriginal(currentProdutosImagens));
            
        }

        public void DeleteProdutosImagens(ProdutosImagens produtosImagens)
        {
            //remover do s3
            var paramg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            // The S3 objects are deleted using the same key pattern as the insert, whether or not
            // they were ever uploaded. This happens before the row is only marked Deleted, so the
            // database delete is committed later with the change set.
            if (paramg != null && !string.IsNullOrEmpty(paramg.bucketS3) && paramg.usarBucketS3)
            {
                var s3 = new SiLib.APIs.Services.S3Service();
                s3.DeleteS3(("prodImg/" + produtosImagens.idProdutosImagens + "_" + produtosImagens.idProdutosBase + ".png"));
                s3.DeleteS3(("prodImg/min/" + produtosImagens.idProdutosImagens + "_" + produtosImagens.idProdutosBase + ".png"));
            }
            if ((produtosImagens.EntityState != EntityState.Detached))
            {
                ObjectContext.ObjectStateManager.ChangeObjectState(produtosImagens, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ProdutosImagens.Attach(produtosImagens);
                this.ObjectContext.ProdutosImagens.DeleteObject(produtosImagens);
            }
        }
        #endregion

        public IQueryable<ProdutosEstoque> GetProdutosEstoque()
        {

            // The whole set is returned unfiltered, so the client composes any filtering or paging
            // on top of it.
            return this.ObjectContext.ProdutosEstoque;
        }

        /// <summary>
        /// Nothing is saved here; the new stock row is written when the domain service persists the
        /// change set.
        /// </summary>
        public void InsertProdutosEstoque(ProdutosEstoque produtosEstoque)
        {
            if ((produtosEstoque.EntityState != EntityState.Detached))
            {
                ObjectContext.ObjectStateManager.ChangeObjectState(produtosEstoque, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosEstoque.AddObject(produtosEstoque);
            }
        }

        public void UpdateProdutosEstoque(ProdutosEstoque currentProdutosEstoque)
        {
            // ProdutosLib.GerarHistoricoProdEstoque receives the client's current entity and an
            // empty string before the entity is attached as modified.
            ProdutosLib.GerarHistoricoProdEstoque(currentProdutosEstoque, "");
            this.ObjectContext.ProdutosEstoque.AttachAsModified(currentProdutosEstoque, this.ChangeSet.GetOriginal(currentProdutosEstoque));
            
        }

        /// <summary>
        /// Exposed as a query but acts as a command: it adjusts only estoque and always returns
        /// null. For example, with estoque 10, incrementa false and quantidade 3, the history
        /// stores estoqueAntes 10, estoque 7 and estoqueQuant 3.
        /// </summary>
        public IQueryable<ProdutosEstoque> GetAtualizaEstoque(int idProduto, bool incrementa, decimal quantidade,string motivo)
        {
            var DTG = new DadosEntities();
            // A separate DadosEntities context is used, so this save is independent of
            // ObjectContext. idProduto is matched against idProdutosEstoque and is also stored as
            // the history's idProdutos.
            var prod = DTG.ProdutosEstoque.FirstOrDefault(it => it.idProdutosEstoque == idProduto);
            if (prod == null)
            {
                throw new ValidationException("ID de produto não localizado");
            }
            // Quantity must be strictly positive, because direction comes only from incrementa.
            // The history quantities are therefore always positive, and the direction is recorded
            // only in descricao.
            if (quantidade <= 0)
            {
                throw new ValidationException("Informe uma quantidade positiva");
            }
            var pmdg = new ProdutosHistMudanca();
            pmdg.manual = true;
            pmdg.dataMudanca = DateTime.Now;
            pmdg.idProdutos = idProduto;
            // The "Antes" fields capture all three balances before the change, and the unchanged
            // reserved and fiscal values are copied again afterwards.
            pmdg.estoqueAntes = prod.estoque;
            pmdg.estoqueReservadoAntes = prod.estoqueReservado;
            pmdg.estoqueFiscalAntes = prod.estoqueFiscal;
            if (incrementa)
            {
                pmdg.descricao = "INCREMENTO MANUAL DE ESTOQUE:\n" + motivo;
                prod.estoque = prod.estoque + quantidade;
            }
            else
            {
                pmdg.descricao = "ABATE MANUAL DE ESTOQUE:\n" + motivo;
                prod.estoque = prod.estoque - quantidade;
            }
            pmdg.estoque = prod.estoque;
            pmdg.estoqueReservado = prod.estoqueReservado;
            pmdg.estoqueFiscal = prod.estoqueFiscal;
            pmdg.estoqueQuant = quantidade;
            pmdg.estoqueReservadoQuant = 0;
            pmdg.estoqueFiscalQuant = 0;
            pmdg.usuario = FuncionariosLib.GetUsuarioCurrent();
            DTG.ProdutosHistMudanca.AddObject(pmdg);
            // One SaveChanges commits both the modified stock row and the new history row.
            DTG.SaveChanges();
            return null;
        }
        
        /// <summary>
        /// Same flow as GetAtualizaEstoque, but only estoqueFiscal moves, the history is flagged
        /// fiscal and the amount goes to estoqueFiscalQuant.
        /// </summary>
        public IQueryable<ProdutosEstoque> GetAtualizaEstoqueFiscal(int idProduto, bool incrementa, decimal quantidade, string motivo)
        {
            var DTG = new DadosEntities();
            var prod = DTG.ProdutosEstoque.FirstOrDefault(it => it.idProdutosEstoque == idProduto);
            if (prod == null)
            {
                throw new ValidationException("ID de produto não localizado");
            }
            if (quantidade <= 0)
            {
                throw new ValidationException("Informe uma quantidade positiva");
            }
            var pmdg = new ProdutosHistMudanca();
            pmdg.manual = true;
            pmdg.dataMudanca = DateTime.Now;
            pmdg.idProdutos = idProduto;
            pmdg.estoqueAntes = prod.estoque;
            pmdg.estoqueReservadoAntes = prod.estoqueReservado;
            pmdg.estoqueFiscalAntes = prod.estoqueFiscal;
            pmdg.fiscal = true;
            if (incrementa)
            {
                pmdg.descricao = "INCREMENTO FISCAL MANUAL DE ESTOQUE:\n" + motivo;
                prod.estoqueFiscal = prod.estoqueFiscal + quantidade;
            }
            else
            {
                pmdg.descricao = "ABATE FISCAL MANUAL DE ESTOQUE:\n" + motivo;
                prod.estoqueFiscal = prod.estoqueFiscal - quantidade;
            }
            pmdg.estoque = prod.estoque;
            pmdg.estoqueReservado = prod.estoqueReservado;
            pmdg.estoqueFiscal = prod.estoqueFiscal;
            pmdg.estoqueQuant = 0;
            pmdg.estoqueReservadoQuant = 0;
            pmdg.estoqueFiscalQuant = quantidade;
            pmdg.usuario = FuncionariosLib.GetUsuarioCurrent();
            DTG.ProdutosHistMudanca.AddObject(pmdg);
            DTG.SaveChanges();
            return null;
        }

        /// <summary>
        /// A detached entity must be attached before DeleteObject can mark it. The delete is
        /// persisted with the change set.
        /// </summary>
        public void DeleteProdutosEstoque(ProdutosEstoque produtosEstoque)
        {
            if ((produtosEstoque.EntityState != EntityState.Detached))
            {
                ObjectContext.ObjectStateManager.ChangeObjectState(produtosEstoque, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ProdutosEstoque.Attach(produtosEstoque);
                this.ObjectContext.ProdutosEstoque.DeleteObject(produtosEstoque);
            }
        }

        public IQueryable<Produtos> GetProdutos()
        {

            return ProdutosLib.GetProdutos(ObjectContext);
        }

        public IQueryable<Produtos> GetProdutosVendidos(DateTime dataI, DateTime dataF, int idFornecedor, string valor, int tipo)
        {
            dataI = dataI.Date;
            // dataF at any time of day becomes 23:59:59 of that calendar day, so the whole final
            // day is included, while dataI is moved back to midnight.
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);
            IQueryable<Produtos> prods;
            // This is a deferred query of product ids from items in the VendaConfirmada state
            // whose coupon has idSituacoesItens 1 and an emission time in range. Used inside
            // Contains below, it becomes part of the single SQL statement.
            var listaIdsItens = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda").Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dataI && it.CupomFiscalVenda.dataInicioEmissao <= dataF && it.idSituacoesItens == (int)DraleRio.Models.Base.eSituacoesItensCupomFiscal.VendaConfirmada && it.CupomFiscalVenda.idSituacoesItens == 1).Select(it => it.idProdutos);
            
            // The related entities are loaded eagerly so the client receives them with each
            // product.
            prods = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosBase.ProdutosVideos").Include("ProdutosBase.ProdutosINFO").Include("Departamentos").Include("Categorias").Include("ProdutosICMS").Include("ProdutosICMS.SituacaoTributariaICMS").Include("ProdutosISSQN").Include("ProdutosFornecedorIPI").Include("ProdutosIPI").Include("ProdutosBase.UnidadeMedida").Include("SituacoesProdutos").Include("ComposicaoProdutos2").Include("ComposicaoProdutos2.Produtos.ProdutosBase");
            
            // tipo 0 keeps in-stock products sold in the period, and tipo 1 keeps in-stock
            // products not sold in it. Any other value applies neither the sales filter nor the
            // stock filter.
            if (tipo == 0) {
                prods = prods.Where(it => it.ProdutosEstoque.estoque > 0 && listaIdsItens.Contains(it.idProdutos));
            }
            else if (tipo == 1)
            {
                prods = prods.Where(it => it.ProdutosEstoque.estoque > 0 && !listaIdsItens.Contains(it.idProdutos));
            }
            
            // An idFornecedor of 0 means no supplier filter.
            if (idFornecedor != 0)
            {
                prods = prods.Where(it => it.ProdutosBase.idFornecedores == idFornecedor);
            }
            if (!string.IsNullOrEmpty(valor))
            {
                // valor is matched as a substring of code, description, supplier code or supplier
                // description.
                prods = prods.Where(it => it.ProdutosBase.codigo.Contains(valor) || it.ProdutosBase.descricao.Contains(valor) || it.ProdutosBase.codigoFornecedor.Contains(valor) || it.ProdutosBase.descricaoFornecedor.Contains(valor));
            }

            // Products are ordered from highest stock to lowest.
            return (prods.OrderByDescending(it => it.ProdutosEstoque.estoque));
        }

        public List<ListaDado> GetProximoCodigoFornecedor(int idFornecedor)
        {
            return ProdutosLib.GetProximoCodigoFornecedor(idFornecedor, ObjectContext);
        }

        /// <summary>
        /// Starts after ultimoCodigoSequencial, or after 0 when it is absent, and increments until
        /// the number is unused as ProdutosBase.codigo. With sync connections it must be unused in
        /// every EmpresaSinc database; otherwise only the local database is checked. For example,
        /// if the stored value is 100 and 101 and 102 exist, the result is 103.
        /// </summary>
        public List<CodigoProdutoDado> GetProximoCodigoProduto()
        {
            long codigoProduto = 0;
            string codigoProdutoSTR = "";
            bool encerrarVerif = false;
            var paramg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            if (paramg != null && paramg.ultimoCodigoSequencial != null) { codigoProduto = paramg.ultimoCodigoSequencial.Value; }
            var conexs = ObjectContext.EmpresaSinc;
            if (conexs.Any())
            {
                do
                {
                    encerrarVerif = false;
                    codigoProduto++;
                    foreach (var conex in conexs)
                    {
                        // One connection with an empty string aborts the whole search with a
                        // ValidationException naming its descricao.
                        if (string.IsNullOrEmpty(conex.stringConexao))
                        {
                            throw new ValidationException("Impossível executar análise." + conex.descricao + "\nVerificar conexões de Empresa Sinc\n");
                        }
                        // A new context is created for each connection and each candidate number,
                        // pointing at that connection's database.
                        var DTG = new DadosEntities();
                        DTG.Connection.ConnectionString = conex.stringConexao;
                        codigoProdutoSTR = codigoProduto.ToString();
                        if (DTG.Produtos.Include("ProdutosBase").Any(it => it.ProdutosBase.codigo == codigoProdutoSTR))
                        {
                            // A hit in any database stops checking the other connections and sends
                            // the loop to the next number.
                            encerrarVerif = true;
                            break;
                        }
                    }
                }
                while (encerrarVerif);
            }
            else {
                do
                {
                    codigoProduto++;
                    codigoProdutoSTR = codigoProduto.ToString();
                }
                while (ObjectContext.Produtos.Include("ProdutosBase").Any(it => it.ProdutosBase.codigo == codigoProdutoSTR));
            }
            if (paramg != null)
            {
                try {
                    // The value stored is 5 below the code returned, with a floor of 1, so after
                    // 103 the next search restarts from 98. Any failure here, including an Int32
                    // overflow, is swallowed and does not stop the code from being returned.
                    paramg.ultimoCodigoSequencial = Convert.ToInt32(codigoProduto - 5);
                    if (paramg.ultimoCodigoSequencial <= 0) { paramg.ultimoCodigoSequencial = 1; }
                    ObjectContext.SaveChanges();
                }catch{}
            }
            // The code is only returned, not written to any product.
            return (new List<CodigoProdutoDado>() { new CodigoProdutoDado() { codigo = codigoProduto } });
        }

        /// <summary>
        /// The product is checked before the EAN. The change is saved immediately on ObjectContext,
        /// and null is returned.
        /// </summary>
        public IQueryable<Produtos> SetEANNoProd(int idProdutos, string codigoEAN)
        {
            var produto = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == idProdutos);
            if (produto == null)
            {
                throw new ValidationException("Produto não localizado");
            }
            if (string.IsNullOrEmpty(codigoEAN))
            {
                throw new ValidationException("Código EAN não informado");
            }
            produto.ProdutosBase.codigoEAN = codigoEAN;
            produto.dataUltUpdate = DateTime.Now;
            ObjectContext.SaveChanges();
            return null;
        }
        
        public IQueryable<Produtos> GetProdForn(string codigoForn, int idFornecedor, int idProduto)
        {
            // Returns other products from the same supplier that have the same supplier code,
            // excluding idProduto itself.
            return ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it => it.ProdutosBase != null && it.ProdutosBase.codigoFornecedor == codigoForn && it.ProdutosBase.idFornecedores == idFornecedor && it.idProdutos != idProduto);
        }

        /// <summary>
        /// Supplier codes that parse as positive longs are collected without duplicates, and the
        /// five largest are returned in descending order with Id 1 to 5. For example, "120", "A7",
        /// "98" and "120" give Id 1 = "120" and Id 2 = "98".
        /// </summary>
        public List<ListaDado> GetCodForn(int idFornecedor)
        {
            try
            {
                var olds = new List<long>();
                var qry = ObjectContext.ProdutosBase.Where(it => it.idFornecedores == idFornecedor).Select(it => it.codigoFornecedor).Distinct();
                foreach (var it in qry)
                {
                    long idlong = 0;
                    // A code that fails to parse is left at 0 and is skipped by the check below.
                    long.TryParse(it, out idlong);
                    if (idlong > 0 && !olds.Any(it2 => it2 == idlong))
                    {
                        olds.Add(idlong);
                    }
                }
                var listmax = olds.OrderByDescending(it => it).Take(5);
                var lista = new List<ListaDado>();
                var cnt = 1;
                foreach (var it in listmax)
                {
                    lista.Add(new ListaDado() { Id = cnt, IdInfo = it.ToString() });
                    cnt++;
                }
                return lista;
            }
            catch
            {
                // Any exception returns null rather than an empty list.
                return null;
            }
        }
        
        public IQueryable<Produtos> GetProdutosById(int id)
        {
            return ProdutosLib.GetProdutosById(id, ObjectContext);
        }

        public IQueryable<Produtos> GetProdutosByCodigo(string valor)
        {
            return ProdutosLib.GetProdutosByCodigo(valor, ObjectContext);
        }

        public List<EstoqueInfoDado> GetEstoqueByCodigoImg(string valor, bool comImg)
        {
            return ProdutosLib.GetEstoqueByCodigo(valor, comImg, ObjectContext);
        }

        public IQueryable<Produtos> GetProdutosByCod(string valor)
        {
            return ProdutosLib.GetProdutosByCod(valor, ObjectContext);
        }

        public List<GradeProdutoDado> GetEstoqueGradeByCodigo(string valor)
        {
            // Every child product whose codigoProdutoPai equals valor is loaded, and its estoque
            // is summed in memory.
            var prods = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it => it.codigoProdutoPai == valor);
            decimal estoque = 0;
            foreach (Produtos item in prods)
            {
                estoque += item.ProdutosEstoque.estoque;
            }
            // A single row with id 1 is always returned, and its total is 0 when no child matches.
            return (new List<GradeProdutoDado>() {
                    new GradeProdutoDado() {
                        id = 1,
                        estoque = estoque
                    }});
        }

        public IQueryable<Produtos> GetProdutosGradeByCodigoPai(string valor)
        {
            // The query is delegated to ProdutosLib with the shared ObjectContext, like the other
            // lookup methods in this class.
            return ProdutosLib.GetProdutosGradeByCodigoPai(valor, ObjectContext);
        }

        public IQueryable<Produtos> GetProdutosByCodigoEAN(string valor)
        {
            return ProdutosLib.GetProdutosByCodigoEAN(valor, ObjectContext);
        }

        public IQueryable<Produtos> GetProdutosByCodigoEANInfo(string valor, string codigo)
        {
            return ProdutosLib.GetProdutosByCodigoEANInfo(valor, codigo, ObjectContext);

        }
    }
}
