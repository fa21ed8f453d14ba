/*
 * Builds printable HTML reports as strings from lists of products, people, sales, financial rows
 * and service orders. Each method starts from a shared opening fragment, adds one or more tables
 * (a caption, a bold header row and one row per item), sometimes a totals line, and then the
 * shared closing fragment. Field values are concatenated straight into the markup. Quantities use
 * "f3" or "n3" and money uses "c2", so separators and the currency symbol follow the current
 * culture. Grouped reports repeat the table per group: products by supplier here, and service
 * orders by vehicle through GetImpRelacaoOS.
 */
using System.Collections.Generic;
using DraleRio.Models;
using DraleRio.MyModels;
using System;
using System.Linq;
using FentaNia.Dicionarios;

namespace FentaNia.Helpers
{
    public partial class UtilImpressao
    {
        /// <summary>
        /// Builds one table per supplier (idFornecedores), each followed by a totals line. The
        /// bool flags each switch one column on or off, and the header and row use the same flags
        /// in the same order, so the columns stay aligned. totCusto and totVenda only affect the
        /// totals line, not the table.
        /// </summary>
        public string GetImpressaoProdutos(List<Produtos> listaProdutos, bool custo, bool venda, bool totCusto, bool totVenda,
                                            bool custoUnit, bool vendaUnit, bool estoque, bool estoqueFiscal)
        {
            string texto = "";
            texto += inicioProdutosHTML;
            PessoasCadastradas pessoasCadastradas = new PessoasCadastradas();
            // Distinct keeps the first occurrence, so suppliers come out in the order of their
            // alphabetically first product. For example, ARROZ (supplier 5), BOLO (supplier 2) and
            // CAFÉ (supplier 5) give the order 5 then 2, and each supplier gets exactly one table.
            var listaFornecedores = listaProdutos.OrderBy(p => p.ProdutosBase.descricao).Select(p => p.ProdutosBase.idFornecedores).Distinct();
            foreach (var item in listaFornecedores)
            {
                // Products with no supplier id (null idFornecedores) share one table with an
                // empty caption.
                var pessoaForn = pessoasCadastradas.BuscaPessoaByIdLocal(item);
                // The id as text is the fallback caption when the lookup finds no person, so an
                // unknown supplier still gets a heading, showing its number.
                string descForn = item.ToString();
                if (pessoaForn != null)
                    descForn = pessoaForn.nome;
                // This query is deferred, so each Sum below and the row loop each run the filter
                // and sort again over listaProdutos. Equality on the id also gathers every product
                // with a null id into the null group.
                var listaProds = listaProdutos.Where(p=>p.ProdutosBase.idFornecedores == item).OrderBy(p => p.ProdutosBase.descricao);
                // All four totals are computed whatever the column flags are. The flags only
                // decide what gets printed.
                var totalEstoque = listaProds.Sum(p => p.ProdutosEstoque.estoque);
                var totalEstFiscal = listaProds.Sum(p => p.ProdutosEstoque.estoqueFiscal);
                // The cost total is the sum of unit cost times current stock. For example, cost
                // 2.50 with stock 4 adds 10.00, and negative stock lowers the total.
                var totalCusto = listaProds.Sum(p => p.valorCusto * p.ProdutosEstoque.estoque);
                var totalVenda = listaProds.Sum(p => p.valorVenda * p.ProdutosEstoque.estoque);
                texto +=
                        "<table class=\"auto-style1\">" +
                        "<caption>" +
                            "<h2>" + descForn + "</h2>" +
                        "</caption>" +
                        "<tr>" +
                            "<td><strong>CÓDIGO</strong></td>" +
                    "<td><strong>DESCRIÇÃO</strong></td>" +
                  "<td><strong>UNIDADE</strong></td> ";
                // The optional headers go in a fixed order: stock, fiscal stock, unit cost, total
                // cost, unit sale, total sale. The row cells below test the same flags in the same
                // order, so a new column must be added in both places.
                if (estoque)
                    texto += " <td><strong>ESTOQUE</strong></td>";
                if (estoqueFiscal)
                    texto += "<td><strong>EST.FISC.</strong></td>";
                if (custoUnit)
                    texto += " <td><strong>CUSTO UNIT.</strong></td> ";
                if (custo)
                    texto += " <td><strong>TOTAL CUSTO</strong></td> ";
                if (vendaUnit)
                    texto += " <td><strong>VENDA UNIT.</strong></td> ";
                if (venda)
                    texto += " <td><strong>TOTAL VENDA</strong></td> ";
                texto +=
                    " </tr> ";
                foreach (var prod in listaProds)
                {
                    texto +=
                        "<tr>" +
                            "<td>" + prod.ProdutosBase.codigo + "</td>" +
                    "<td>" + ((prod.ProdutosBase.descricao) ?? "").ToUpper() + "</td>" +
                   "<td>" + prod.ProdutosBase.codigoUnidade + "</td>";
                    if (estoque)
                        texto += " <td>" + prod.ProdutosEstoque.estoque.ToString("f3") + "</td>";
                    if (estoqueFiscal)
                        texto += "<td>" + prod.ProdutosEstoque.estoqueFiscal.ToString("f3") + "</td>";
                    if (custoUnit)
                        texto += " <td>" + prod.valorCusto.ToString("c2") + "</td> ";
                    if (custo)
                        texto += " <td>" + (prod.valorCusto * prod.ProdutosEstoque.estoque).ToString("c2") + "</td> ";
                    if (vendaUnit)
                        texto += " <td>" + prod.valorVenda.ToString("c2") + "</td> ";
                    if (venda)
                        texto += " <td>" + (prod.valorVenda * prod.ProdutosEstoque.estoque).ToString("c2") + "</td> ";
                    texto +=
                    " </tr> ";
                }
                texto +=
                    "</table>";

                // The quantity and fiscal quantity totals are always printed, even when both stock
                // columns are switched off. Only the money totals depend on totCusto and totVenda.
                texto +=
                     "<div><br/>" +
                    "<strong>QUANT.: " + totalEstoque.ToString("f3") + " FISC.: " + totalEstFiscal.ToString("f3");
                if (totCusto)
                texto += "   CUSTO: " + totalCusto.ToString("c2");
                if (totVenda)
                texto += "   VENDA: " + totalVenda.ToString("c2");
                texto += "</strong></div>";
            }
            texto += concluiHTML;
            return texto;
        }

