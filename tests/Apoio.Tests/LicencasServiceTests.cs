using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DadosLib.Erros;
using DadosLib.Helpers;
using DadosLib.Servicos;
using DadosLib.VelbeVo.ApoioModels;
using Microsoft.OData.Client;
using Xunit;

namespace Apoio.Tests
{
    public class LicencasServiceTests
    {
        [Fact]
        public async Task GetAsync_MontaAConsultaODataDaBuscaEPagina()
        {
            var pedidos = new List<string>();
            HttpListener servidor = AbreServidor(pedido => Tuple.Create(200,
                "{\"@odata.count\":41,\"value\":[{\"idLicencas\":7,\"nomeEmpresa\":\"Loja Centro\"}]}"), pedidos);

            var servico = new LicencasService();
            // With a page size of 20, CurrentPage 1 must give $skip=20 (1 × 20), so pages count
            // from zero. OrderBy 2 is expected to sort by nomeEmpresa, and Desc adds "desc".
            servico.Paginacao.CurrentPage = 1;
            servico.Paginacao.OrderBy = 2;
            servico.Paginacao.Desc = true;
            var lista = (await servico.GetAsync("Loja")).ToList();
            // Stopping the listener makes the pending GetContextAsync throw, which ends the
            // answering loop.
            servidor.Stop();

            // Exactly one request is allowed. The count must come back with the page
            // ($count=true), not from a second round trip.
            string consulta = Assert.Single(pedidos);
            Assert.StartsWith("GET /odata/Licencas?", consulta);
            Assert.Contains("$filter=contains(nomeEmpresa,'Loja')", consulta);
            Assert.Contains("$orderby=nomeEmpresa desc", consulta);
            Assert.Contains("$skip=20", consulta);
            Assert.Contains("$top=20", consulta);
            Assert.Contains("$count=true", consulta);
            Assert.Equal("Loja Centro", lista.Single().NomeEmpresa);
            // The total of 41 comes from @odata.count, not from the single row in "value".
            Assert.Equal(41, servico.Paginacao.Count);
        }

        /// <summary>
        /// Abre um servidor OData em 127.0.0.1 que responde a cada pedido com a resposta dada (código e corpo JSON) e
        /// anota "MÉTODO caminho" de cada pedido; aponta o DadosLib para ele.
        /// </summary>
        private static HttpListener AbreServidor(Func<HttpListenerRequest, Tuple<int, string>> responde, List<string> pedidos)
        {
            // Port 0 lets the system pick a free port. It is released right away so that
            // HttpListener can bind to the same number.
            var porta = new TcpListener(IPAddress.Loopback, 0);
            porta.Start();
            string endereco = "http://127.0.0.1:" + ((IPEndPoint)porta.LocalEndpoint).Port;
            porta.Stop();
            var servidor = new HttpListener();
            servidor.Prefixes.Add(endereco + "/");
            servidor.Start();
            Task.Run(async () =>
            {
                while (servidor.IsListening)
                {
                    HttpListenerContext ctx;
                    // Once Stop is called, GetContextAsync throws. Returning here is how the loop
                    // exits.
                    try { ctx = await servidor.GetContextAsync(); } catch (Exception) { return; }
                    // The lock is needed because the test thread reads the list. RawUrl is
                    // unescaped so the assertions can match plain text such as spaces and quotes
                    // in $filter.
                    lock (pedidos) pedidos.Add(ctx.Request.HttpMethod + " " + Uri.UnescapeDataString(ctx.Request.RawUrl));
                    Tuple<int, string> resposta = responde(ctx.Request);
                    ctx.Response.StatusCode = resposta.Item1;
                    byte[] corpo = Encoding.UTF8.GetBytes(resposta.Item2);
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
                    ctx.Response.Close();
                }
            });
            // These are static settings, so every test that calls this points all of DadosLib at
            // its own server and page size.
            UtilConfig.EnderecoServico = endereco;
            UtilConfig.TamanhoPagina = 20;
            return servidor;
        }

        [Fact]
        public async Task Salvar_DemandaAlteradaAtualizaORegistroEmVezDeInserirUmaCopia()
        {
            var pedidos = new List<string>();
            // GET returns one unresolved row with key 5. Any other method gets 204 with an empty
            // body.
            HttpListener servidor = AbreServidor(pedido => pedido.HttpMethod == "GET"
                ? Tuple.Create(200, "{\"@odata.count\":1,\"value\":[{\"idDemandasSistema\":5,\"descricao\":\"Erro no caixa\",\"resolvida\":false}]}")
                : Tuple.Create(204, ""), pedidos);

            var servico = new DemandasSistemaService();
            DemandasSistema demanda = (await servico.GetAsync("")).Single();
            // Modificar is called before the property changes. The save must then go out as a
            // PATCH on key 5 and never as a POST.
            servico.Modificar(demanda);
            demanda.Resolvida = true;
            await servico.Salvar();
            servidor.Stop();

            Assert.Contains("PATCH /odata/DemandasSistema(5)", pedidos);
            Assert.DoesNotContain(pedidos, it => it.StartsWith("POST"));
        }

        [Fact]
        public async Task Salvar_DepoisDaBuscaDeOSComOsUsuariosListaSoAsOS()
        {
            var pedidos = new List<string>();
            // The row carries a nested Usuarios object. After Salvar, Lista must still hold only
            // the one OS, with IdOS 3.
            HttpListener servidor = AbreServidor(pedido => Tuple.Create(200,
                "{\"@odata.count\":1,\"value\":[{\"idOS\":3,\"dificuldade\":\"Sem NFC-e\",\"Usuarios\":{\"idUsuarios\":9}}]}"), pedidos);

            var servico = new OSService();
            await servico.GetAsync("");
            await servico.Salvar();
            servidor.Stop();

            Assert.Equal(3, Assert.Single(servico.Lista).IdOS);
        }

        [Fact]
        public async Task TratarErroODataQuery_Erro500ComPaginaHtmlDaErroNaoPrevisto()
        {
            var pedidos = new List<string>();
            HttpListener servidor = AbreServidor(pedido => Tuple.Create(500, "<html><body>Erro no servidor</body></html>"), pedidos);

            var servico = new LicencasService();
            // The 500 body is HTML, not an OData error, so the handler is expected to append "Erro
            // não previsto." after a newline.
            Exception ex = await Assert.ThrowsAsync<DataServiceQueryException>(() => servico.GetAsync("Loja"));
            servidor.Stop();

            var erro = UtilErrosServico.TratarErroODataQuery(ex, "Dificuldade", "Dificuldade ao obter dados");
            Assert.Equal(500, erro.codigoErro);
            Assert.Equal("Dificuldade ao obter dados\nErro não previsto.", erro.mensagem);
        }
    }
}
