/*
 * Records price, margin, cost, description, barcode and stock changes of products as
 * ProdutosHistMudanca rows, and offers the eager-loading product queries used to read them back.
 * The history methods load the stored row through a fresh DadosEntities context and compare it
 * with the caller's edited entity, so they must run before the caller saves, or no difference is
 * found. Some of them also write bookkeeping fields onto the caller's entity, which persist only
 * when the caller saves it. The history methods swallow every exception, so a failure shows up
 * only as a missing history row. The query methods return deferred IQueryable results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;
using DraleRio.Models;
using DraleRio.MyModels;
using System.Drawing.Imaging;

namespace SiLib
{
    public static partial class ProdutosLib
    {

        /// <summary>
        /// Compares the edited product with its stored row and saves a history entry if anything
        /// differs or forcaalterado is true. Price changes also move the old price into the
        /// matching "Anterior" field and stamp dataUltAtuPrecos on currentProdutos. An EAN change
        /// appends the old code to listaCodigoEAN. Those entity changes are not saved here.
        /// </summary>
        public static void GerarHistoricoProd(Produtos currentProdutos, string motivo, bool forcaalterado = false)
        {
            bool alterado = false;
            if (forcaalterado)
            {
                alterado = true;
            }

            try
            {
                // A separate context is used so produtoBefore reflects the database, not the
                // caller's tracked and already edited entity.
                DadosEntities Contexto = new DadosEntities();

                var produtoBefore = Contexto.Produtos.FirstOrDefault(it => it.idProdutos == currentProdutos.idProdutos);
                // Only the three sale prices and valorCusto refresh dataUltAtuPrecos; margin,
                // stock, commission and other cost changes just mark the product as altered.
                if (produtoBefore.valorVenda != currentProdutos.valorVenda)
                {
                    currentProdutos.valorVendaAnterior = produtoBefore.valorVenda;
                    alterado = true;
                    currentProdutos.dataUltAtuPrecos = DateTime.Now;
                }
                if (produtoBefore.valorAtacado != currentProdutos.valorAtacado)
                {
                    currentProdutos.valorAtacadoAnterior = produtoBefore.valorAtacado;
                    alterado = true;
                    currentProdutos.dataUltAtuPrecos = DateTime.Now;
                }
                if (produtoBefore.valorPromocional != currentProdutos.valorPromocional)
                {
                    currentProdutos.valorPromocionalAnterior = produtoBefore.valorPromocional;
                    alterado = true;
                    currentProdutos.dataUltAtuPrecos = DateTime.Now;
                }
                if (produtoBefore.margemVenda != currentProdutos.margemVenda)
                {
                    alterado = true;
                }
                if (produtoBefore.margemAtacado != currentProdutos.margemAtacado)
                {
                    alterado = true;
                }
                
                if (produtoBefore.margemPromocao != currentProdutos.margemPromocao)
                {
                    alterado = true;
                }
                string descricao = "";
                // Both sides must have a ProdutosBase; if either is missing, description and EAN
                // changes go undetected.
                if (produtoBefore.ProdutosBase != null && currentProdutos.ProdutosBase != null && produtoBefore.ProdutosBase.descricao != currentProdutos.ProdutosBase.descricao)
                {
                    descricao = currentProdutos.ProdutosBase.descricao;
                    alterado = true;
                }
                // When both the description and the EAN change, this text replaces the description
                // captured above, so only the barcode note reaches descricaoProduto. For example,
                // an old EAN of 789 changed at 14:05 on 3 March 2024 appends "(03/03/2024 14:05)
                // 789" plus a newline to the list.
                if (produtoBefore.ProdutosBase != null && currentProdutos.ProdutosBase != null && produtoBefore.ProdutosBase.codigoEAN != currentProdutos.ProdutosBase.codigoEAN)
                {
                    descricao = "CODIGO BARRAS: " + currentProdutos.ProdutosBase.codigoEAN;
                    currentProdutos.ProdutosBase.listaCodigoEAN = currentProdutos.ProdutosBase.listaCodigoEAN + "(" + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + ") " + produtoBefore.ProdutosBase.codigoEAN + "\n";
                    alterado = true;
                }
                if (produtoBefore.valorCusto != currentProdutos.valorCusto)
                {
                    alterado = true;
                    currentProdutos.dataUltAtuPrecos = DateTime.Now;
                }
                if (produtoBefore.valorCustoSemIPI != currentProdutos.valorCustoSemIPI)
                {
                    alterado = true;
                }
                if (produtoBefore.valorOutrasDespesas != currentProdutos.valorOutrasDespesas)
                {
                    alterado = true;
                }
                if (produtoBefore.estoqueN != currentProdutos.estoqueN)
                {
                    alterado = true;
                }
                if (produtoBefore.comissao != currentProdutos.comissao)
                {
                    alterado = true;
                }
                // Keeps only the new IPI rate, and only when both sides have a supplier IPI record
                // and the rate differs. It is used below as a flag deciding whether the rate is
                // written to history.
                decimal? aliquotaIPI = null;
                if (produtoBefore.ProdutosFornecedorIPI != null && currentProdutos.ProdutosFornecedorIPI != null && produtoBefore.ProdutosFornecedorIPI.aliquota != currentProdutos.ProdutosFornecedorIPI.aliquota)
                {
                    aliquotaIPI = currentProdutos.ProdutosFornecedorIPI.aliquota;
                    alterado = true;
                }
                // Membership.GetUser returns the logged-in user, or null when there is none, in
                // which case the history row has no usuario.
                MembershipUser user = Membership.GetUser();
                if (alterado)
                {
                    ProdutosHistMudanca HistMudanca = new ProdutosHistMudanca();
                    HistMudanca.dataMudanca = DateTime.Now;
                    HistMudanca.idProdutos = currentProdutos.idProdutos;
                    if (String.IsNullOrEmpty(motivo))
                    {
                        HistMudanca.descricao = "Modificação produto";
                    }
                    else
                    {
                        HistMudanca.descricao = motivo;
                    }
                    
                    // The history row stores the new values, not the previous ones. The previous
                    // sale prices survive only in the "Anterior" fields set above.
                    HistMudanca.margemAtacado = currentProdutos.margemAtacado;
                    HistMudanca.margemPromocao = currentProdutos.margemPromocao;
                    HistMudanca.margemVenda = currentProdutos.margemVenda;

                    HistMudanca.valorAtacado = currentProdutos.valorAtacado;
                    HistMudanca.valorPromocional = currentProdutos.valorPromocional;
                    HistMudanca.valorVenda = currentProdutos.valorVenda;

                    if (!String.IsNullOrEmpty(descricao))
                    {
                        HistMudanca.descricaoProduto = descricao;
                    }

                    //novos históricos de preço
                    HistMudanca.custo = currentProdutos.valorCusto;
                    HistMudanca.custoSemIPI = currentProdutos.valorCustoSemIPI;
                    HistMudanca.outrasDespesas = currentProdutos.valorOutrasDespesas;
                    if (aliquotaIPI != null && currentProdutos.ProdutosFornecedorIPI != null)
                    {
                        HistMudanca.aliquotaIPI = currentProdutos.ProdutosFornecedorIPI.aliquota;
                    }

                    if (user != null)
                    {
                        HistMudanca.usuario = user.UserName;
                    }

                    // Saving here commits only the history row, because currentProdutos is not
                    // tracked by this context.
                    Contexto.ProdutosHistMudanca.AddObject(HistMudanca);
                    Contexto.SaveChanges();

                    //sempre que alterar um produto também deve alterar a NCM dele.
                    NCMLib.AtualizaIBPTProd(currentProdutos.idProdutos, currentProdutos);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the initial history row for a newly created product. When a context is passed in,
        /// the row is only added to it, and the caller's SaveChanges persists it with the product.
        /// When contexto is null, a local context is created and saved immediately.
        /// </summary>
        public static void GerarHistoricoNovoProd(Produtos currentProdutos, string motivo, DadosEntities contexto)
        {
            bool savelocal = false;
            try
            {
                if (contexto == null)
                {
                    contexto = new DadosEntities();
                    savelocal = true;
                }
                
                // Without a current user the row's usuario stays unset.
                MembershipUser user = Membership.GetUser();

                ProdutosHistMudanca HistMudanca = new ProdutosHistMudanca();
                HistMudanca.dataMudanca = DateTime.Now;
                HistMudanca.idProdutos = currentProdutos.idProdutos;
                if (String.IsNullOrEmpty(motivo))
                {
                    HistMudanca.descricao = "Criação produto";
                }
                else
                {
                    HistMudanca.descricao = motivo;
                }

                HistMudanca.margemAtacado = currentProdutos.margemAtacado;
                HistMudanca.margemPromocao = currentProdutos.margemPromocao;
                HistMudanca.margemVenda = currentProdutos.margemVenda;

                HistMudanca.valorAtacado = currentProdutos.valorAtacado;
                HistMudanca.valorPromocional = currentProdutos.valorPromocional;
                HistMudanca.valorVenda = currentProdutos.valorVenda;

                // A new product has no prior stock, so the "Antes" fields are zero and each
                // "Quant" movement equals the full starting quantity.
                if (currentProdutos.ProdutosEstoque != null)
                {
                    //sets defaults
                    HistMudanca.estoqueAntes = 0;
                    HistMudanca.estoqueReservadoAntes = 0;
                    HistMudanca.estoqueFiscalAntes = 0;

                    HistMudanca.estoqueQuant = currentProdutos.ProdutosEstoque.estoque;
                    HistMudanca.estoqueReservadoQuant = currentProdutos.ProdutosEstoque.estoqueReservado;
                    HistMudanca.estoqueFiscalQuant = currentProdutos.ProdutosEstoque.estoqueFiscal;

                    HistMudanca.estoque = currentProdutos.ProdutosEstoque.estoque;
                    HistMudanca.estoqueReservado = currentProdutos.ProdutosEstoque.estoqueReservado;
                    HistMudanca.estoqueFiscal = currentProdutos.ProdutosEstoque.estoqueFiscal;
                }
                // The description is copied whenever a base record exists, unlike the change path,
                // which fills descricaoProduto only on a detected change.
                if (currentProdutos.ProdutosBase != null)
                {
                    HistMudanca.descricaoProduto = currentProdutos.ProdutosBase.descricao;
                }

                //novos históricos de preço
                HistMudanca.custo = currentProdutos.valorCusto;
                HistMudanca.custoSemIPI = currentProdutos.valorCustoSemIPI;
                HistMudanca.outrasDespesas = currentProdutos.valorOutrasDespesas;
                if (currentProdutos.ProdutosFornecedorIPI != null)
                {
                    HistMudanca.aliquotaIPI = currentProdutos.ProdutosFornecedorIPI.aliquota;
                }

                if (user != null)
                {
                    HistMudanca.usuario = user.UserName;
                }

                // When the caller supplied the context, nothing is persisted here; a failed or
                // skipped save by the caller drops the history row.
                contexto.ProdutosHistMudanca.AddObject(HistMudanca);
                if (savelocal)
                {
                    contexto.SaveChanges();
                }

                //sempre que alterar um produto também deve alterar a NCM dele.
                NCMLib.AtualizaIBPTProd(currentProdutos.idProdutos, currentProdutos);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps barcode bookkeeping on the caller's ProdutosBase when its EAN differs from the
        /// stored one; it writes no history row and saves nothing itself.
        /// </summary>
        public static void GerarHistoricoProdBase(ProdutosBase currentProdutos)
        {
            try
            {
                DadosEntities Contexto = new DadosEntities();

                var produtoBefore = Contexto.ProdutosBase.FirstOrDefault(it => it.idProdutosBase == currentProdutos.idProdutosBase);
                
                // A missing stored row is skipped, so new base records get no barcode history.
                if (produtoBefore != null && currentProdutos != null &&  produtoBefore.codigoEAN != currentProdutos.codigoEAN)
                {
                    // Appends the previous EAN with a "dd/MM/yyyy HH:mm" timestamp and a newline,
                    // building a growing log of replaced codes.
                    currentProdutos.listaCodigoEAN = currentProdutos.listaCodigoEAN + "(" + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + ") " + produtoBefore.codigoEAN + "\n";

                    // This is a substring test, so a new code already contained in a longer stored
                    // code is not added again. A null codigoEAN becomes "", which is always
                    // contained, so nothing is appended.
                    if (!(currentProdutos.codigosBarras ?? "").Contains(currentProdutos.codigoEAN ?? ""))
                    {
                        currentProdutos.codigosBarras = currentProdutos.codigosBarras + currentProdutos.codigoEAN + "\n";
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Saves a history row when stock or reserved stock differs from the stored row. It records
        /// before and after values for normal, reserved and fiscal stock plus the size of each
        /// movement. A fiscal-only change does not trigger a row. descriao, when non-empty,
        /// replaces the default manual-adjustment text.
        /// </summary>
        public static void GerarHistoricoProdEstoque(ProdutosEstoque currentProdutos, string descriao = "")
        {
            // Used as a multiplier that turns a negative difference into its absolute value.
            int sinalAlteracao = -1;
            bool alterado = false;
            try
            {
                DadosEntities Contexto = new DadosEntities();

                var produtoBefore = Contexto.ProdutosEstoque.FirstOrDefault(it => it.idProdutosEstoque == currentProdutos.idProdutosEstoque);
                
                if (produtoBefore.estoque != currentProdutos.estoque)
                {
                    alterado = true;
                }

                if (produtoBefore.estoqueReservado != currentProdutos.estoqueReservado)
                {
                    alterado = true;
                }

                MembershipUser user = Membership.GetUser();
                if (alterado)
                {
                    ProdutosHistMudanca HistMudanca = new ProdutosHistMudanca();
                    HistMudanca.dataMudanca = DateTime.Now;
                    // The stock record's key is stored in the product id column of the history
                    // row.
                    HistMudanca.idProdutos = currentProdutos.idProdutosEstoque;
                    HistMudanca.descricao = "ALTERAÇÃO MANUAL ESTOQUE";
                    
                    
                    // An empty or null descriao keeps the default text set just above.
                    if (!String.IsNullOrEmpty(descriao))
                    {
                        HistMudanca.descricao = descriao;
                    }

                    if (produtoBefore != null)
                    {
                        HistMudanca.estoqueAntes = produtoBefore.estoque;
                        HistMudanca.estoqueReservadoAntes = produtoBefore.estoqueReservado;
                        HistMudanca.estoqueFiscalAntes = produtoBefore.estoqueFiscal;
                    }

                    HistMudanca.estoque = currentProdutos.estoque;
                    HistMudanca.estoqueReservado = currentProdutos.estoqueReservado;
                    HistMudanca.estoqueFiscal = currentProdutos.estoqueFiscal;

                    //Gera quantidade
                    HistMudanca.estoqueQuant = HistMudanca.estoque - HistMudanca.estoqueAntes;
                    if (HistMudanca.estoqueQuant < 0)
                    {
                        HistMudanca.estoqueQuant = HistMudanca.estoqueQuant * sinalAlteracao;
                    }

                    HistMudanca.estoqueReservadoQuant = HistMudanca.estoqueReservado - HistMudanca.estoqueReservadoAntes;
                    if (HistMudanca.estoqueReservadoQuant < 0)
                    {
                        HistMudanca.estoqueReservadoQuant = HistMudanca.estoqueReservadoQuant * sinalAlteracao;
                    }

                    HistMudanca.estoqueFiscalQuant = HistMudanca.estoqueFiscal - HistMudanca.estoqueFiscalAntes;
                    if (HistMudanca.estoqueFiscalQuant < 0)
                    {
                        HistMudanca.estoqueFiscalQuant = HistMudanca.estoqueFiscalQuant * sinalAlteracao;
                    }

                    if (user != null)
                    {
                        HistMudanca.usuario = user.UserName;
                    }

                    Contexto.ProdutosHistMudanca.AddObject(HistMudanca);
                    Contexto.SaveChanges();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns at most the lowest-id product with its base data, supplier, stock, tax and
        /// classification relations eager-loaded; nothing runs until enumerated.
        /// </summary>
        public static System.Linq.IQueryable<Produtos> GetProdutos(DadosEntities ObjectContext)
        {
            return
                ObjectContext.Produtos.Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosBase.ProdutosVideos").Include("ProdutosBase.ProdutosINFO")
                    .Include("Departamentos").Include("Categorias").Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosFornecedorIPI").Include("ProdutosIPI").Include("ProdutosBase.UnidadeMedida").Include("SituacoesProdutos").OrderBy(it => it.idProdutos).Take(1);
        }

        /// <summary>
        /// Loads one product by id with the same relations as GetProdutos plus its composition
        /// entries and their component products' base records. It yields an empty sequence when the
        /// id does not exist.
        /// </summary>
        public static System.Linq.IQueryable<Produtos> GetProdutosById(int id, DadosEntities ObjectContext)
        {
            return
                ObjectContext.Produtos.Include("ProdutosBase.Fornecedores")
                    .Include("ProdutosBase.Fornecedores.Pessoa")
                    .Include("ProdutosBase")
                    .Include("ProdutosEstoque")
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
                    .Include("ComposicaoProdutos2")
                    .Include("ComposicaoProdutos2.Produtos.ProdutosBase").Where(it => it.idProdutos == id);
        }

        /// <summary>
        /// Matches on the base record's codigo and can return several rows if codes repeat; the
        /// caller picks the one it needs.
        /// </summary>
        public static System.Linq.IQueryable<Produtos> GetProdutosByCod(string valor, DadosEntities ObjectContext)
        {
            return
                ObjectContext.Produtos.Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosBase.ProdutosVideos").Include("ProdutosBase.ProdutosINFO")
                    .Include("Departamentos").Include("Categorias").Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosFornecedorIPI").Include("ProdutosIPI").Include("ProdutosBase.UnidadeMedida").Include("SituacoesProdutos")
                    .Include("ComposicaoProdutos2").Include("ComposicaoProdutos2.Produtos.ProdutosBase").Where(it => it.ProdutosBase.codigo == valor);
        }

        /// <summary>
        /// Lists every product whose codigoProdutoPai equals valor, ordered by description. It also
        /// loads ISSQN taxation details, which the other loaders skip.
        /// </summary>
        public static System.Linq.IQueryable<Produtos> GetProdutosGradeByCodigoPai(string valor, DadosEntities ObjectContext)
        {
            return
                ObjectContext.Produtos.Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosBase.ProdutosVideos").Include("ProdutosBase.ProdutosINFO")
                    .Include("Departamentos").Include("Categorias").Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosFornecedorIPI").Include("ProdutosIPI").Include("ProdutosBase.UnidadeMedida").Include("ProdutosISSQN.TributacaoISSQN").Include("SituacoesProdutos")
                    .Include("ComposicaoProdutos2").Include("ComposicaoProdutos2.Produtos.ProdutosBase").Where(it => it.codigoProdutoPai == valor).OrderBy(it => it.ProdutosBase.descricao);
        }

        /// <summary>
        /// Light lookup by codigo that loads only stock, for callers that need quantities rather
        /// than the full product graph.
        /// </summary>
        public static System.Linq.IQueryable<Produtos> GetProdutosByCodigo(string valor, DadosEntities ObjectContext)
        {
            return ObjectContext.Produtos.Include("ProdutosEstoque").Where(it => it.ProdutosBase.codigo == valor);
        }

        /// <summary>
        /// Always returns a list with exactly one element. When no product matches, that element is
        /// a blank EstoqueInfoDado, so callers must check its fields rather than the list count.
        /// </summary>
        public static List<EstoqueInfoDado> GetEstoqueByCodigo(string valor, bool comImg, DadosEntities ObjectContext)
        {
            List<EstoqueInfoDado> retorno = new List<EstoqueInfoDado>();
            EstoqueInfoDado estoque = new EstoqueInfoDado();
            var produto = ObjectContext.Produtos.Include("ProdutosEstoque").FirstOrDefault(it => it.ProdutosBase.codigo == valor);
            if (produto != null)
            {
                estoque.idProdutos = produto.idProdutos;
                estoque.codigo = valor;
                estoque.estoque = produto.ProdutosEstoque.estoque;
                estoque.estoqueFiscal = produto.ProdutosEstoque.estoqueFiscal;
                if (comImg)
                {
                    // Only the image marked padrao is used, and only its small version. A product
                    // without one leaves foto unset.
                    var imagem = ObjectContext.ProdutosImagens.FirstOrDefault(it => it.idProdutosBase == produto.idProdutosBase && it.padrao == true);
                    if (imagem != null)
                    {
                        estoque.foto = imagem.imagemPeq;
                    }
                }
            }
            retorno.Add(estoque);
            return retorno;
        }

        /// <summary>
        /// Returns null, not an empty query, for a null or empty EAN, so callers must test for null
        /// before enumerating.
        /// </summary>
        public static System.Linq.IQueryable<Produtos> GetProdutosByCodigoEAN(string valor, DadosEntities ObjectContext)
        {
            if (String.IsNullOrEmpty(valor))
            {
                return null;
            }
            return
                 ObjectContext.Produtos.Include("ProdutosEstoque").Where(it => it.ProdutosBase.codigoEAN == valor);
        }

        //verifica se existe outros produtos com esse EAN
        public static System.Linq.IQueryable<Produtos> GetProdutosByCodigoEANInfo(string valor, string codigo, DadosEntities ObjectContext)
        {
            // Returns null for an empty EAN. Otherwise it lists products sharing the EAN,
            // excluding the product with the given codigo and keeping only those with
            // idSituacoesProduto equal to 1.
            if (String.IsNullOrEmpty(valor))
            {
                return null;
            }
            return
                 ObjectContext.Produtos.Include("ProdutosEstoque").Where(it => it.ProdutosBase.codigoEAN == valor && it.ProdutosBase.codigo != codigo && it.idSituacoesProduto == 1);
        }
    }
}
