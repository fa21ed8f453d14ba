using System.IO;
using System.Linq;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using FentaNia.MyModels;
using FentaNia.Sterling;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// Caixa com a base local (usarSQLite): a venda concluída fica na fila local do componente até o servidor a gravar.
    /// </summary>
    public class FentaNiaBaseLocalTests : FentaNiaTestes
    {
        [Fact]
        public void VendaConcluida_EsperaNaFilaLocalEnquantoOServidorNaoResponde()
        {
            // With usarSQLite set, the finished sale is queued in the local base under pathApp.
            string pasta = Path.Combine(Path.GetTempPath(), "Cliente.Tests", "pdv-sqlite");
            DicionariosCurrent.SetPontoVendaCurrent(new PontoVenda { idPontoVenda = 2, pathApp = pasta, usarSQLite = true, ECF = new ECF() });
            var venda = new CupomFiscalVenda { idu = "2601011200000001", valorTotalLiquido = 15m };
            venda.ItensCupomFiscal.Add(new ItensCupomFiscal { idProdutos = 7, codigoProduto = "10", quantidade = 1, valorUnitario = 10m, valorTotalLiquido = 10m });
            venda.ItensCupomFiscal.Add(new ItensCupomFiscal { idProdutos = 8, codigoProduto = "20", quantidade = 1, valorUnitario = 5m, valorTotalLiquido = 5m });
            venda.PagamentosCupomFiscal.Add(new PagamentosCupomFiscal { valorPago = 15m });

            Assert.True(DicionariosCurrent.FinalizaCupomFiscalVendaCurrent(venda));

            // The queue is read from pathApp plus "/Vendas2/", joined with a forward slash.
            string caminho = pasta + "/Vendas2/";
            Assert.True(UtilSQLiteDic.TemVendasPendentes(caminho));
            // O servidor não responde: a venda continua na fila, inteira.
            new Dicionarios().PersisteVendasLocais();
            var fila = UtilSQLiteDic.GetTodosCupomFiscalVendas(caminho);
            // Single() requires the queue to hold only this sale, and the folder path is the same
            // fixed path on every run.
            int id = fila.Single().id;
            CupomFiscalVenda guardada = UtilSQLiteDic.GetCupomObj(fila[0].venda, fila[0].listaItens, fila[0].listaPags, fila[0].listaSiTefs, fila[0].listaTefs, fila[0].listaSeriais, ref id);
            Assert.Equal("2601011200000001", guardada.idu);
            Assert.Equal(new[] { "10", "20" }, guardada.ItensCupomFiscal.Select(i => i.codigoProduto));
            Assert.Equal(15m, guardada.PagamentosCupomFiscal.Single().valorPago);
        }

        [Fact]
        public void ProdutoDaBaseLocal_ConvertidoMantemOsCodigosDeBarras()
        {
            // Barcodes come one per line with a trailing newline, and the conversion must keep the
            // string exactly.
            var local = new ProdutosLocal { codigo = "10", descricao = "CAFÉ TORRADO", codigosBarras = "7891000100103\n7891000100110\n" };

            Produtos produto = UtilSQLite.GetProdutoByProdutoLocal(local);

            Assert.Equal("7891000100103\n7891000100110\n", produto.ProdutosBase.codigosBarras);
        }

        [Fact]
        public void ProdutoSemFornecedor_GravaNaBaseSterling()
        {
            var produto = new Produtos { ProdutosBase = new ProdutosBase { codigo = "10", descricao = "CAFÉ TORRADO", codigoEAN = "" } };

            // With an empty EAN and no supplier, SaveAs still stores the product and returns its
            // codigo as the key.
            Assert.Equal("10", new UsaSterling().Database.SaveAs(produto));
        }
    }
}
