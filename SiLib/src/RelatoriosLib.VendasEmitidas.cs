/*
 * Builds report rows for sales and payment summaries, and supplies filtered query sources for
 * electronic invoice (NF-e) items. Each sales method starts from fiscal coupon items whose coupon
 * situation is 1 or 200 and whose own situation is 1. It can restrict them to one idECF and to a
 * date range, then groups them by a key and appends ListaDado rows to the caller's list. Every
 * row-building method takes the next free Id, uses one per row, and returns the next unused value
 * so a caller can chain several calls on one list. The two Notas methods return IQueryable sources
 * that stay unexecuted, so callers can add further filters before anything runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio;
using DraleRio.Models;
using System.Web.Security;
using System.Linq.Expressions;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using DraleRio.MyModels;
using System.Data.OleDb;

namespace SiLib
{
    public partial class RelatoriosLib
    {
        #region Total de Vendas
        /// <summary>
        /// Emits one row for every pair of a distinct product code and a distinct customer UF in
        /// the period, even pairs with no sales, so the row count is products times UFs. Pairs with
        /// no sales keep Descricao2 as "0" and an unset Valor. Every row carries the period's grand
        /// total in ValorTotal.
        /// </summary>
        private static int GetTotalVendasEmitidasUF(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            // A coupon counts when its situation is 1 or 200, but each item must itself be in
            // situation 1.
            var itens = ObjectContext.ItensCupomFiscal.Where(it => (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200) && it.idSituacoesItens == 1);
            if (idEmpresa > 0)
            {
                // The idEmpresa argument is compared with the coupon's idECF; zero or a negative
                // value skips this filter.
                itens = itens.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);
            }
            // Both bounds are inclusive, so a dFim at midnight leaves out sales made later that
            // day.
            var totalCaixa = itens.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio).Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);
            decimal ValorTotal = 0;
            // The Any check is needed because a LINQ to Entities Sum over no rows yields a SQL
            // NULL, which cannot be materialized into a non-nullable decimal and throws.
            if (totalCaixa.Any()) ValorTotal = totalCaixa.Sum(it => it.valorTotalLiquido);

            // These distinct queries are deferred, so the UF query runs again on the database for
            // each product in the outer loop.
            var listaDados = totalCaixa.Select(it => it.codigoProduto).Distinct();
            var listaListaDadosUF = totalCaixa.Select(it => it.CupomFiscalVenda.Pessoa.codigoUF).Distinct();
            foreach (var item in listaDados)
            {
                foreach (var itemUF in listaListaDadosUF)
                {
                    ListaDado listaTrabalho = new ListaDado() { Id = idDado };
                    idDado++;
                    listaTrabalho.ValorTotal = ValorTotal;
                    // When the code has no ProdutosBase match, a generic label built from the code
                    // stands in for the description.
                    var produtoEncontrado = ObjectContext.ProdutosBase.FirstOrDefault(it => it.codigo == item);
                    if (produtoEncontrado != null)
                    {
                        listaTrabalho.Descricao = produtoEncontrado.descricao + " (" + itemUF + ")";
                    }
                    else
                    {
                        listaTrabalho.Descricao = "PRODUTO " + item + " (" + itemUF + ")";
                    }
                    listaTrabalho.Descricao2 = "0";
                    // For product "X" in UF "SP" with quantity 2.5 and net value 10, Descricao
                    // becomes "X (SP) (2.500)" and Descricao2 becomes 10 in currency format. The
                    // separators follow the current culture.
                    if (totalCaixa.Where(it => it.codigoProduto == item && it.CupomFiscalVenda.Pessoa.codigoUF == itemUF).Any())
                    {
                        listaTrabalho.Descricao += " (" + totalCaixa.Where(it => it.codigoProduto == item && it.CupomFiscalVenda.Pessoa.codigoUF == itemUF).Sum(it => it.quantidade).ToString("f3") + ")";
                        listaTrabalho.Descricao2 = totalCaixa.Where(it => it.codigoProduto == item && it.CupomFiscalVenda.Pessoa.codigoUF == itemUF).Sum(it => it.valorTotalLiquido).ToString("c2");
                        listaTrabalho.Valor = totalCaixa.Where(it => it.codigoProduto == item && it.CupomFiscalVenda.Pessoa.codigoUF == itemUF).Sum(it => it.valorTotalLiquido);
                    }
                    listaListaDado.Add(listaTrabalho);
                }
            }
            // This is the next unused Id, one past the last row added.
            return idDado;
        }


        /// <summary>
        /// Emits one row per customer municipality, but only items with product code "1" or "11"
        /// feed each row's quantity and value. ValorTotal still sums every item in the period.
        /// Afterwards it writes each row's share of the quantity, as a percentage, into IdInfo2.
        /// </summary>
        private static int GetTotalVendasEmitidasCidade(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            var itens = ObjectContext.ItensCupomFiscal.Where(it => (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200) && it.idSituacoesItens == 1);
            if (idEmpresa > 0)
            {
                itens = itens.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);
            }
            var totalCaixa = itens.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio).Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);
            decimal ValorTotal = 0;
            if (totalCaixa.Any()) ValorTotal = totalCaixa.Sum(it => it.valorTotalLiquido);

            var listaListaDados = totalCaixa.Select(it => it.CupomFiscalVenda.Pessoa.codigoMunicipio).Distinct();
            foreach (var itemCidade in listaListaDados)
            {
                Municipios m = ObjectContext.Municipios.FirstOrDefault(it => it.codigoMunicipio == itemCidade);
                string nomeCidade = m != null ? m.nome : "MUNICIPIO " + itemCidade;
                ListaDado listaTrabalho = new ListaDado() { Id = idDado };
                idDado++;
                listaTrabalho.ValorTotal = ValorTotal;
                listaTrabalho.Descricao = nomeCidade + " - " + (m != null ? m.codigoUF : "");
                listaTrabalho.Descricao2 = "0";
                if (totalCaixa.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.CupomFiscalVenda.Pessoa.codigoMunicipio == itemCidade).Any())
                {
                    listaTrabalho.TotalCaixa = totalCaixa.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.CupomFiscalVenda.Pessoa.codigoMunicipio == itemCidade).Sum(it => it.quantidade);
                    // The summed quantity is appended to IdInfo as text with three decimals.
                    listaTrabalho.IdInfo += listaTrabalho.TotalCaixa.ToString("f3");
                    listaTrabalho.Descricao2 = totalCaixa.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.CupomFiscalVenda.Pessoa.codigoMunicipio == itemCidade).Sum(it => it.valorTotalLiquido).ToString("c2");
                    listaTrabalho.Valor = totalCaixa.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.CupomFiscalVenda.Pessoa.codigoMunicipio == itemCidade).Sum(it => it.valorTotalLiquido);
                }
                // Municipalities with no sales of codes "1" or "11" keep Valor at zero and are
                // left out.
                if (listaTrabalho.Valor > 0)
                    listaListaDado.Add(listaTrabalho);
            }
            // The divisor sums TotalCaixa over the whole list, including any rows the caller added
            // before this call. The loop then overwrites IdInfo2 on all of those rows. For
            // quantities 30 and 70 the rows get "30.00" and "70.00" in the culture's number
            // format.
            decimal divisor = listaListaDado.Sum(it => it.TotalCaixa);
            foreach (ListaDado listaItem in listaListaDado)
            {
                listaItem.IdInfo2 = decimal.Round((listaItem.TotalCaixa * 100) / divisor, 2).ToString("n2");
            }

            return idDado;
        }
        /// <summary>
        /// Emits one row per customer who bought product codes "1" or "11" in the period. The name
        /// carries a formatted CPF or CNPJ, and the customer's city and UF go into IdInfo2.
        /// </summary>
        private static int GetTotalVendasEmitidasCliente(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            var itens = ObjectContext.ItensCupomFiscal.Where(it => (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200) && it.idSituacoesItens == 1);
            if (idEmpresa > 0)
            {
                itens = itens.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);
            }

            var totalCaixa = itens.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio).Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);
            decimal ValorTotal = 0;
            if (totalCaixa.Any()) ValorTotal = totalCaixa.Sum(it => it.valorTotalLiquido);

            var listaListaDados = totalCaixa.Select(it => it.CupomFiscalVenda.Pessoa.idPessoa).Distinct();
            foreach (var itemIdPessoa in listaListaDados)
            {
                // Include eager-loads the person's natural or legal entity record and the
                // municipality, so the branches below read them without extra queries.
                Pessoa p = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").Include("Municipios").FirstOrDefault(it => it.idPessoa == itemIdPessoa);
                string nomeCliente = p.nome;
                if (p.PessoaFisica != null)
                {
                    // The backslash-escaped dots and dash are literals in a custom numeric format,
                    // so a numeric 12345678901 prints as 123.456.789-01.
                    nomeCliente += " (" + string.Format("{0:000\\.000\\.000\\-00}", p.PessoaFisica.cpf) + ")";
                }
                else if (p.PessoaJuridica != null)
                {
                    // The same technique gives the company mask, so a numeric 12345678000195
                    // prints as 12.345.678/0001-95.
                    nomeCliente += " (" + string.Format(@"{0:00\.000\.000\/0000\-00}", p.PessoaJuridica.cnpj) + ")";
                }
                string cidadeCliente = p.Municipios != null ? p.Municipios.nome + " - " + p.Municipios.codigoUF : "";

                ListaDado listaTrabalho = new ListaDado() { Id = idDado };
                idDado++;
                listaTrabalho.ValorTotal = ValorTotal;
                listaTrabalho.Descricao = nomeCliente;
                listaTrabalho.IdInfo2 = cidadeCliente;
                listaTrabalho.Descricao2 = "0";
                if (totalCaixa.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.CupomFiscalVenda.Pessoa.idPessoa == itemIdPessoa).Any())
                {
                    listaTrabalho.TotalCaixa = totalCaixa.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.CupomFiscalVenda.Pessoa.idPessoa == itemIdPessoa).Sum(it => it.quantidade);
                    listaTrabalho.IdInfo += listaTrabalho.TotalCaixa.ToString("f3");
                    listaTrabalho.Valor = totalCaixa.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.CupomFiscalVenda.Pessoa.idPessoa == itemIdPessoa).Sum(it => it.valorTotalLiquido);
                    listaTrabalho.Descricao2 = listaTrabalho.Valor.ToString("c2");
                }

                // Customers with no positive value for codes "1" or "11" are left out.
                if (listaTrabalho.Valor > 0) listaListaDado.Add(listaTrabalho);
            }
            return idDado;
        }
        #endregion

        #region Notas
        /// <summary>
        /// Returns items of finished, authorized (status 100) invoices that have a recipient, are
        /// not flagged naoContabilizar, and whose operation nature does not contain "devolução".
        /// The issuer must be one of the Empresas ids, and a null issuer is compared as 0.
        /// </summary>
        private static IQueryable<ItensNFE> GetNotasValidas(DadosEntities ObjectContext)
        {
            // The ids are materialized first so that Contains inside the query becomes an IN list
            // on the database.
            List<int> idsEmpresas = ObjectContext.Empresas.Select(it => it.idEmpresa).Distinct().ToList();
            var listaNotas = ObjectContext.ItensNFE.Include("NFE").Include("NFE.NaturezaOperacaoNFE").Include("NFE.Pessoa1") as IQueryable<ItensNFE>;
            listaNotas = listaNotas.Where(it => idsEmpresas.Contains(it.NFE.idPessoaEmitente ?? 0) && it.NFE.idPessoaDestinatario != null && it.NFE.idStatusNFE == 100 && it.NFE.finalizada && it.NFE.naoContabilizar == false && !it.NFE.NaturezaOperacaoNFE.descricao.Contains("devolução")).AsQueryable();
            return listaNotas;
        }
        /// <summary>
        /// Applies the same filters without the "devolução" exclusion, and also eager-loads the
        /// recipient's natural or legal entity record.
        /// </summary>
        private static IQueryable<ItensNFE> GetNotasValidasVendaBonifica(DadosEntities ObjectContext)
        {
            List<int> idsEmpresas = ObjectContext.Empresas.Select(it => it.idEmpresa).Distinct().ToList();
            var listaNotas = ObjectContext.ItensNFE.Include("NFE").Include("NFE.NaturezaOperacaoNFE").Include("NFE.Pessoa1").Include("NFE.Pessoa1.PessoaFisica").Include("NFE.Pessoa1.PessoaJuridica") as IQueryable<ItensNFE>;
            listaNotas = listaNotas.Where(it => idsEmpresas.Contains(it.NFE.idPessoaEmitente ?? 0) && it.NFE.idPessoaDestinatario != null && it.NFE.idStatusNFE == 100 && it.NFE.finalizada && it.NFE.naoContabilizar == false).AsQueryable();
            return listaNotas;
        }
        #endregion


        #region Forma de Pagamento
        /// <summary>
        /// Emits one row per payment form in formas, even forms with no payments. Valor holds that
        /// form's share of totalPagamentos as a percentage, for example 250 out of 1000 gives 25
        /// and the text "25.00 %". IdInfo2 holds the form id only when payments exist.
        /// </summary>
        private static int ResumoFormasPagPorcento(List<ListaDado> listaListaDado, ObjectSet<FormaPagamento> formas, IQueryable<PagamentosCupomFiscal> pagamentosRealizados, int idDado, decimal totalPagamentos)
        {
            foreach (FormaPagamento item in formas)
            {
                ListaDado listaTrabalho = new ListaDado();
                listaTrabalho.Id = idDado;
                idDado++;
                listaTrabalho.ValorTotal = totalPagamentos;
                listaTrabalho.Descricao = item.descricao;
                decimal valorForma = 0;
                if (pagamentosRealizados.Where(it => it.idFormaPagamento == item.idFormaPagamento).Count() > 0)
                {
                    var formasPagamentoCaixa = pagamentosRealizados.Where(it => it.idFormaPagamento == item.idFormaPagamento);
                    valorForma = formasPagamentoCaixa.Sum(it => it.valorPago);
                    listaTrabalho.IdInfo2 = item.idFormaPagamento.ToString();
                }
                listaTrabalho.Valor = 0;
                // The division runs only when the form has a positive total, so forms with nothing
                // paid show 0.
                if (valorForma > 0) listaTrabalho.Valor = (100 * valorForma) / totalPagamentos;
                listaTrabalho.Descricao2 = listaTrabalho.Valor.ToString("f2") + " %";
                listaListaDado.Add(listaTrabalho);
            }
            return idDado;
        }
        #endregion

        /// <summary>
        /// Lists each distinct product id sold to customers whose UF code is "SE". ValorTotal
        /// covers only those customers' items. Nothing here sorts the rows, so they follow the
        /// order in which the distinct query returns ids.
        /// </summary>
        private static int ProdutosByQuantVendidaUF_SE(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            var itens = ObjectContext.ItensCupomFiscal.Where(it => (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200) && it.idSituacoesItens == 1 && it.CupomFiscalVenda.Pessoa.codigoUF == "SE");
            if (idEmpresa > 0)
            {
                itens = itens.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);
            }
            var totalCaixa = itens.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio).Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);
            decimal ValorTotal = 0;
            if (totalCaixa.Any()) ValorTotal = totalCaixa.Sum(it => it.valorTotalLiquido);

            var listaDados = totalCaixa.Select(it => it.idProdutos).Distinct();
            foreach (var item in listaDados)
            {
                ListaDado listaTrabalho = new ListaDado() { Id = idDado };
                idDado++;
                listaTrabalho.ValorTotal = ValorTotal;
                // Products are matched by idProdutos, and the label combines the ProdutosBase code
                // and description. A missing product shows its numeric id instead.
                var produtoEncontrado = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item);
                if (produtoEncontrado != null)
                {
                    listaTrabalho.Descricao = produtoEncontrado.ProdutosBase.codigo + " - " + produtoEncontrado.ProdutosBase.descricao;
                }
                else
                {
                    listaTrabalho.Descricao = "Produto de id " + item.ToString();
                }
                listaTrabalho.Descricao2 = "0";
                // A label such as "7 - X (1.500)" adds the summed quantity with three decimals,
                // and Descricao2 holds the summed net value as currency.
                if (totalCaixa.Where(it => it.idProdutos == item).Any())
                {
                    listaTrabalho.Descricao += " (" + totalCaixa.Where(it => it.idProdutos == item).Sum(it => it.quantidade).ToString("f3") + ")";
                    listaTrabalho.Descricao2 = totalCaixa.Where(it => it.idProdutos == item).Sum(it => it.valorTotalLiquido).ToString("c2");
                    listaTrabalho.Valor = totalCaixa.Where(it => it.idProdutos == item).Sum(it => it.valorTotalLiquido);
                }
                listaListaDado.Add(listaTrabalho);
            }
            return idDado;
        }

    }
}
