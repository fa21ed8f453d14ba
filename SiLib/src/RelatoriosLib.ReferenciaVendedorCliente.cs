/*
 * Builds rows for sales reports from fiscal receipts (CupomFiscalVenda) and their items, grouped
 * by pre-sale reference name, seller, product or document number. Each method narrows its base
 * query the same way: status 1 or 200, the given idECF when idEmpresa is positive, and
 * dataInicioEmissao inside the inclusive dInicio–dFim range. It then takes the grand total, walks
 * the distinct group keys and appends one ListaDado per group to the shared listaListaDado. Row
 * Ids come from idDado, which each method increments per key and returns, so a caller can pass the
 * result into the next method to keep Ids running.
 */
using DraleRio.MyModels;
using DraleRio.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Data.Objects;
using System.Data.Metadata.Edm;
using System.Data.Common;
using System.Data;

namespace SiLib
{
    public partial class RelatoriosLib
    {
        /// <summary>
        /// Returns the next unused Id. Example: with idDado 5 and distinct keys coming back as "A",
        /// null and "", "A" gets Id 5 and the unnamed row Id 6. The "" key still takes Id 7 though
        /// no row is added, so 8 is returned.
        /// </summary>
        private static int TotalVendaPorReferencia(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            // Every later filter and aggregate builds on this query, so each Any, Count and Sum
            // below is its own database round trip.
            var queryTeste = ObjectContext.CupomFiscalVenda.Where(it => it.idSituacoesItens == 1 || it.idSituacoesItens == 200);

            if (idEmpresa > 0)
            {
                queryTeste = queryTeste.Where(it => it.idECF == idEmpresa);
            }

            queryTeste = queryTeste.Where(it => it.dataInicioEmissao >= dInicio);
            queryTeste = queryTeste.Where(it => it.dataInicioEmissao <= dFim);

            decimal somaTotal = 0;

            // Any() guards the Sum. Over an empty set SQL SUM yields NULL, which LINQ to Entities
            // cannot place in a non-nullable decimal, so somaTotal stays 0 when nothing matches.
            if (queryTeste.Any())
                somaTotal = queryTeste.Sum(it => it.valorTotalLiquido);

            var distintos = queryTeste.Select(it => it.nomeReferenciaPreVenda).Distinct();

            // Null and empty names come back as two distinct keys. This flag merges them so
            // unnamed sales are listed once.
            bool semNomeReferencia = false;
            foreach (var item in distintos)
            {
                ListaDado relatorio = new ListaDado { Id = idDado };
                // The Id is taken before it is known whether a row is added, so a skipped second
                // unnamed key leaves a gap in the Ids.
                idDado++;
                // Every row carries the whole-period total beside its own Valor.
                relatorio.ValorTotal = somaTotal;
                relatorio.Descricao = item;
                // Stays "0", and Valor keeps its default, when no receipt matches the key.
                relatorio.Descricao2 = "0";

                if (string.IsNullOrEmpty(item))
                {
                    if (!semNomeReferencia)
                    {
                        semNomeReferencia = true;
                        // This one row covers both null and "". Example: one receipt with null
                        // (5.00) and one with "" (7.00) give "(giro 2)" and Valor 12.00. Descricao
                        // is null or empty here, so its text is just " (giro 2)".
                        if (queryTeste.Where(it => it.nomeReferenciaPreVenda == null || it.nomeReferenciaPreVenda == "").Any())
                        {
                            relatorio.Descricao += " (giro " + queryTeste.Where(it => it.nomeReferenciaPreVenda == null || it.nomeReferenciaPreVenda == "").Count().ToString() + ")";
                            relatorio.Valor = queryTeste.Where(it => it.nomeReferenciaPreVenda == null || it.nomeReferenciaPreVenda == "").Sum(it => it.valorTotalLiquido);
                            relatorio.Descricao2 = queryTeste.Where(it => it.nomeReferenciaPreVenda == null || it.nomeReferenciaPreVenda == "").Sum(it => it.valorTotalLiquido).ToString("c2");
                        }
                        listaListaDado.Add(relatorio);
                    }
                }
                else
                {
                    // Giro is the number of receipts with this reference. Descricao2 repeats the
                    // summed value, formatted as currency in the current culture.
                    if (queryTeste.Where(it => it.nomeReferenciaPreVenda == item).Any())
                    {
                        relatorio.Descricao += " (giro " + queryTeste.Where(it => it.nomeReferenciaPreVenda == item).Count().ToString() + ")";
                        relatorio.Valor = queryTeste.Where(it => it.nomeReferenciaPreVenda == item).Sum(it => it.valorTotalLiquido);
                        relatorio.Descricao2 = queryTeste.Where(it => it.nomeReferenciaPreVenda == item).Sum(it => it.valorTotalLiquido).ToString("c2");
                    }
                    listaListaDado.Add(relatorio);
                }
            }

            return idDado;
        }

