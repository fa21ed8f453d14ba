/*
 * Builds a query of EntradaSaida records, newest first, filtered by opening date range, free text,
 * entity, item supplier and direction. It also looks records up by id or idu. A text search first
 * looks for an exact serial or EANSistema match in item serials. Without one, it falls back to
 * partial matches on item and record fields. Some filters run extra queries on the same context
 * before the main query is returned unexecuted.
 */
using DraleRio.Models;
using System;
using System.Linq;

namespace SiLib
{
    public class EntradaSaidaLib
    {
        public static IQueryable<EntradaSaida> GetEntradaSaidaByBusca(DateTime DataI, DateTime DataF, string valor, int idPessoa, int tipo, int idFornProd, DadosEntities ObjectContext)
        {
            IQueryable<EntradaSaida> query = ObjectContext.EntradaSaida.Include("Pessoa").Include("Pessoa1").Include("Pessoa2").Include("ItensEntradaSaida").Include("SituacoesItens");

            // DataI is cut to midnight and DataF becomes 23:59:59 of its own day, so a DataF at
            // 14:30 still includes that whole day.
            if (true) { DataI = DataI.Date; query = query.Where(it => it.dataAbertura >= DataI); }
            if (true) { DataF = DataF.Date.AddDays(1).AddSeconds(-1); query = query.Where(it => it.dataAbertura <= DataF); }

            int valorInt = 0;
            
            // When valor is not an integer (e.g. "abc"), valorInt stays 0 and the id comparisons
            // below use 0.
            int.TryParse(valor, out valorInt);
                       

            if (!string.IsNullOrEmpty(valor))
            {
                // An exact serial or EANSistema match takes precedence, and the text fields are
                // then not searched.
                if (ObjectContext.ItensEntradaSaidaSeriais.Include("ProdutosSeriais").Include("itensEntradaSaida").Include("itensEntradaSaida.EntradaSaida").Any(it => it.ProdutosSeriais.serial == valor || it.ProdutosSeriais.EANSistema == valor))
                {
                    // This remains a query, so it is embedded into the main query as a subquery.
                    IQueryable<int> listaIdsPre = ObjectContext.ItensEntradaSaidaSeriais.Include("ProdutosSeriais").Include("itensEntradaSaida").Include("itensEntradaSaida.EntradaSaida").Where(it => it.ProdutosSeriais.serial == valor || it.ProdutosSeriais.EANSistema == valor).Select(it => it.itensEntradaSaida.EntradaSaida.idEntradaSaida).Distinct();
                    if (listaIdsPre.Any())
                    {
                        query = query.Where(it => listaIdsPre.Contains(it.idEntradaSaida));
                    }
                }
                else
                {
                    // If building this filter throws, the exception is ignored and the query keeps
                    // only the other filters.
                    try
                    {
                        // ToList runs this query now, and the ids go into the main query as a
                        // list.
                        var listaIdsDev = ObjectContext.itensEntradaSaida.Where(it => it.codigoProduto.Contains(valor) || it.descricaoProduto.Contains(valor) || it.idProdutos == valorInt).Select(it => it.idEntradaSaida).Distinct().ToList();
                        if (listaIdsDev != null && listaIdsDev.Any())
                        {
                            query = query.Where(it => it.idEntradaSaida == valorInt || it.observacao.Contains(valor)  || it.Pessoa.nome.Contains(valor) || it.Pessoa1.nome.Contains(valor) || it.Pessoa2.nome.Contains(valor) || (listaIdsDev.Contains(it.idEntradaSaida)));
                        }
                        else
                        {
                            query = query.Where(it => it.idEntradaSaida == valorInt || it.observacao.Contains(valor) || it.Pessoa.nome.Contains(valor) || it.Pessoa1.nome.Contains(valor) || it.Pessoa2.nome.Contains(valor));
                        }
                    }
                    catch { }
                }

            }
            // The entity filter compares idEntidade, not the Pessoa1 or Pessoa2 links.
            if (idPessoa > 0) { query = query.Where(it => it.idEntidade == idPessoa); }
            // If no item belongs to that supplier, the filter still applies and no records are
            // returned.
            if (idFornProd > 0) { var listaIdsFornProd = ObjectContext.itensEntradaSaida.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.Produtos.ProdutosBase.idFornecedores == idFornProd).Select(it => it.idEntradaSaida).Distinct().ToList(); if (listaIdsFornProd != null) { query = query.Where(it => listaIdsFornProd.Contains(it.idEntradaSaida)); } }
            // tipo 1 keeps entries (entrada true), 2 keeps exits, and any other value applies no
            // direction filter.
            if (tipo == 1) { query = query.Where(it => it.entrada == true); }
            else if (tipo == 2) { query = query.Where(it => it.entrada == false); }
            return query.OrderByDescending(it => it.dataAbertura);
        }

        /// <summary>
        /// Unlike the search, these lookups do not include the Pessoa navigation properties.
        /// </summary>
        public static IQueryable<EntradaSaida> GetEntradaSaidaById(int id, DadosEntities ObjectContext)
        {
            return ObjectContext.EntradaSaida.Include("ItensEntradaSaida").Include("SituacoesItens").Where(it => it.idEntradaSaida == id);
        }

        public static IQueryable<EntradaSaida> GetEntradaSaidaByIDU(string idu, DadosEntities ObjectContext)
        {
            return ObjectContext.EntradaSaida.Include("ItensEntradaSaida").Include("SituacoesItens").Where(it => it.idu == idu);
        }
    }
}
