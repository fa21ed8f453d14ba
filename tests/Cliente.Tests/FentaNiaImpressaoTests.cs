/*
 * Tests the HTML reports that UtilImpressao builds: the sale receipt, seller totals, the DAV
 * quote, the service order and its list, and the product, person and invoice lists. Each test
 * builds model objects in memory, calls one Get method and looks for fragments of the returned
 * HTML string, so the exact spacing and entity escaping are part of what is checked. The
 * constructor runs before every test and registers a current company through DicionariosCurrent.
 * The report headers read their titles and name from that shared state, not from the method
 * arguments.
 */
using System;
using System.Collections.Generic;
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using Xunit;

namespace Cliente.Tests
{
    public class FentaNiaImpressaoTests : FentaNiaTestes
    {
        public FentaNiaImpressaoTests()
        {
            // tituloOS1 is the first header line; the receipt test expects it followed by a line
            // break, as "LOJA CENTRAL<br />".
            var empresa = new Empresas { tituloOS1 = "LOJA CENTRAL", tituloOS2 = "RUA DAS FLORES, 10" };
            empresa.Pessoa = new Pessoa { nome = "LOJA CENTRAL LTDA" };
            // The CNPJ is stored as a number, not as formatted text.
            empresa.Pessoa.PessoaJuridica = new PessoaJuridica { cnpj = 11222333000181 };
            DicionariosCurrent.SetEmpresaCurrent(empresa);
        }

        [Fact]
        public void CupomFiscalVenda_DemonstrativoComClienteItensEPagamentos()
        {
            var cliente = new Pessoa { idPessoa = 42, nome = "MARIA SILVA", logradouro = "AV. BRASIL", numero = "100", bairro = "CENTRO" };
            // The CPF is held as a long; the receipt is expected to print it with the dotted mask,
            // as "529.982.247-25".
            cliente.PessoaFisica = new PessoaFisica { cpf = 52998224725 };
            var cupom = new CupomFiscalVenda { idCupomFiscalVenda = 7, subtotal = 25M, valorTotalLiquido = 25M, dataInicioEmissao = new DateTime(2024, 3, 5) };
            cupom.Pessoa = cliente;
            cupom.ItensCupomFiscal.Add(new ItensCupomFiscal { numeroItem = 1, codigoProduto = "10", descricao = "CAFÉ TORRADO", quantidade = 2, valorUnitario = 7.5M, valorTotalLiquido = 15M });
            // Setting NFImpressao marks this item as already printed on an invoice, which is why
            // "AÇÚCAR" must be missing from the receipt.
            cupom.ItensCupomFiscal.Add(new ItensCupomFiscal { numeroItem = 2, codigoProduto = "20", descricao = "AÇÚCAR", quantidade = 1, valorUnitario = 10M, valorTotalLiquido = 10M, NFImpressao = "NF 15" });
            // The expected payment line joins the description, the installment count with an x,
            // and the value formatted with "c2" in the current culture, so the test builds the
            // amount the same way instead of hard-coding it.
            cupom.PagamentosCupomFiscal.Add(new PagamentosCupomFiscal { valorPago = 25M, parcelas = 3, FormaPagamento = new FormaPagamento { descricao = "CARTÃO" } });

            string html = new UtilImpressao().GetCupomFiscalVenda(cupom);

            Assert.Contains("LOJA CENTRAL<br />", html);
            Assert.Contains("DEMONSTRATIVO VENDA", html);
            Assert.Contains("Cliente: 42 - MARIA SILVA", html);
            Assert.Contains("Doc.: 529.982.247-25", html);
            Assert.Contains("Endereço: AV. BRASIL, 100, CENTRO", html);
            Assert.Contains("Pagamento: CARTÃO 3x " + 25M.ToString("c2"), html);
            Assert.Contains("CAFÉ TORRADO", html);
            // O item já impresso em nota fica fora do demonstrativo.
            Assert.DoesNotContain("AÇÚCAR", html);
            // TrimEnd lets the HTML end with trailing whitespace or a newline after the closing
            // tag.
            Assert.EndsWith("</html>", html.TrimEnd());
        }

        [Fact]
        public void TotalVendedor_SoLinhasComQuantidadeETotalSemOLancamentoEspecial()
        {
            // The expected total is 150 + 80 = 230. The id -1000 line is printed, but its 40 stays
            // out of the sum. The zero-quantity line is neither printed nor summed, even though
            // its total is 999.
            var lista = new List<TotalVendedorDado>
            {
                new TotalVendedorDado { id = 3, nome = "SILVA & FILHOS", quantidade = 4, totalVendido = 150M },
                new TotalVendedorDado { id = 7, nome = "ANA", quantidade = 1, totalVendido = 80M },
                new TotalVendedorDado { id = -1000, nome = "OUTROS", quantidade = 2, totalVendido = 40M },
                new TotalVendedorDado { id = 9, nome = "SEM VENDAS", quantidade = 0, totalVendido = 999M },
            };
            var impressao = new UtilImpressao();

            string html = impressao.GetImpressaoTotalVendedorDado(lista, "VENDAS POR VENDEDOR", "MARÇO", true);

            Assert.Contains("<h1>VENDAS POR VENDEDOR</h1><h2>MARÇO</h2>", html);
            // The ampersand in the name must come out HTML-encoded, followed by the id in
            // parentheses.
            Assert.Contains("SILVA &amp; FILHOS (3)", html);
            Assert.Contains("OUTROS (-1000)", html);
            Assert.DoesNotContain("SEM VENDAS", html);
            Assert.Contains("TOTAL => " + 230M.ToString("c2"), html);
            // With the last argument false, the report leaves out the total line.
            Assert.DoesNotContain("TOTAL =>", impressao.GetImpressaoTotalVendedorDado(lista, "VENDAS", "", false));
        }