        /// <summary>
        /// Same layout as TotalVendaPorReferencia, but it groups by idVendedor and sums acrescimo
        /// instead of valorTotalLiquido. It returns the next unused Id.
        /// </summary>
        private static int AcrescimosPorVendedor(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            IQueryable<CupomFiscalVenda> queryTeste = ObjectContext.CupomFiscalVenda.Where(it => it.idSituacoesItens == 1 || it.idSituacoesItens == 200 && it.acrescimo > 0);

            if (idEmpresa > 0)
            {
                queryTeste = queryTeste.Where(it => it.idECF == idEmpresa);
            }

            queryTeste = queryTeste.Where(it => it.dataInicioEmissao >= dInicio);
            queryTeste = queryTeste.Where(it => it.dataInicioEmissao <= dFim);

            decimal somaTotal = 0;

            if (queryTeste.Any())
                somaTotal = queryTeste.Sum(it => it.acrescimo);


            // Null and 0 both mean no seller. This flag merges them into one "SEM VENDEDOR" row.
            bool semVendedor = false;
            var lstDistintos = queryTeste.Select(it => it.idVendedor).Distinct();
            foreach (int? item in lstDistintos)
            {
                string descricao = "";

                if (item == null || item == 0)
                {
                    descricao = "SEM VENDEDOR";
                }
                else
                {
                    // One Pessoa lookup per seller. If none is found, the label falls back to the
                    // bare id, e.g. "42" instead of "42 - name".
                    var pessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == item.Value);
                    descricao = pessoa != null ? pessoa.idPessoa.ToString() + " - " + pessoa.nome : item.Value.ToString();
                }

                ListaDado relatorio = new ListaDado { Id = idDado };
                idDado++;
                relatorio.ValorTotal = somaTotal;

                relatorio.Descricao = descricao;
                relatorio.Descricao2 = "0";

                // Only the first of the null/0 keys adds a row, and its Valor sums acrescimo for
                // both.
                if (item == null || item == 0)
                {
                    if (!semVendedor)
                    {
                        semVendedor = true;

                        if (queryTeste.Where(it => it.idVendedor == null || it.idVendedor == 0).Any())
                        {
                            relatorio.Valor = queryTeste.Where(it => it.idVendedor == null || it.idVendedor == 0).Sum(it => it.acrescimo);
                            relatorio.Descricao2 = queryTeste.Where(it => it.idVendedor == null || it.idVendedor == 0).Sum(it => it.acrescimo).ToString("c2");

                        }
                        listaListaDado.Add(relatorio);
                    }
                }
                else
                {
                    if (queryTeste.Where(it => it.idVendedor == item).Any())
                    {
                        relatorio.Valor = queryTeste.Where(it => it.idVendedor == item).Sum(it => it.acrescimo);

                        relatorio.Descricao2 = queryTeste.Where(it => it.idVendedor == item).Sum(it => it.acrescimo).ToString("c2");
                    }
                    listaListaDado.Add(relatorio);
                }
            }

            return idDado;
        }

        /// <summary>
        /// Works on receipt items, not receipts. An item counts only when its own status is 1 and
        /// its receipt's status is 1 or 200, and the company and date filters go through the parent
        /// receipt.
        /// </summary>
        private static int MediaProdutosByCliente(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            var queryTeste = ObjectContext.ItensCupomFiscal.Where(it => (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200) && it.idSituacoesItens == 1);

            if (idEmpresa > 0)
            {
                queryTeste = queryTeste.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);
            }

