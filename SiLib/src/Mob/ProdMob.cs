/*
 * Serves data to the mobile app. ProdMob returns one page of products that match a search text.
 * UtilMob packs the point of sale, the default parameters and the company into a single
 * InicioAppMob whose larger parts travel as JSON strings. Both work on a DadosEntities context
 * supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

using DraleRio.Models;
using DraleRio.MobModels;

namespace SiLib.Mob
{
    public class ProdMob
    {

        /// <summary>
        /// Matches valor against code, EAN or description and orders by description. skip is a page
        /// number, so skip 2 with take 20 returns rows 40 to 59. Returns null, not an empty list,
        /// when nothing matches, while a page past the end gives an empty list. The total match
        /// count is stored only in the first returned item's totalItens.
        /// </summary>
        public static List<ProdutosMob> GetProdutosByFiltro(int skip, int take, int orderBy, int tipo,
   string valor, DadosEntities ObjectContext)
        {
            List<ProdutosMob> item = null;
            IOrderedQueryable<Produtos> produtoResult = (from it in ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque")
                                                         where it.ProdutosBase.codigo.Contains(valor) || it.ProdutosBase.codigoEAN.Contains(valor) || it.ProdutosBase.descricao.Contains(valor)
                                                         select it).OrderBy(it => it.ProdutosBase.descricao);
            int total = produtoResult.Count();
            if (total>0)
            {
                item = produtoResult.Skip(skip * take).Take(take).Select(it => new ProdutosMob()
                {
                    codigo = it.ProdutosBase.codigo,
                    descricao = it.ProdutosBase.descricao,
                    estoque = it.ProdutosEstoque.estoque,
                    id = it.idProdutos,
                    valorAtacado = it.valorAtacado,
                    valorCusto = it.valorCusto,
                    valorPromocional = it.valorPromocional,
                    valorVenda = it.valorVenda,
                    idSituacoesProduto = it.idSituacoesProduto == null ? 1 : (int)it.idSituacoesProduto
                }).ToList();

                ProdutosMob produtoMob = item.FirstOrDefault();
                if (produtoMob != null)
                {
                    produtoMob.totalItens = total;
                }
            }
            
            return item;
        }
     }

    public class UtilMob
    {
        /// <summary>
        /// Always returns a one-element list. Any part whose row is missing keeps its default value
        /// in the InicioAppMob.
        /// </summary>
        public static List<InicioAppMob> GetDadosIniciaisMob(DadosEntities ObjectContext)
        {
            InicioAppMob inicioMob = new InicioAppMob();

            PontoVenda pontoVenda = ObjectContext.PontoVenda.Include("ECF").FirstOrDefault();
            if (pontoVenda != null)
            {
                inicioMob.pontoVenda = Newtonsoft.Json.JsonConvert.SerializeObject(pontoVenda);
                inicioMob.ecf = Newtonsoft.Json.JsonConvert.SerializeObject(pontoVenda.ECF);
            }

            // Only a ParametrosGerais row flagged padrao is sent; without one, parametrosGerais
            // stays unset.
            ParametrosGerais paran = ObjectContext.ParametrosGerais.Where(it => it.padrao == true).FirstOrDefault();
            if (paran != null)
            {
                inicioMob.parametrosGerais = Newtonsoft.Json.JsonConvert.SerializeObject(paran);
            }

            Empresas empresa = ObjectContext.Empresas.Include("Pessoa").Include("Pessoa.PessoaJuridica").Include("Pessoa.PessoaFisica").FirstOrDefault();
            if (empresa != null)
            {
                inicioMob.empresa = Newtonsoft.Json.JsonConvert.SerializeObject(empresa);

                if (empresa.Pessoa != null)
                {
                    inicioMob.nomeEmpresa = empresa.Pessoa.nome;
                    // A null nickname becomes an empty string.
                    inicioMob.apelidoEmpresa = empresa.Pessoa.apelido != null ? empresa.Pessoa.apelido : "";

                    // CNPJ is preferred; CPF is used only when there is no PessoaJuridica.
                    if (empresa.Pessoa.PessoaJuridica != null)
                    {
                        inicioMob.docEmpresa = empresa.Pessoa.PessoaJuridica.cnpj;
                    }
                    else if (empresa.Pessoa.PessoaFisica != null)
                    {
                        inicioMob.docEmpresa = empresa.Pessoa.PessoaFisica.cpf;
                    }

                    // Images are matched on idPessoa equal to the company's idEmpresa. The Any
                    // check runs as a separate query before the first image is fetched, so
                    // imgEmpresa comes from the small image of that first match.
                    if (ObjectContext.PessoaImagens.Any(it => it.idPessoa == empresa.idEmpresa))
                    {
                        PessoaImagens pessoaImg = ObjectContext.PessoaImagens.Where(it => it.idPessoa == empresa.idEmpresa).FirstOrDefault();
                        inicioMob.imgEmpresa = pessoaImg.imagemPeq;
                    }
                }
            }

            List<InicioAppMob> lista = new List<InicioAppMob>();
            lista.Add(inicioMob);
            return lista;
        }

    }
}