        /// <summary>
        /// Makes a single fixed table of eight columns with no grouping or totals. Rows follow the
        /// list order and text fields are inserted as they come, with no case change.
        /// </summary>
        public string GetImpressaoProdFornDado(List<ProdFornDado> listaProdutos)
        {
            string texto = "";
            texto += inicioProdutosHTML;
            texto +=
                       "<table class=\"auto-style1\">" +
                       "<caption>" +
                           "<h2>RELATÓRIO PRODUTOS</h2>" +
                       "</caption>" +
                       "<tr>" +
                           "<td><strong>CÓDIGO</strong></td>" +
                   "<td><strong>DESCRIÇÃO</strong></td>" +
                 "<td><strong>UNIDADE</strong></td> <td><strong>COD.FORN.</strong></td> " +
                 " <td><strong>COMPRADO</strong></td>  <td><strong>VENDIDO</strong></td> " +
                  "  <td><strong>ESTOQUE ATUAL</strong></td>   " +
                  " <td><strong>ESTOQUE FISCAL</strong></td> " +
                "</tr>";
            // The four quantity columns use "n3", so they show thousands separators and three
            // decimals.
            foreach (var item in listaProdutos)
            {
                texto +=
                    "<tr>" +
                        "<td>" + item.codigoProd + "</td>" +
                   "<td>" + item.descricaoProduto + "</td>" +
                  "<td>" + item.unidadeProd + "</td>" +
                  "<td>" + item.codigoFornecedor + "</td>" +
                    "<td>" + item.quantidadeComprada.ToString("n3") + "</td> " +
                 "<td>" + item.quantidadeVendida.ToString("n3") + "</td>" +
                   "<td>" + item.estoqueAtual.ToString("n3") + "</td> " +
                 "<td>" + item.estoqueFiscalAtual.ToString("n3") + "</td> " +
                 " </tr>";
            }
            texto +=
                "</table>";
            texto += concluiHTML;
            return texto;
        }

