/*
 * Builds report rows (ListaDado) that total sales over an inclusive date range, appending them to
 * a list supplied by the caller. One method groups fiscal-coupon items by product category. The
 * others start from GetNotasValidas and group invoice items by product, by product and state, by
 * recipient city or by recipient client. Each method gives every row the same grand total in
 * ValorTotal and fills in the group's own value, quantity and formatted texts. Each method returns
 * the next unused id, so the caller can chain calls that share one list and one id sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DraleRio.Models;
using System.Data.Objects;
using System.Data.SqlClient;
using DraleRio.MyModels;
using System.Transactions;
using System.Web.Profile;
using SiLibUtil;

namespace SiLib
{
    public partial class RelatoriosLib
    {
        /// <summary>
        /// Only items in situation 1 whose coupon is in situation 1 or 200 are counted. An
        /// idEmpresa above zero narrows the coupons to that idECF; zero or a negative value keeps
        /// every ECF.
        /// </summary>
        private static int ProdutosQuantByCategoria(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            var query = (from it in ObjectContext.ItensCupomFiscal.Include("Produtos") where (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200) && it.idSituacoesItens == 1 select it);
            if (idEmpresa > 0)
            {
                query = (from it in query where it.CupomFiscalVenda.idECF == idEmpresa select it);
            }
            query = (from it in query where it.CupomFiscalVenda.dataInicioEmissao >= dInicio select it);
            query = (from it in query where it.CupomFiscalVenda.dataInicioEmissao <= dFim select it);
            decimal totalGrupo = 0;
            // The Any check keeps the Sum from running on an empty set, where LINQ to Entities
            // cannot put a SQL NULL into a non-nullable decimal and throws; the total then stays
            // 0.
            if (query.Any())
            {
                totalGrupo = query.Sum(it => it.valorTotalLiquido);
            }
            // Only items whose product has a category are grouped here, giving one key per
            // category id; items without a category get their own row after the loop.
            var queryTG =
                (from it in query where it.Produtos.idCategorias.HasValue group it by (it.Produtos.idCategorias.Value) into g select g.Key).Distinct();
            foreach (int item in queryTG)
            {
                ListaDado listaDado = new ListaDado();
                listaDado.Id = idDado;
                // Each row takes the current id and then advances it, so ids run on across calls:
                // starting at 10 with three categories gives rows 10, 11 and 12, and the method
                // returns 13 if no uncategorised row follows.
                idDado++;
                listaDado.ValorTotal = totalGrupo;
                // A missing category record does not drop the row; it is labelled "CATEGORIA" plus
                // the id instead.
                Categorias cat = ObjectContext.Categorias.FirstOrDefault(it => it.idCategorias == item);
                if (cat != null)
                {
                    listaDado.Descricao = cat.descricao;
                }
                else
                {
                    listaDado.Descricao = "CATEGORIA " + item;
                }
                // Descricao2 stays "0" and Valor keeps its default unless items match the
                // category.
                listaDado.Descricao2 = "0";
                if (query.Any(it => it.Produtos.idCategorias == item))
                {
                    // The category's summed quantity goes in parentheses with three decimals, so
                    // quantities 2.5 and 1 give a label such as "BEBIDAS (3.500)", with the
                    // separator taken from the current culture.
                    listaDado.Descricao += " (" + query.Where(it => it.Produtos.idCategorias == item).Sum(it => it.quantidade).ToString("f3") + ")";
                    listaDado.Descricao2 = query.Where(it => it.Produtos.idCategorias == item).Sum(it => it.valorTotalLiquido).ToString("c2");
                    listaDado.Valor = query.Where(it => it.Produtos.idCategorias == item).Sum(it => it.valorTotalLiquido);
                }
                listaListaDado.Add(listaDado);
            }
            // Items whose product has no category are collected into a single "SEM CATEGORIA" row,
            // added only when at least one such item exists.
            if (query.Any(it => !it.Produtos.idCategorias.HasValue))
            {
                ListaDado listaDado = new ListaDado();
                listaDado.Id = idDado;
                idDado++;
                listaDado.ValorTotal = totalGrupo;
                listaDado.Descricao = "SEM CATEGORIA";
                listaDado.Descricao2 = "0";
                if (query.Any(it => !it.Produtos.idCategorias.HasValue))
                {
                    listaDado.Descricao += " (" + query.Where(it => !it.Produtos.idCategorias.HasValue).Sum(it => it.quantidade).ToString("f3") + ")";
                    listaDado.Descricao2 = query.Where(it => !it.Produtos.idCategorias.HasValue).Sum(it => it.valorTotalLiquido).ToString("c2");
                    listaDado.Valor = query.Where(it => !it.Produtos.idCategorias.HasValue).Sum(it => it.valorTotalLiquido);
                }
                listaListaDado.Add(listaDado);
            }
            return idDado;
        }

        /// <summary>
        /// One row is produced per distinct product code on the valid invoice items issued within
        /// the range. The code uses totalComercial for values and quantidadeComercial for
        /// quantities.
        /// </summary>
        private static int GetTotalNotasEmitidas(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado)
        {
            var queryNotas = GetNotasValidas(ObjectContext);
            queryNotas = (from it in queryNotas where it.NFE.dataEmissao >= dInicio select it);
            queryNotas = (from it in queryNotas where it.NFE.dataEmissao <= dFim select it);
            decimal totalGrupo = 0;
            if (queryNotas.Any())
            {
                totalGrupo = queryNotas.Sum(it => it.totalComercial);
            }
            var queryTG =
                (from it in queryNotas group it by (it.codigoProduto) into g select g.Key).Distinct();
            foreach (string item in queryTG)
            {
                ListaDado listaDado = new ListaDado();
                listaDado.Id = idDado;
                idDado++;
                listaDado.ValorTotal = totalGrupo;
                // Product codes are matched against ProdutosBase; an unknown code is labelled
                // "PRODUTO" plus the code.
                ProdutosBase produto = ObjectContext.ProdutosBase.FirstOrDefault(it => it.codigo == item);
                if (produto != null)
                {
                    listaDado.Descricao = produto.descricao;
                }
                else
                {
                    listaDado.Descricao = "PRODUTO " + item;
                }
                listaDado.Descricao2 = "0";
                if (queryNotas.Any(it => it.codigoProduto == item))
                {
                    listaDado.Descricao += " (" + queryNotas.Where(it => it.codigoProduto == item).Sum(it => it.quantidadeComercial).ToString("f3") + ")";
                    listaDado.Descricao2 = queryNotas.Where(it => it.codigoProduto == item).Sum(it => it.totalComercial).ToString("c2");
                    listaDado.Valor = queryNotas.Where(it => it.codigoProduto == item).Sum(it => it.totalComercial);
                }
                listaListaDado.Add(listaDado);
            }

            return idDado;
        }
        /// <summary>
        /// Rows come from every pairing of a product code with a recipient state found in the
        /// range, not only the pairings that were sold. With 3 products and 2 states this makes 6
        /// rows, each using one id.
        /// </summary>
        private static int GetTotalNotasEmitidasUF(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado)
        {
            var queryNotas = GetNotasValidas(ObjectContext);
            queryNotas = (from it in queryNotas where it.NFE.dataEmissao >= dInicio select it);
            queryNotas = (from it in queryNotas where it.NFE.dataEmissao <= dFim select it);
            decimal totalGrupo = 0;
            if (queryNotas.Any())
            {
                totalGrupo = queryNotas.Sum(it => it.totalComercial);
            }
            var queryTG =
                (from it in queryNotas group it by (it.codigoProduto) into g select g.Key).Distinct();
            // The state is read from the invoice's Pessoa1 record.
            var queryTGUF =
                (from it in queryNotas group it by (it.NFE.Pessoa1.codigoUF) into g select g.Key).Distinct();
            foreach (string item in queryTG)
            {
                foreach (string itemUF in queryTGUF)
                {
                    ListaDado listaDado = new ListaDado();
                    listaDado.Id = idDado;
                    idDado++;
                    listaDado.ValorTotal = totalGrupo;
                    ProdutosBase produto = ObjectContext.ProdutosBase.FirstOrDefault(it => it.codigo == item);
                    if (produto != null)
                    {
                        listaDado.Descricao = produto.descricao + " (" + itemUF + ")";
                    }
                    else
                    {
                        listaDado.Descricao = "PRODUTO " + item + " (" + itemUF + ")";
                    }
                    listaDado.Descricao2 = "0";
                    // A pairing with no items keeps Descricao2 at "0" and its default Valor but is
                    // still added to the list.
                    if (queryNotas.Any(it => it.codigoProduto == item && it.NFE.Pessoa1.codigoUF == itemUF))
                    {
                        listaDado.Descricao += " (" + queryNotas.Where(it => it.codigoProduto == item && it.NFE.Pessoa1.codigoUF == itemUF).Sum(it => it.quantidadeComercial).ToString("f3") + ")";
                        listaDado.Descricao2 = queryNotas.Where(it => it.codigoProduto == item && it.NFE.Pessoa1.codigoUF == itemUF).Sum(it => it.totalComercial).ToString("c2");
                        listaDado.Valor = queryNotas.Where(it => it.codigoProduto == item && it.NFE.Pessoa1.codigoUF == itemUF).Sum(it => it.totalComercial);
                    }
                    listaListaDado.Add(listaDado);
                }
            }

            return idDado;
        }
        /// <summary>
        /// Only product codes "1" and "11" are summed per recipient city, although the grand total
        /// in ValorTotal covers every product in the range.
        /// </summary>
        private static int GetTotalNotasEmitidasCidade(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado)
        {
            var queryNotas = GetNotasValidas(ObjectContext);
            queryNotas = (from it in queryNotas where it.NFE.dataEmissao >= dInicio select it);
            queryNotas = (from it in queryNotas where it.NFE.dataEmissao <= dFim select it);
            decimal totalGrupo = 0;
            if (queryNotas.Any())
            {
                totalGrupo = queryNotas.Sum(it => it.totalComercial);
            }
            var queryTGUF =
                (from it in queryNotas group it by (it.NFE.Pessoa1.codigoMunicipio) into g select g.Key).Distinct();
            foreach (string itemCidade in queryTGUF)
            {
                Municipios cidade = ObjectContext.Municipios.FirstOrDefault(it => it.codigoMunicipio == itemCidade);
                // FirstOrDefault returns null when no municipality matches the invoice's code, and
                // then the city is labelled by its code.
                string varCidade = cidade != null ? cidade.nome + " - " + cidade.codigoUF : "MUNICIPIO " + itemCidade;
                ListaDado listaDado = new ListaDado();
                listaDado.Id = idDado;
                idDado++;
                listaDado.ValorTotal = totalGrupo;
                listaDado.Descricao = varCidade;
                listaDado.Descricao2 = "0";
                // The quantity goes both into TotalCaixa, as a number, and into IdInfo, as
                // three-decimal text.
                if (queryNotas.Any(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.NFE.Pessoa1.codigoMunicipio == itemCidade))
                {
                    listaDado.TotalCaixa = queryNotas.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.NFE.Pessoa1.codigoMunicipio == itemCidade).Sum(it => it.quantidadeComercial);
                    listaDado.IdInfo += listaDado.TotalCaixa.ToString("f3");
                    listaDado.Descricao2 = queryNotas.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.NFE.Pessoa1.codigoMunicipio == itemCidade).Sum(it => it.totalComercial).ToString("c2");
                    listaDado.Valor = queryNotas.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.NFE.Pessoa1.codigoMunicipio == itemCidade).Sum(it => it.totalComercial);
                }
                // Cities with no value above zero are not added, but their id has already been
                // used, so the ids in the list can have gaps.
                if (listaDado.Valor > 0)
                {
                    listaListaDado.Add(listaDado);
                }
            }

            // The percentage base is the TotalCaixa of every row in the list, including rows the
            // caller added before this call, and those rows also get their IdInfo2 overwritten. If
            // the list is empty the loop does not run, so the zero total is never divided.
            decimal total = listaListaDado.Sum(it => it.TotalCaixa);
            foreach (ListaDado item in listaListaDado)
            {
                // IdInfo2 holds the row's share of the quantity as a percentage rounded to two
                // places: 30 out of 120 gives 25.00.
                item.IdInfo2 = Decimal.Round((item.TotalCaixa * 100) / total, 2).ToString("n2");
            }

            return idDado;
        }
        /// <summary>
        /// One row is produced per recipient person of the invoices in the range, summing only
        /// product codes "1" and "11". The label holds the person's name and document, and IdInfo2
        /// holds their city and state.
        /// </summary>
        private static int GetTotalNotasEmitidasCliente(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado)
        {
            var queryNotas = GetNotasValidas(ObjectContext);
            queryNotas = (from it in queryNotas where it.NFE.dataEmissao >= dInicio select it);
            queryNotas = (from it in queryNotas where it.NFE.dataEmissao <= dFim select it);
            decimal totalGrupo = 0;
            if (queryNotas.Any())
            {
                totalGrupo = queryNotas.Sum(it => it.totalComercial);
            }
            var queryTGUF =
                (from it in queryNotas group it by (it.NFE.Pessoa1.idPessoa) into g select g.Key).Distinct();
            foreach (int itemIdPessoa in queryTGUF)
            {
                // Include loads the individual, company and municipality records together with the
                // person, so the properties read below are available. The id comes from the
                // invoices themselves, so the person is looked up rather than checked for absence.
                Pessoa pessoa = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").Include("Municipios").FirstOrDefault(it => it.idPessoa == itemIdPessoa);
                string varPessoa = pessoa.nome;
                if (pessoa.PessoaFisica != null)
                {
                    // The backslashes make the dots, slash and dash literal in the numeric mask,
                    // and the zeros pad leading digits; for a numeric value 12345678901 becomes
                    // 123.456.789-01.
                    varPessoa += " (" + String.Format(@"{0:000\.000\.000\-00}", pessoa.PessoaFisica.cpf) + ")";
                }
                else if (pessoa.PessoaJuridica != null)
                {
                    // Company documents use the 14-digit mask, so 12345678000195 becomes
                    // 12.345.678/0001-95; a person with neither record gets the name alone.
                    varPessoa += " (" + String.Format(@"{0:00\.000\.000\/0000\-00}", pessoa.PessoaJuridica.cnpj) + ")";
                }
                string varUF = pessoa.Municipios.nome + " - " + pessoa.Municipios.codigoUF;
                ListaDado listaDado = new ListaDado();
                listaDado.Id = idDado;
                idDado++;
                listaDado.ValorTotal = totalGrupo;
                listaDado.Descricao = varPessoa;
                listaDado.IdInfo2 = varUF;
                listaDado.Descricao2 = "0";
                if (queryNotas.Any(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.NFE.Pessoa1.idPessoa == itemIdPessoa))
                {
                    listaDado.TotalCaixa = queryNotas.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.NFE.Pessoa1.idPessoa == itemIdPessoa).Sum(it => it.quantidadeComercial);
                    listaDado.IdInfo += listaDado.TotalCaixa.ToString("f3");
                    listaDado.Valor = queryNotas.Where(it => (it.codigoProduto == "1" || it.codigoProduto == "11") && it.NFE.Pessoa1.idPessoa == itemIdPessoa).Sum(it => it.totalComercial);
                    // Descricao2 is formatted from the Valor just computed, so the text and the
                    // number come from the same sum.
                    listaDado.Descricao2 = listaDado.Valor.ToString("c2");
                }
                // As in the city report, clients whose value is not above zero are left out but
                // still use up an id.
                if (listaDado.Valor > 0)
                {
                    listaListaDado.Add(listaDado);
                }
            }

            return idDado;
        }
    }
}
