/*
 * Builds report rows of sales totals from closed fiscal receipt items, one row per product or per
 * department, and appends them to a list supplied by the caller. Each method keeps items whose
 * receipt is Fechado or FechadoConvenio and whose own status is Fechado, optionally limits them to
 * one idECF, and keeps receipts issued within an inclusive date range. Two methods measure by
 * quantity and two by net value, and two of them only count products flagged naoComprar. Row Ids
 * continue from the idDado passed in, and each method returns the next free Id so the caller can
 * chain calls onto the same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Web.Security;
using System.Web.ApplicationServices;
using SiLibUtil;
using System.Net.Mail;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO.Compression;


namespace SiLib
{
    public partial class RelatoriosLib 
    {
        /// <summary>
        /// Lists one row per distinct product sold. Valor and Descricao2 hold the product's total
        /// quantity, and Descricao has its net value added in parentheses. ValorTotal on every row
        /// is the quantity summed over all products in the filtered set, so each row can be set
        /// against the whole.
        /// </summary>
        private static int ProdutosByQuant(DraleRio.Models.DadosEntities ObjectContext, List<DraleRio.MyModels.ListaDado> listaListaDado, DateTime dInicio,  DateTime dFim, int idDado, int idEmpresa)
        {
            // The receipt header (Fechado or FechadoConvenio) and the item itself (Fechado) must
            // both be closed, so items in any other state are left out of every total.
            IQueryable<DraleRio.Models.ItensCupomFiscal> listCI = ObjectContext.ItensCupomFiscal.Where(it => (it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Situacoes.Fechado || it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Situacoes.FechadoConvenio) && it.idSituacoesItens == (int)DraleRio.Situacoes.Fechado);

            // An idEmpresa of zero or less means all ECFs; a positive value is compared with the
            // receipt's idECF.
            if (idEmpresa > 0)
                listCI = listCI.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);

            // Both bounds are inclusive and compare the full emission timestamp. These Where calls
            // only compose the query, which first runs at Any, Sum or the loop below.
            listCI = listCI.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);
            listCI = listCI.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);

            decimal totalVA = 0;
            // The Sum is only issued when rows exist, because an Entity Framework sum over an
            // empty set returns a database NULL that cannot be read into a decimal. With no rows,
            // totalVA stays 0.
            if (listCI.Any())
                totalVA = listCI.Sum(it => it.quantidade);

            // Distinct product ids drive the loop, and each iteration runs its own lookup and sum
            // queries against listCI.
            IQueryable<int> listA = listCI.Select(it => it.idProdutos).Distinct();

            foreach (var item in listA)
            {
                // Ids continue from the caller's counter: starting at 10 with three products gives
                // Ids 10, 11 and 12, and the method returns 13.
                DraleRio.MyModels.ListaDado novoDado = new DraleRio.MyModels.ListaDado { Id = idDado++ };
                novoDado.ValorTotal = totalVA;
                // Loads the product together with its base record to build "codigo - descricao".
                // When no product matches, the row shows the raw id instead.
                var produtoVA = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item);
                if (produtoVA != null)
                    novoDado.Descricao = produtoVA.ProdutosBase.codigo + " - " + produtoVA.ProdutosBase.descricao;
                else
                    novoDado.Descricao = "Produto de id " + item;

                // Descricao2 starts as "0" and is replaced below by the product's summed quantity.
                novoDado.Descricao2 = "0";

                if (listCI.Where(it => it.idProdutos == item).Any())
                {   
                    // Net value uses the current culture's currency format (c2) and quantity uses
                    // three decimals (f3), so quantities 2.5 and 1.25 show as 3.750 in a culture
                    // that uses a dot separator.
                    novoDado.Descricao = novoDado.Descricao + " (" + listCI.Where(it => it.idProdutos == item).Sum(it => it.valorTotalLiquido).ToString("c2") + ")";
                    novoDado.Descricao2 = listCI.Where(it => it.idProdutos == item).Sum(it => it.quantidade).ToString("f3");
                    novoDado.Valor = listCI.Where(it => it.idProdutos == item).Sum(it => it.quantidade);
                }

                listaListaDado.Add(novoDado);
            }

            // Returns the next unused Id for the following report section.
            return idDado;
        }

        /// <summary>
        /// Builds rows the same way as ProdutosByQuant, but only for products flagged naoComprar
        /// and measured by net value. Valor, Descricao2 and ValorTotal hold net value, and the
        /// quantity goes in parentheses in Descricao.
        /// </summary>
        private static int ProdutosByQuantVendidaNaoComprar(DraleRio.Models.DadosEntities ObjectContext, List<DraleRio.MyModels.ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            // The naoComprar test is part of the base query, so the total and every per-product
            // sum cover only those products.
            IQueryable<DraleRio.Models.ItensCupomFiscal> listCI = ObjectContext.ItensCupomFiscal.Include("Produtos").Where(
                it => (it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Situacoes.Fechado || it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Situacoes.FechadoConvenio) && 
                it.idSituacoesItens == (int)DraleRio.Situacoes.Fechado &&
                it.Produtos.naoComprar
            );

            if (idEmpresa > 0)
                listCI = listCI.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);

            listCI = listCI.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);
            listCI = listCI.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);

            decimal totalVA = 0;
            // totalVA is the net value of all naoComprar items, the same measure that Valor holds
            // on each row.
            if (listCI.Any())
                totalVA = listCI.Sum(it => it.valorTotalLiquido);

            IQueryable<int> listA = listCI.Select(it => it.idProdutos).Distinct();

            foreach (var item in listA)
            {
                DraleRio.MyModels.ListaDado novoDado = new DraleRio.MyModels.ListaDado { Id = idDado++ };
                novoDado.ValorTotal = totalVA;
                var produtoVA = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item);
                if (produtoVA != null)
                    novoDado.Descricao = produtoVA.ProdutosBase.codigo + " - " + produtoVA.ProdutosBase.descricao;
                else
                    novoDado.Descricao = "Produto de id " + item;

                novoDado.Descricao2 = "0";

                if (listCI.Where(it => it.idProdutos == item).Any())
                {
                    // Quantity goes in parentheses and net value is the displayed and numeric
                    // figure, the reverse of the ProdutosByQuant layout.
                    novoDado.Descricao = novoDado.Descricao + " (" + listCI.Where(it => it.idProdutos == item).Sum(it => it.quantidade).ToString("f3") + ")";
                    novoDado.Descricao2 = listCI.Where(it => it.idProdutos == item).Sum(it => it.valorTotalLiquido).ToString("c2");
                    novoDado.Valor = listCI.Where(it => it.idProdutos == item).Sum(it => it.valorTotalLiquido);
                }

                listaListaDado.Add(novoDado);
            }

            return idDado;
        }

        /// <summary>
        /// Counts naoComprar products by quantity, using the same filter as
        /// ProdutosByQuantVendidaNaoComprar and the same row layout as ProdutosByQuant. ValorTotal
        /// is the total quantity of all naoComprar items.
        /// </summary>
        private static int ProdutosByQuantNaoComprar(DraleRio.Models.DadosEntities ObjectContext, List<DraleRio.MyModels.ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            IQueryable<DraleRio.Models.ItensCupomFiscal> listCI = ObjectContext.ItensCupomFiscal.Include("Produtos").Where(
                it => (it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Situacoes.Fechado || it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Situacoes.FechadoConvenio) &&
                it.idSituacoesItens == (int)DraleRio.Situacoes.Fechado &&
                it.Produtos.naoComprar
            );

            if (idEmpresa > 0)
                listCI = listCI.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);

            listCI = listCI.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);
            listCI = listCI.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);

            decimal totalVA = 0;
            if (listCI.Any())
                totalVA = listCI.Sum(it => it.quantidade);

            IQueryable<int> listA = listCI.Select(it => it.idProdutos).Distinct();

            foreach (var item in listA)
            {
                DraleRio.MyModels.ListaDado novoDado = new DraleRio.MyModels.ListaDado { Id = idDado++ };
                novoDado.ValorTotal = totalVA;
                var produtoVA = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item);
                if (produtoVA != null)
                    novoDado.Descricao = produtoVA.ProdutosBase.codigo + " - " + produtoVA.ProdutosBase.descricao;
                else
                    novoDado.Descricao = "Produto de id " + item;

                novoDado.Descricao2 = "0";

                if (listCI.Where(it => it.idProdutos == item).Any())
                {
                    novoDado.Descricao = novoDado.Descricao + " (" + listCI.Where(it => it.idProdutos == item).Sum(it => it.valorTotalLiquido).ToString("c2") + ")";
                    novoDado.Descricao2 = listCI.Where(it => it.idProdutos == item).Sum(it => it.quantidade).ToString("f3");
                    novoDado.Valor = listCI.Where(it => it.idProdutos == item).Sum(it => it.quantidade);
                }

                listaListaDado.Add(novoDado);
            }

            return idDado;
        }

        /// <summary>
        /// Groups net value by the product's department rather than by product. One extra row
        /// covers items whose product has no department, so the rows together cover every filtered
        /// item.
        /// </summary>
        private static int ProdutosQuantByDepartamento(DraleRio.Models.DadosEntities ObjectContext, List<DraleRio.MyModels.ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            IQueryable<DraleRio.Models.ItensCupomFiscal> listCI = ObjectContext.ItensCupomFiscal.Include("Produtos").Where(it => (it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Situacoes.Fechado || it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Situacoes.FechadoConvenio) && it.idSituacoesItens == (int)DraleRio.Situacoes.Fechado);

            if (idEmpresa > 0)
                listCI = listCI.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);

            listCI = listCI.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);
            listCI = listCI.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);

            decimal totalVA = 0;
            // ValorTotal is the net value of all items, including those without a department, so
            // it equals the sum of Valor over all rows.
            if (listCI.Any())
                totalVA = listCI.Sum(it => it.valorTotalLiquido);

            // Null departments are filtered out before .Value is read, so only real ids reach the
            // loop. Those items are counted in the SEM DEPARTAMENTO row instead.
            IQueryable<int> listA = listCI.Where(it => it.Produtos.idDepartamentos != null).Select(it => it.Produtos.idDepartamentos.Value).Distinct();

            foreach (var item in listA)
            {
                DraleRio.MyModels.ListaDado novoDado = new DraleRio.MyModels.ListaDado { Id = idDado++ };
                novoDado.ValorTotal = totalVA;
                // A department id with no matching Departamentos record is shown as DEPARTAMENTO
                // followed by the id.
                var produtoDep = ObjectContext.Departamentos.FirstOrDefault(it => it.idDepartamentos == item);
                if (produtoDep != null)
                    novoDado.Descricao = produtoDep.descricao;
                else
                    novoDado.Descricao = "DEPARTAMENTO " + item;

                novoDado.Descricao2 = "0";

                // Sums run over every product in the department: two products in department 4 with
                // net values 30 and 20 give Valor 50.
                if (listCI.Where(it => it.Produtos.idDepartamentos == item).Any())
                {
                    novoDado.Descricao = novoDado.Descricao + " (" + listCI.Where(it => it.Produtos.idDepartamentos == item).Sum(it => it.quantidade).ToString("f3") + ")";
                    novoDado.Descricao2 = listCI.Where(it => it.Produtos.idDepartamentos == item).Sum(it => it.valorTotalLiquido).ToString("c2");
                    novoDado.Valor = listCI.Where(it => it.Produtos.idDepartamentos == item).Sum(it => it.valorTotalLiquido);
                }

                listaListaDado.Add(novoDado);
            }

            // The extra row is only added when at least one item's product lacks a department, so
            // no empty SEM DEPARTAMENTO row appears.
            if (listCI.Any(it => it.Produtos.idDepartamentos == null))
            {
                DraleRio.MyModels.ListaDado novoDado = new DraleRio.MyModels.ListaDado { Id = idDado++ };
                novoDado.ValorTotal = totalVA;
                novoDado.Descricao = "SEM DEPARTAMENTO";

                novoDado.Descricao2 = "0";

                if (listCI.Where(it => it.Produtos.idDepartamentos == null).Any())
                {
                    novoDado.Descricao = novoDado.Descricao + " (" + listCI.Where(it => it.Produtos.idDepartamentos == null).Sum(it => it.quantidade).ToString("f3") + ")";
                    novoDado.Descricao2 = listCI.Where(it => it.Produtos.idDepartamentos == null).Sum(it => it.valorTotalLiquido).ToString("c2");
                    novoDado.Valor = listCI.Where(it => it.Produtos.idDepartamentos == null).Sum(it => it.valorTotalLiquido);
                }

                listaListaDado.Add(novoDado);
            }

            // Returns the Id after the last row, counting the SEM DEPARTAMENTO row when it was
            // added.
            return idDado;
        }
    }
}