        /// <summary>
        /// Makes one row per company with the stock totals, followed by the same figures restricted
        /// to negative stock. Nothing is summed across rows here, since each item already carries
        /// its own totals.
        /// </summary>
        public string GetImpressaoTotalizaProdDado(List<TotalizaProdDado> listaProdutos)
        {
            string texto = "";
            texto += inicioProdutosHTML;
            texto +=
                       "<table class=\"auto-style1\">" +
                       "<caption>" +
                           "<h2>TOTAIS PRODUTOS EM ESTOQUE</h2>" +
                       "</caption>" +
                       "<tr>" +
                  " <td><strong>EMPRESA</strong></td> " +
                 "<td><strong>QUANTIDADE</strong></td> " +
                  "  <td><strong>CUSTO TOTAL</strong></td> " +
                  " <td><strong>VENDA TOTAL</strong></td> " +
                 "<td><strong>ATACADO TOTAL</strong></td> " +
                "<td><strong>QUANTIDADE NEGATIVA</strong></td> " +
                 " <td><strong>CUSTO NEGATIVO</strong></td> " +
                "<td><strong>VENDA NEGATIVO</strong></td> " +
                "</tr> ";
            foreach (var item in listaProdutos)
            {
                texto +=
                    "<tr>" +
                "<td>" + item.Empresa + "</td> " +
                 "  <td>" + item.QuantTotal.ToString("n3") + "</td> " +
                 " <td>" + item.CustoTotal.ToString("c2") + "</td> " +
                 "<td>" + item.ValorTotal.ToString("c2") + "</td> " +
                  "  <td>" + item.AtacadoTotal.ToString("c2") + "</td> " +
                 " <td>" + item.QuantTotalNegativa.ToString("n3") + "</td> " +
                 " <td>" + item.CustoTotalNegativo.ToString("c2") + "</td> " +
                 "<td>" + item.ValorTotalNegativo.ToString("n3") + "</td> " +
                   " </tr>";
            }
            texto +=
                "</table>";
            texto += concluiHTML;
            return texto;
        }

        /// <summary>
        /// Lists people in the order given. The first column, headed as the last purchase, is
        /// filled from dataUltUpdate.
        /// </summary>
        public string GetImpressaoListaPessoa(List<Pessoa> listaItens)
        {
            string texto = "";
            texto += inicioProdutosHTML;
            texto +=
                       "<table class=\"auto-style1\">" +
                       "<caption>" +
                           "<h2>LISTA PESSOAS</h2>" +
                "</caption>" +
                       "<tr>" +
                  " <td><strong>ULTIMA COMPRA</strong></td> " +
                 "<td><strong>ID</strong></td> " +
                  "  <td><strong>NOME</strong></td> " +
                  " <td><strong>TELEFONE</strong></td> " +
                 "<td><strong>E-MAIL</strong></td> " +
                  "  <td><strong>GRUPO</strong></td> " +
                 " <td><strong>ENDEREÇO</strong></td> " +
                   " </tr> ";
            foreach (var item in listaItens)
            {
                // People with no linked group get an empty group cell, so the GruposPessoa
                // navigation is never dereferenced when null.
                string grupo = "";
                if (item.GruposPessoa != null)
                    grupo = item.GruposPessoa.nome;
                texto +=
                    "<tr>" +
                "<td>" + (item.dataUltUpdate != null ? item.dataUltUpdate.Value.ToString("dd/MM/yyyy HH:mm") : "") + "</td> " +
                 "  <td>" + item.idPessoa + "</td> " +
                 " <td>" + item.nome + "</td> " +
                 "<td>" + item.telefone + "</td> " +
                  "  <td>" + item.email + "</td> " +
                 " <td>" + grupo + "</td> " +
                 " <td>" + item.logradouro + "</td> " +
                   " </tr>";
            }
            texto +=
                "</table>";
            texto += concluiHTML;
            return texto;
        }

