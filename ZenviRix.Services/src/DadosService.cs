/*
 * Exposes read methods of a domain service over the DadosEntities ObjectContext, and each method
 * works through base.ObjectContext. Some methods only pass their arguments and the context to
 * helper libraries and wrap any string or object result in a one-item list. The others query
 * Produtos, Composicao and ProdutosHistMudanca directly and map each row to a ListaDado whose
 * generic fields (Id, Descricao, Info5, and so on) carry the values the caller reads.
 * GetProdEstoqueInsta2 builds one row per product from two history queries: one for the latest
 * stock change in the period and one for the latest cost change up to its end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Objects;
using DraleRio.Models;
using DraleRio.MyModels;
using SiLib;
using SiLib.BdeUtil;
using SiLib.Helpers;
using System.Transactions;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Net.Security;

namespace ZenviRix.Services
{
        // Implementa a lógica de aplicativo usando o contexto do ObjectContext.
        [EnableClientAccess()]
        public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
        {
            public DadosService()
            {
            }
            
            /// <summary>
            /// Passes a fixed start date of 1 January 2016 and a count of 12 to
            /// BdeUtil.AtuTotRelatResumoMeses and gives the caller a null list instead of data.
            /// </summary>
            public List<EMailDado> GetAtuTotRelatResumoMeses()
            {
                Util.CrescerTempoMaisQuery(base.ObjectContext);
                DateTime dt = new DateTime(2016, 1, 1, 0, 0, 0);
                BdeUtil.AtuTotRelatResumoMeses(dt, 12, base.ObjectContext);
                return null;
            }

            /// <summary>
            /// Same call as GetAtuTotRelatResumoMeses, but the caller chooses the count that is
            /// otherwise fixed at 12.
            /// </summary>
            public List<EMailDado> GetAtuTotRelatResumoMesesByMeses(int meses)
            {
                Util.CrescerTempoMaisQuery(base.ObjectContext);

                DateTime dt = new DateTime(2016, 1, 1, 0, 0, 0);
                BdeUtil.AtuTotRelatResumoMeses(dt, meses, base.ObjectContext);
                return null;
            }

            public List<EMailDado> GetBDE(DateTime dataI, DateTime dataF)
            {
                Util.CrescerTempoQuery(base.ObjectContext);
                // Data de 1 de janeiro de 2016
                DateTime dtCorte = new DateTime(2016, 1, 1, 0, 0, 0);

                // Passes the 1 January 2016 cut date together with the caller's range, and the
                // single EMailDado it gets back becomes the only item of the returned list.
                EMailDado ml = BdeUtil.GetFecadM(dtCorte, dataI, dataF, base.ObjectContext);
                List<EMailDado> ListRetorno = new List<EMailDado>();
                ListRetorno.Add(ml);

                return ListRetorno;
            }

            public List<CupomIntegra> GetCupons()
            {
                // Passes 0 where GetCuponsById passes the caller's id.
                return CuponsAjuLib.GetCupons(0, base.ObjectContext);
            }

            public List<CupomIntegra> GetCuponsById(int id)
            {
                return CuponsAjuLib.GetCupons(id, base.ObjectContext);
            }

            public List<ListaDado> GetInventario()
            {
                // Starts from products with stock above zero, loading ProdutosBase and
                // ProdutosEstoque so the loop can read code, supplier and stock.
                IQueryable<Produtos> qT = base.ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it => it.ProdutosEstoque.estoque > 0);
                List<ListaDado> list = new List<ListaDado>();
                int cont = 1;
                foreach (Produtos item in qT)
                {
                    //acho que nao funciona... se for em uso/consumo... mas eh q agora esse tp eh marco... na verdade marco continua 
                    // a enviar produto como saida... entao acho q funciona sim

                    if (base.ObjectContext.ItensNFE.Include("NFE").Any(it => it.NFE.usoConsumo && it.NFE.idPessoaEmitente == item.ProdutosBase.idFornecedores && it.codigoProduto == item.ProdutosBase.codigo))
                    {
                        // Skips a product when its supplier issued an NFE marked usoConsumo that
                        // lists an item with the same product code. Each product costs one extra
                        // query for this check.
                        continue;
                    }
                    
                    // Id counts only the products that are kept. If three products qualify and the
                    // second is skipped, the others get Ids 1 and 2.
                    ListaDado li = new ListaDado()
                    {
                        Id = cont,
                        Descricao = item.ProdutosBase.codigo,
                        Descricao2 = item.ProdutosBase.descricao,
                        Descricao3 = item.ProdutosBase.codigoFornecedor,
                        Info5 = item.valorCusto,
                        Info6 = item.valorVenda,
                        Info7 = item.ProdutosEstoque.estoque
                    };
                    list.Add(li);
                    cont++;
                }
                return list;
            }

            public List<ListaDado> GetGerarSpeedByPeriodo(DateTime dataI, DateTime dataF, int idEmpresa)
            {
                // Returns the generated string in Descricao of a single ListaDado and passes an
                // empty string where the AguaLuz variant passes the caller's value.
                string retorno = SpeedLib.GerarSpeedFiscal(dataI, dataF, idEmpresa, "", false, base.ObjectContext);
                List<ListaDado> list = new List<ListaDado>();
                ListaDado lis = new ListaDado();
                lis.Descricao = retorno;
                list.Add(lis);
                
                return list;
            }

            public List<ListaDado> GetGerarSpeedByPeriodoAguaLuz(DateTime dataI, DateTime dataF, int idEmpresa, string aguaLuz)
            {
                string retorno = SpeedLib.GerarSpeedFiscal(dataI, dataF, idEmpresa, aguaLuz, false, base.ObjectContext);
                List<ListaDado> list = new List<ListaDado>();
                ListaDado lis = new ListaDado();
                lis.Descricao = retorno;
                list.Add(lis);

                return list;
            }

            /// <summary>
            /// Returns the largest numeric Composicao code plus one. Codes that do not parse leave
            /// r at 0, so the codes "7", "12" and "A3" give 13, and an empty table gives 1. Every
            /// row is read to find this maximum.
            /// </summary>
            public List<ListaDado> GetProximaComposicao()
            {
                ObjectSet<Composicao> qT = base.ObjectContext.Composicao;
                int result = 0;
                foreach (var item in qT)
                {
                    int r = 0;
                    int.TryParse(item.codigo, out r);
                    if (r > result)
                    {
                        result = r;
                    }
                }
                ListaDado l = new ListaDado();
                result++;
                l.Id = result;
                List<ListaDado> list = new List<ListaDado>();
                list.Add(l);
                return list;
            }

            public List<Produtos> GetProdutosComposicao()
            {
                // Keeps products with at least one ComposicaoProdutos2 entry and
                // idSituacoesProduto equal to 1, sorted by description.
                IOrderedQueryable<Produtos> q = base.ObjectContext.Produtos.Include("ProdutosBase").Include("ComposicaoProdutos2").Where(it => it.ComposicaoProdutos2.Any() && it.idSituacoesProduto == 1).OrderBy(it=>it.ProdutosBase.descricao);
                return q.ToList();
            }

            /// Para que a listagem seja ordenada por código do item de 1 a n
            public List<ListaDado> GetProdutosBalancaGeraArq()
            {
                // This query order by idProdutos only sets the running Id. The list is re-sorted
                // by numeric code before it is returned.
                IOrderedQueryable<Produtos> q = base.ObjectContext.Produtos.Include("ProdutosBase").Where(it => it.usaBalanca && it.idSituacoesProduto == 1).OrderBy(it => it.idProdutos);
                List<ListaDado> ld = new List<ListaDado>();
                int cont = 1;
                foreach (var item in q)
                {
                    // The code is padded to six digits, so "123" becomes "000123". Longer codes
                    // are not cut.
                    ListaDado li = new ListaDado() { Id = cont, Descricao = item.ProdutosBase.codigo.PadLeft(6, '0'), Descricao2 = item.ProdutosBase.descricao };
                    try
                    {

                        // A code that does not convert to an integer raises an exception that is
                        // caught, so Id3 keeps its prior value and the row still goes out.
                        li.Id3 = Convert.ToInt32(item.ProdutosBase.codigo);
                    }
                    catch { }
                    // tem q verificar o tam da descricao, pois so tem espaco p 24
                    if (li.Descricao2.Length > 24)
                    {
                        // Splits the description into two 24-character parts and drops anything
                        // past 48 characters. A 60-character text gives characters 0–23 and 24–47,
                        // and a 30-character text gives 0–23 and 24–29.
                        li.Descricao2 = li.Descricao2.Substring(0, 24);
                        if (item.ProdutosBase.descricao.Length > 48)
                        {
                            li.listaDescricao = item.ProdutosBase.descricao.Substring(24, 24);
                        }
                        else
                        {
                            li.listaDescricao = item.ProdutosBase.descricao.Substring(24);
                        }
                    }
                    // The price is formatted with two decimals and its separator is removed before
                    // padding to six digits, so 12.5 becomes "1250" and then "001250".
                    li.Descricao3 = item.valorVenda.ToString("f2").Replace(".", "").Replace(",", "").PadLeft(6, '0');
                    // The freight days are padded to three digits, so 5 becomes "005".
                    li.IdInfo = item.diasFrete.ToString().PadLeft(3, '0');
                    li.Id2 = 0; // 1 = ignora promocao
                    ld.Add(li);
                    cont++;
                }
                // Sorts by Id3 so that the list runs by item code, as the method comment asks.
                return ld.OrderBy(it => it.Id3).ToList();
            }

            public List<ListaDado> GetConcluirCupons(int id, string idsCupons, string idsFideliza)
            {
                // Forwards the coupon and loyalty id strings unchanged.
                return CuponsAjuLib.ConcluirCupons(id, idsCupons, idsFideliza, base.ObjectContext);
            }


            public List<ListaDado> GetConcluirCuponsValor(int id, string idsCupons, string idsFideliza, decimal descontoUsado)
            {
                // Same as GetConcluirCupons, with the discount used added to the arguments.
                return CuponsAjuLib.ConcluirCuponsValor(id, idsCupons, idsFideliza, descontoUsado, base.ObjectContext);
            }


            public List<ListaDado> GetProdEstoqueInsta2(DateTime dataI, DateTime dataF, int idForn, int idProd, bool comEstoque)
            {
                Util.CrescerTempoQuery(base.ObjectContext);
                DateTime dtc = UtilDatas.GetDataInicio(dataI);
                DateTime dtcf = UtilDatas.GetDataFim(dataF);
                // Only changes dated inside the period decide which products appear. A supplier or
                // product filter applies only when its id is above zero.
                IQueryable<ProdutosHistMudanca> qT = base.ObjectContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.dataMudanca >= dtc && it.dataMudanca <= dtcf);
                if (idForn > 0)
                {
                    qT = qT.Where(it => it.Produtos.ProdutosBase.idFornecedores == idForn);
                }
                if (idProd > 0)
                {
                    qT = qT.Where(it => it.idProdutos == idProd);
                }
                // Each distinct product id leads to two more queries, one for its stock and one
                // for its cost.
                List<int?> itens = qT.Select(it => it.idProdutos).Distinct().ToList();
                List<ListaDado> lT = new List<ListaDado>();
                // fazer o group by q n foi possivel fazer no linq
                int cont = 0;
                foreach (int? itemId in itens)
                {
                    // vamos fazer um select de cada um
                    ListaDado ret = new ListaDado();
                    // Numbering here starts at 0, unlike the other lists.
                    ret.Id = cont;
                    // Newest first. The loop below reads only the first row and then breaks.
                    var qtItens = qT.Where(it => it.idProdutos == itemId && it.estoqueQuant != null).OrderByDescending(it => it.dataMudanca);
                    // pega o dado da ultima alteracao
                    foreach (ProdutosHistMudanca it in qtItens)
                    {
                        ret.IdInfo = it.Produtos.ProdutosBase.codigo;
                        ret.Descricao = it.Produtos.ProdutosBase.descricao;
                        ret.Id2 = it.idProdutos ?? 0;
                        ret.Valor = it.estoque ?? 0;
                        // A change with no date shows the current time instead.
                        ret.Descricao2 = (it.dataMudanca ?? DateTime.Now).ToString("dd/MM/yyyy HH:mm");
                        if (it.Produtos.dataUltVenda != null)
                        {
                            ret.IdInfo2 = it.Produtos.dataUltVenda.Value.ToString("dd/MM/yyyy HH:mm");
                        }
                        if (it.Produtos.dataUltCompra != null)
                        {
                            ret.listaDescricao = it.Produtos.dataUltCompra.Value.ToString("dd/MM/yyyy HH:mm");
                        }
                        break;
                    }

                    // agr consulta de custo (antao esse campo n existia e n da p desabilitar codigo
                    var qCusto = base.ObjectContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.dataMudanca <= dtcf && it.idProdutos == itemId && it.custo != null).OrderByDescending(it => it.dataMudanca);
                    // pega o dado da ultima alteracao
                    foreach (ProdutosHistMudanca it in qCusto)
                    {
                        // This cost lookup ignores dataI and reaches back to any change up to
                        // dtcf. A product whose last cost change predates the period therefore
                        // still gets a cost. When the lookup finds a row, it overwrites the code,
                        // description and Id2 set above.
                        ret.IdInfo = it.Produtos.ProdutosBase.codigo;
                        ret.Descricao = it.Produtos.ProdutosBase.descricao;
                        ret.Id2 = it.idProdutos ?? 0;
                        ret.ValorTotal = it.custo ?? 0;
                        ret.TotalCaixa = it.valorVenda ?? 0;
                        ret.Descricao3 = (it.dataMudanca ?? DateTime.Now).ToString("dd/MM/yyyy HH:mm");
                        break;
                    }

                    lT.Add(ret);
                    cont++;
                }
                List<ListaDado> retL;
                // With comEstoque set, products whose latest stock is zero or less are dropped.
                // Both branches sort by description and then by stock, highest first.
                if (comEstoque)
                {
                    retL = lT.Where(it => it.Valor > 0).OrderBy(it => it.Descricao).ThenByDescending(it => it.Valor).ToList();
                }
                else
                {
                    retL = lT.OrderBy(it => it.Descricao).ThenByDescending(it => it.Valor).ToList();
                }
                return retL;
            }

            /// <summary>
            /// The body is empty, so inserting a CupomIntegra leaves the context unchanged. The
            /// same holds for the update and delete methods below.
            /// </summary>
            public void InsertCupomIntegra(CupomIntegra entidade)
            {
            }

            public void UpdateCupomIntegra(CupomIntegra entidade)
            {
            }

            public void DeleteCupomIntegra(CupomIntegra entidade)
            {
            }
        }


}
