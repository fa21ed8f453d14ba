/*
 * Client-accessible domain service that feeds a mobile app, mostly by delegating queries to SiLib
 * helpers over the shared ObjectContext. It returns product and person batches changed since a
 * given date, converted to local models for synchronisation. It also serves paged, sorted product
 * searches projected to a light mobile shape, and several lookup lists. The sync methods page by
 * raw item offset, while the product search pages by page index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using SiLib.Helpers;
using DraleRio.LocalModels;
using SiLib;
using DraleRio.MobModels;
using SiLib.Mob;
using DraleRio.MyModels;

namespace ZenviRix.Services
{
    /// <summary>
    /// Makes the public query methods of this service callable from clients.
    /// </summary>
    [EnableClientAccess()]
    public class MobService : LinqToEntitiesDomainService<DadosEntities>
    {
        public List<ProdutosLocal> GetProdutosSinc(DateTime data, int skip, int take)
        {
            // Selects changes between data and the current time. Here skip is an item offset, so
            // skip=100, take=50 returns items 101 to 150 of that result.
            var ret = SiLib.ProdutosLib.GetProdutosSinc(data, DateTime.Now, this.ObjectContext).Skip(skip).Take(take);
            
            List<ProdutosLocal> retorno = new List<ProdutosLocal>();
            // Enumerating ret runs the query. Each product is then converted through UtilProdutos
            // in memory, one at a time.
            foreach (DraleRio.Models.Produtos item in ret)
            {
                ProdutosLocal po = SiLib.Mob.UtilProdutos.GetProdutosSQLiteByProduto(item);
                retorno.Add(po);
            }
            return retorno;
        }

        public List<PessoaLocal> GetPessoaSinc(DateTime data, int skip, int take)
        {
            // Uses the same offset paging as the product sync: skip counts items, not pages.
            var ret = SiLib.PessoaLib.GetPessoaSinc(data, DateTime.Now, this.ObjectContext).Skip(skip).Take(take);

            List<PessoaLocal> retorno = new List<PessoaLocal>();
            foreach (DraleRio.Models.Pessoa item in ret)
            {
                // Each person is converted through UtilPessoa after the query has run.
                PessoaLocal po = SiLib.Mob.UtilPessoa.GetPessoaSQLiteByPessoa(item);
                retorno.Add(po);
            }

            return retorno;

        }

        public List<NumeroPrevendaDado> GetNumeroPrevendaDado()
        {
            return SiLib.PreVendasLib.GetNumeroPrevendaDado(this.ObjectContext, 0);
        }

        public IQueryable<PreVendas> GetPreVendasByReferencia(string referencia)
        {
            // The library query is reordered so the newest dataInicioEmissao comes first.
            return SiLib.PreVendasLib.GetPreVendasByReferecia(referencia, this.ObjectContext, 0, false).OrderByDescending(IT => IT.dataInicioEmissao);
        }

        public List<ProdutosMob> GetProdutosByFiltro(int skip, int take, int orderBy, bool orderbyDesc, int idParam, string valor, int idSitu, int idDept, int idCateg, int idFiltro, int idForn)
        {
            // A null search text is replaced by an empty string before the library call.
            if (valor == null)
                valor = "";

            var produtos = SiLib.ProdutosLib.GetByFiltro(idParam, valor, idSitu, idDept, idCateg, "", idFiltro, idForn, 0, 0, 0, 0, false, false, false, false, false, false, this.ObjectContext);

            // Counted before sorting and paging, so TotReg is the total number of matches, not the
            // size of the page.
            int TotReg = produtos.Count();
            // orderBy 0 sorts by stock, 1 by description and 2 by cost. Any other value keeps the
            // order the library query produced.
            if (orderBy == 0)
            {
                if (orderbyDesc)
                    produtos = produtos.OrderByDescending(it => it.ProdutosEstoque.estoque);
                else
                    produtos = produtos.OrderBy(it => it.ProdutosEstoque.estoque);
            }
            else if (orderBy == 1)
            {
                if (orderbyDesc)
                    produtos = produtos.OrderByDescending(it => it.ProdutosBase.descricao);
                else
                    produtos = produtos.OrderBy(it => it.ProdutosBase.descricao);
            }
            else if (orderBy == 2)
            {
                if (orderbyDesc)
                    produtos = produtos.OrderByDescending(it => it.valorCusto);
                else
                    produtos = produtos.OrderBy(it => it.valorCusto);
            }

            // Here skip is a page index: skip=2, take=20 skips 40 rows and returns rows 41 to 60.
            produtos = produtos.Skip(skip * take).Take(take);
            // The projection runs as part of the query, and a null situation id is sent as 1.
            var ret = produtos.Select(it => new ProdutosMob() { codigo = it.ProdutosBase.codigo, descricao = it.ProdutosBase.descricao, estoque = it.ProdutosEstoque.estoque, id = it.idProdutos, valorAtacado = it.valorAtacado, valorCusto = it.valorCusto, valorPromocional = it.valorPromocional, valorVenda = it.valorVenda, idSituacoesProduto = it.idSituacoesProduto ?? 1 }).ToList();
            // Only the first item carries the total count, so an empty page returns no total at
            // all.
            if (ret.Count > 0)
                ret[0].totalItens = TotReg;

            return ret;
        }

        public List<InicioAppMob> GetDadosIniciaisMob()
        {
            return UtilMob.GetDadosIniciaisMob(this.ObjectContext);
        }

        public IQueryable<PontoVenda> GetPontoVenda()
        {
            // Each point of sale comes with its ECF loaded, ordered by idECF.
            return ObjectContext.PontoVenda.Include("ECF").OrderBy(it => it.idECF);
        }

        public IQueryable<Empresas> GetEmpresas()
        {
            return SiLib.EmpresasLib.GetEmpresas(this.ObjectContext);
        }

        public List<DicMob> GetDicMobBuscaProd()
        {
            // Merges three lookup tables into one flat list. Each entry records its source table
            // in idDic and its key in chaveInt.
            List<DicMob> dics = new List<DicMob>();

            var sit = SiLib.ProdutosLib.GetSituacoesProdutos(this.ObjectContext);
            // The id counter is shared by all three loops, so entries are numbered 1 to n across
            // the whole list. For example, with 3 situations and 2 departments, categories start
            // at id 6.
            int id = 1;
            foreach (var item in sit)
            {
                dics.Add(new DicMob() { id = id, idDic = "SituacoesProdutos", chaveInt = item.idSituacoesProdutos, descricao = item.descricao });
                id++;
            }

            var dept = SiLib.ProdutosLib.GetDepartamentos(this.ObjectContext);
            foreach (var item in dept)
            {
                dics.Add(new DicMob() { id = id, idDic = "Departamentos", chaveInt = item.idDepartamentos, descricao = item.descricao });
                id++;
            }

            var cat = SiLib.ProdutosLib.GetCategorias(this.ObjectContext);
            foreach (var item in cat)
            {
                dics.Add(new DicMob() { id = id, idDic = "Categorias", chaveInt = item.idCategorias, descricao = item.descricao });
                id++;
            }

            return dics;
        }

        public IQueryable<Departamentos> GetDepartamentos()
        {
            return SiLib.ProdutosLib.GetDepartamentos(this.ObjectContext);
        }

        public IQueryable<Categorias> GetCategorias()
        {
            return SiLib.ProdutosLib.GetCategorias(this.ObjectContext);
        }

        public IQueryable<SituacoesProdutos> GetSituacoesProdutos()
        {
            return SiLib.ProdutosLib.GetSituacoesProdutos(this.ObjectContext);
        }

    }
}