        /// <summary>
        /// A generic two-column report: Descricao goes under INFO and Descricao2 under the second
        /// heading, which defaults to VALOR. titulo is upper-cased, so it must not be null. periodo
        /// and total are printed exactly as passed in.
        /// </summary>
        public string GetImpressaoListaDado(List<ListaDado> listaItens, string titulo, string periodo, string total, string tituloCol2 = "VALOR")
        {
            string texto = "";
            texto += inicioProdutosHTML;
            texto +=
                "<table class=\"auto-style1\">" +
                "<caption>" +
                    "<h2>" + titulo.ToUpper() + "</h2>" +
          "<h3>" + periodo + "</h3> " +
                "</caption>" +
                "<tr>" +
           "<td><strong>INFO</strong></td> " +
          "<td><strong>" + tituloCol2 + "</strong></td> " +
          "</tr> ";
            foreach (var item in listaItens)
            {
                texto +=
                    "<tr>" +
           "<td>" + item.Descricao + "</td> " +
          "<td>" + item.Descricao2 + "</td> " +
            " </tr>";
            }
            texto +=
                "</table>";
            // The total is not computed here. The caller's preformatted string is printed after
            // the table.
            texto += "<h3>TOTAL: " + total + "<h3>";
            texto += concluiHTML;
            return texto;
        }

        /// <summary>
        /// Lists per-date quantity, value and ICMS figures for one client and adds a totals line
        /// after the table. titulo must not be null because it is upper-cased.
        /// </summary>
        public string GetImpressaoValoresUnitarioClienteDado(List<ValoresUnitarioClienteDado> listaItens, string titulo, string periodo)
        {
            string texto = "";
            texto += inicioProdutosHTML;
            texto +=
                "<table class=\"auto-style1\">" +
                "<caption>" +
                    "<h2>" + titulo.ToUpper() + "</h2>" +
          "<h3>" + periodo + "</h3> " +
                "</caption>" +
                "<tr>" +
           "<td><strong>DATA</strong></td> " +
          "<td><strong>QUANTIDADE</strong></td> " +
           "<td><strong>TOTAL</strong></td> " +
           "<td><strong>ICMS</strong></td> " +
           "<td><strong>ICMS ST</strong></td> " +
          "</tr> ";
            // These four running totals start at zero and grow in the same loop that writes the
            // rows, so an empty list still prints a totals line with zeros.
            decimal totQuant = 0;
            decimal totValor = 0;
            decimal totICMS = 0;
            decimal totICMSST = 0;
            foreach (var item in listaItens)
            {
                totQuant += item.quantidade;
                totValor += item.total;
                totICMS += item.icms;
                totICMSST += item.icmsST;
                // Row values are printed with "n3", three decimals with no currency symbol, while
                // the totals line uses "c2".
                texto +=
                    "<tr>" +
           "<td>" + item.dataRef.ToString("dd/MM/yyyy") + "</td> " +
          "<td>" + item.quantidade.ToString("n3") + "</td> " +
           "<td>" + item.total.ToString("n3") + "</td> " +
           "<td>" + item.icms.ToString("n3") + "</td> " +
           "<td>" + item.icmsST.ToString("n3") + "</td> " +
            " </tr>";
            }
            texto +=
                "</table>";
            texto += "<h3>QTD: "+totQuant.ToString("c2") + "  TOTAL: " + totValor.ToString("c2") + "  ICMS: " +totICMS.ToString("c2") + "  ICMS ST: " +totICMSST.ToString("c2") + "  <h3>";
            texto += concluiHTML;
            return texto;
        }

