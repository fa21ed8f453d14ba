using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DadosLib.Helpers;
using DadosLib.Servicos;
using Xunit;

namespace Apoio.Tests
{
    public class LicencasServiceTests
    {
        [Fact]
        public async Task GetAsync_MontaAConsultaODataDaBuscaEPagina()
        {
            var porta = new TcpListener(IPAddress.Loopback, 0);
            porta.Start();
            string endereco = "http://127.0.0.1:" + ((IPEndPoint)porta.LocalEndpoint).Port;
            porta.Stop();
            var servidor = new HttpListener();
            servidor.Prefixes.Add(endereco + "/");
            servidor.Start();
            string pedido = null;
            Task atende = Task.Run(async () =>
            {
                HttpListenerContext ctx = await servidor.GetContextAsync();
                pedido = ctx.Request.RawUrl;
                byte[] corpo = Encoding.UTF8.GetBytes("{\"@odata.count\":41,\"value\":[{\"idLicencas\":7,\"nomeEmpresa\":\"Loja Centro\"}]}");
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
                ctx.Response.Close();
            });
            UtilConfig.EnderecoServico = endereco;
            UtilConfig.TamanhoPagina = 20;

            var servico = new LicencasService();
            servico.Paginacao.CurrentPage = 1;
            servico.Paginacao.OrderBy = 2;
            servico.Paginacao.Desc = true;
            var lista = (await servico.GetAsync("Loja")).ToList();
            await atende;
            servidor.Stop();

            Assert.StartsWith("/odata/Licencas?", pedido);
            string consulta = Uri.UnescapeDataString(pedido);
            Assert.Contains("$filter=contains(nomeEmpresa,'Loja')", consulta);
            Assert.Contains("$orderby=nomeEmpresa desc", consulta);
            Assert.Contains("$skip=20", consulta);
            Assert.Contains("$top=20", consulta);
            Assert.Contains("$count=true", consulta);
            Assert.Equal("Loja Centro", lista.Single().NomeEmpresa);
            Assert.Equal(41, servico.Paginacao.Count);
        }
    }
}