        [Fact]
        public void OrcamentoDAV_TipoPeloIdEItensCanceladosFora()
        {
            // Only idTipoDAV 1 is given; the quote title "Orçamento" is expected to be chosen from
            // that id.
            var dav = new DAV { idDAV = 15, idTipoDAV = 1, validadeDias = 10, subtotal = 30M, valorTotalLiquido = 30M, dataInicioEmissao = new DateTime(2024, 3, 5) };
            dav.Pessoa = new Pessoa { idPessoa = 42, nome = "MARIA SILVA" };
            dav.ItensDAV.Add(new ItensDAV { numeroItem = 1, codigoProduto = "10", descricao = "CAFÉ TORRADO", quantidade = 2, valorUnitario = 15M, valorTotalLiquido = 30M, idSituacoesItens = 1 });
            // idSituacoesItens 0 marks a cancelled item, which the quote must leave out.
            dav.ItensDAV.Add(new ItensDAV { numeroItem = 2, codigoProduto = "20", descricao = "AÇÚCAR", quantidade = 1, valorUnitario = 5M, valorTotalLiquido = 5M, idSituacoesItens = 0 });

            string html = new UtilImpressao().GetOrcamentoDAV(dav);

            Assert.Contains("DAV  - Orçamento", html);
            Assert.Contains("CAFÉ TORRADO", html);
            Assert.DoesNotContain("AÇÚCAR", html);
        }

        [Fact]
        public void ListaOS_SemBairroNemClienteAColunaFicaVaziaEAsSeguintesNoLugar()
        {
            var os = new OrdemServico { observacao = "TROCAR TELA" };
            // The column switches are a list of 25 flags indexed by column, and only 16 and 18 are
            // on. An order with no neighbourhood and no client must still emit an empty cell, so
            // the observation stays in the next cell.
            var campos = new List<bool>(new bool[25]);
            campos[16] = true;
            campos[18] = true;

            string html = new UtilImpressao().GetListaOS(new List<OrdemServico> { os }, "MARÇO", "", campos, 0);

            Assert.Contains("<tr><td></td> <td>TROCAR TELA</td> ", html);
        }

        [Fact]
        public void OrdemServico_SemAgendamentoSaiComADataVazia()
        {
            var os = new OrdemServico { idOrdemServico = 31, dataAbertura = new DateTime(2024, 3, 5) };
            os.Pessoa1 = new Pessoa { idPessoa = 42, nome = "MARIA SILVA" };

            string html = new UtilImpressao().GetOrdemServico(os);

            // With no scheduling date, the label is followed by empty text, so two spaces come
            // before the closing cell tag.
            Assert.Contains("Aberta em: 05/03/2024 Agendamento:  </td>", html);
        }

        [Fact]
        public void ListaOS_ColunaIDComOIdDaOrdem()
        {
            var os = new OrdemServico { idOrdemServico = 31, idStatusOrdemServico = 2 };
            var campos = new List<bool>(new bool[25]);
            // Only flag 1 is on, so the row starts with the order id.
            campos[1] = true;

            string html = new UtilImpressao().GetListaOS(new List<OrdemServico> { os }, "MARÇO", "", campos, 0);

            Assert.Contains("<tr><td>31</td> ", html);
        }

        [Fact]
        public void ListaProdutos_ProdutoSemFornecedorSaiNumaTabelaSemTitulo()
        {
            var produto = new Produtos { ProdutosBase = new ProdutosBase { codigo = "10", descricao = "café" }, ProdutosEstoque = new ProdutosEstoque { estoque = 4m } };

            string html = new UtilImpressao().GetImpressaoProdutos(new List<Produtos> { produto }, false, false, false, false, false, false, true, false);

            // A product without a supplier falls under an empty h2 heading. The description is
            // upper-cased and the stock printed with three decimals: 4 becomes "4.000".
            Assert.Contains("<h2></h2>", html);
            Assert.Contains("<tr><td>10</td><td>CAFÉ</td><td></td> <td>4.000</td>", html);
        }

        [Fact]
        public void ListaPessoas_PessoaSemAtualizacaoSaiComADataVazia()
        {
            var pessoa = new Pessoa { idPessoa = 42, nome = "MARIA SILVA" };

            string html = new UtilImpressao().GetImpressaoListaPessoa(new List<Pessoa> { pessoa });

            // Without an update date the first cell is empty; the id and name follow with the
            // report's fixed spacing between cells.
            Assert.Contains("<tr><td></td>   <td>42</td>  <td>MARIA SILVA</td> ", html);
        }

        [Fact]
        public void ListaNotas_DuplicataSemVencimentoSaiComADataVazia()
        {
            var nota = new NFE();
            nota.DuplicatasNFE.Add(new DuplicatasNFE { numero = "15/1", valor = 50M });
            var campos = new List<bool>(new bool[14]);
            // Only the last of the 14 flags is on, which brings in the duplicate columns. A
            // duplicate with no due date gets an empty date cell before its number and value.
            campos[13] = true;

            string html = new UtilImpressao().GetListaNotas(new List<NFE> { nota }, "MARÇO", "", campos);

            Assert.Contains("<td>  </td>  <td> 15/1 </td> <td> " + 50M.ToString("c2") + " </td>", html);
        }
    }
}