        /// <summary>
        /// Makes one row per day of receivables. ValorTotal fills the paid column, Valor the open
        /// column, Id3 the count of paid slips and Id the count of open slips.
        /// </summary>
        public string GetImpressaoListaDadoDupDias(List<ListaDado> listaItens)
        {
            string texto = "";
            texto += inicioProdutosHTML;
            texto +=
                "<table class=\"auto-style1\">" +
                "<caption>" +
                    "<h2>DUPLICATAS RECEBIMENTO POR DIA</h2>" +
                "</caption>" +
                "<tr>" +
           "<td><strong>DATA</strong></td> " +
         "<td><strong>PAGO</strong></td> " +
          "<td><strong>EM ABERTO</strong></td> " +
          "<td><strong>BOLETOS PAGOS</strong></td> " +
          "<td><strong>BOLETOS EM ABERTO</strong></td> " +
          "</tr> ";
            foreach (var item in listaItens)
            {
                texto +=
                    "<tr>" +
           "<td>" + item.data.ToString("ddd dd/MMM/yy") + "</td> " +
         "<td>" + item.ValorTotal.ToString("c2") + "</td> " +
          "<td>" + item.Valor.ToString("c2") + "</td> " +
          "<td>" + item.Id3.ToString("000") + "</td> " +
          "<td>" + item.Id.ToString("000") + "</td> " +
            " </tr>";
            }
            texto +=
                "</table>";
            texto += concluiHTML;
            return texto;
        }

        /// <summary>
        /// agrupamento picks the layout. A value of 0 gives one detailed row per sale. Any other
        /// value gives a four-column summary whose label comes from Cliente for 8 or 9 and from
        /// Campo for the rest.
        /// </summary>
        public string GetImpressaoRelatVendas(List<RelatVendaDado> listaItens, string titulo, string periodo, string total, int agrupamento)
        {
            string texto = "";
            texto += inicioProdutosHTML;
            if (agrupamento == 0)
            {
                texto +=
                    "<table class=\"auto-style1\">" +
                    "<caption>" +
                        "<h2>" + titulo.ToUpper() + "</h2>" +
              "<h3>" + periodo + "</h3> " +
                    "</caption>" +
                    "<tr>" +
               "<td><strong>COO</strong></td> " +
               "<td><strong>CLIENTE</strong></td> " +
               "<td><strong>VENDEDOR</strong></td> " +
              "<td><strong>DATA</strong></td> " +
                "<td><strong>FORMA PAG.</strong></td> " +
                "<td><strong>QTD</strong></td> " +
               "<td><strong>VALOR</strong></td> " +
               "<td><strong>TIPO</strong></td> " +
                " </tr> ";
                foreach (var item in listaItens)
                {
                    // Only Tipo 1 is labelled as a return, and every other value prints as a sale.
                    string vendaDevolucao = "VENDA";
                    if (item.Tipo == 1)
                        vendaDevolucao = "DEVOLUÇÃO";

                    texto +=
                        "<tr>" +
               "<td>" + item.COO + "</td> " +
               "<td>" + item.Cliente + "</td> " +
                 "<td>" + item.Vendedor + "</td> " +
              "<td>" + item.DataMovimento.ToString("dd/MM/yy HH:m") + "</td> " +
               "<td>" + item.FormaPag + "</td> " +
                "<td>" + item.Quantidade.ToString("n3") + "</td> " +
                 "<td>" + item.Valor.ToString("c2") + "</td> " +
                 "<td>" + vendaDevolucao + "</td> " +
                   " </tr>";
                }
            }
            else
            {
                texto +=
                    "<table class=\"auto-style1\">" +
                    "<caption>" +
                        "<h2>" + titulo.ToUpper() + "</h2>" +
              "<h3>" + periodo + "</h3> " +
                    "</caption>" +
                    "<tr>" +
               "<td><strong>CAMPO</strong></td> " +
                "<td><strong>QTD</strong></td> " +
               "<td><strong>VALOR</strong></td> " +
               "<td><strong>TIPO</strong></td> " +
                " </tr> ";
                foreach (var item in listaItens)
                {
                    string vendaDevolucao = "VENDA";
                    if (item.Tipo == 1)
                        vendaDevolucao = "DEVOLUÇÃO";

                    // For groupings 8 and 9 the label is taken from Cliente. Other non-zero
                    // groupings use Campo, and the remaining cells are the same in both branches.
                    if (agrupamento == 8 || agrupamento == 9)
                    {
                        texto +=
                            "<tr>" +
                       "<td>" + item.Cliente + "</td> " +

                        "<td>" + item.Quantidade.ToString("n3") + "</td> " +
                         "<td>" + item.Valor.ToString("c2") + "</td> " +
                         "<td>" + vendaDevolucao + "</td> " +
                           " </tr>";
                    }
                    else
                    {
                        texto +=
                            "<tr>" +
                       "<td>" + item.Campo + "</td> " +

                        "<td>" + item.Quantidade.ToString("n3") + "</td> " +
                         "<td>" + item.Valor.ToString("c2") + "</td> " +
                         "<td>" + vendaDevolucao + "</td> " +
                           " </tr>";
                    }
                }
            }
            texto +=
                "</table>";
            // total is the caller's preformatted text, printed as given below the table.
            texto += "<h3>" + total + "<h3>";
            texto += concluiHTML;
            return texto;
        }