            queryTeste = queryTeste.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);
            queryTeste = queryTeste.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);


            decimal somaTotal = 0;

            // Same empty-set guard as above; somaTotal is the value of all matching item lines.
            if (queryTeste.Any())
                somaTotal = queryTeste.Sum(it => it.valorTotalLiquido);


            // There is one row per product, each needing its own Produtos lookup that also loads
            // ProdutosBase.
            var lstDistintos = queryTeste.Select(it => it.idProdutos).Distinct();
            foreach (int item in lstDistintos)
            {
                ListaDado relatorio = new ListaDado { Id = idDado };
                idDado++;
                relatorio.ValorTotal = somaTotal;

                var produto = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item);
                if (produto != null)
                {
                    relatorio.Descricao = produto.ProdutosBase.descricao + " - " + produto.ProdutosBase.codigo;
                }
                else
                {
                    // Fallback label for a product id with no Produtos row.
                    relatorio.Descricao = "Produto de id " + item.ToString();
                }



                relatorio.Descricao2 = "0";

                // Unlike the other methods, the currency sum goes into Descricao and Descricao2
                // holds the number of item lines. Example: 3 lines totalling 45.00 give Descricao
                // "desc - code (45.00 in currency format)", Descricao2 "3" and Valor 45.00.
                if (queryTeste.Where(it => it.idProdutos == item).Any())
                {

                    relatorio.Descricao += " (" + queryTeste.Where(it => it.idProdutos == item).Sum(it => it.valorTotalLiquido).ToString("c2") + ")";

                    relatorio.Descricao2 = queryTeste.Where(it => it.idProdutos == item).Count().ToString("f0");

                    relatorio.Valor = queryTeste.Where(it => it.idProdutos == item).Sum(it => it.valorTotalLiquido);
                }
                listaListaDado.Add(relatorio);
            }

            return idDado;
        }

        /// <summary>
        /// Groups receipts by documento. Each row shows the number with the receipt count in
        /// brackets in Descricao, the currency-formatted sum in Descricao2 and the raw sum in
        /// Valor. It returns the next unused Id.
        /// </summary>
        private static int VendasPorDocumentoCliente(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            var queryTeste = ObjectContext.CupomFiscalVenda.Where(it => it.idSituacoesItens == 1 || it.idSituacoesItens == 200);

            if (idEmpresa > 0)
            {
                queryTeste = queryTeste.Where(it => it.idECF == idEmpresa);
            }

            queryTeste = queryTeste.Where(it => it.dataInicioEmissao >= dInicio);
            queryTeste = queryTeste.Where(it => it.dataInicioEmissao <= dFim);

            decimal somaTotal = 0;

            if (queryTeste.Any())
                somaTotal = queryTeste.Sum(it => it.valorTotalLiquido);

            var lstDistintos = queryTeste.Select(it => it.documento).Distinct();
            foreach (long? item in lstDistintos)
            {
                ListaDado relatorio = new ListaDado { Id = idDado };
                idDado++;
                relatorio.ValorTotal = somaTotal;

                // A null document gets an empty label rather than "0". It also has no merging
                // flag, so it yields at most one row from Distinct.
                if (item == null)
                {
                    relatorio.Descricao = "";
                }
                else
                {
                    relatorio.Descricao = (item ?? 0).ToString();
                }

                relatorio.Descricao2 = "0";

                // Each of these filters repeats the same per-document query against the database:
                // once for existence, once for the count and twice for the sum.
                if (queryTeste.Where(it => it.documento == item).Any())
                {
                    relatorio.Descricao += " (" + queryTeste.Where(it => it.documento == item).Count().ToString("f0") + ")";
                    relatorio.Descricao2 = queryTeste.Where(it => it.documento == item).Sum(it => it.valorTotalLiquido).ToString("c2");

                    relatorio.Valor = queryTeste.Where(it => it.documento == item).Sum(it => it.valorTotalLiquido);
                }
                listaListaDado.Add(relatorio);
            }

            return idDado;
        }
    }
}