        /// <summary>
        /// Starts from inicioHTML, not the product opening fragment, and adds a heading with the
        /// period. agrupar 0 prints all orders as one untitled block. agrupar 1 prints one block
        /// per vehicle. Any other value leaves only the heading and the total line.
        /// </summary>
        public string GetListaOS(List<OrdemServico> lista, string periodo, string tot
            , List<bool> listaImprimir, int agrupar)
        {
            string texto = "";
            texto += inicioHTML;
            texto += "<h1>RELAÇÃO ORDEM SERVIÇO " + periodo + "</h1>";
            if (agrupar == 0)
            {
                // GetImpRelacaoOS receives the accumulated text and its result replaces texto, so
                // the block is added onto what was built so far.
                texto = GetImpRelacaoOS("", lista, listaImprimir, texto);
            }
            else if (agrupar == 1)
            {
                // The vehicle registry is created once per report, and its ListaTodosVeiculos is
                // searched once for each distinct vehicle id.
                VeiculosCadastrados veiculosCadastrados = new VeiculosCadastrados();
                // Distinct keeps first-seen order, so vehicle blocks follow the order in which
                // each vehicle first appears in the list.
                var veiculos = lista.Select(item => item.idVeiculos).Distinct();
                foreach (var idVeic in veiculos)
                {
                    // An order whose vehicle id matches no registered vehicle is still printed,
                    // under this default title.
                    string nomeVeiculo = "SEM VEÍCULO";
                    Veiculos veic = veiculosCadastrados.ListaTodosVeiculos.FirstOrDefault(v => v.idVeiculos == idVeic);
                    if (veic != null)
                    {
                        // The block title is the vehicle name with its plate in parentheses.
                        nomeVeiculo = veic.nome + "(" + veic.placa + ")";
                    }
                    // Each call gets only the orders of the current vehicle, and the returned text
                    // replaces texto so that blocks accumulate in sequence.
                    texto = GetImpRelacaoOS(nomeVeiculo, lista.Where(l => l.idVeiculos == idVeic).ToList(), listaImprimir, texto);
                }
            }
            // The total is printed in bold under every grouping mode, including the case where no
            // block was produced.
            texto += "<br/><strong>" + tot + "</strong>";
            texto += concluiHTML;
            return texto;
        }
    }
}
