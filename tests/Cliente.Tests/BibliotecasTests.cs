using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using GartaLix.Helpers;
using MeldaVik;
using QuateRel.Models;
using QuateRel.Services;
using Xunit;

namespace Cliente.Tests
{
    public class Documento
    {
        public string numero { get; set; }

        public decimal valor { get; set; }
    }

    public class BibliotecasTests
    {
        [Fact]
        public void Util4_SerializaEDesserializaDocumento()
        {
            string xml = Util4.Serializar(new Documento { numero = "123", valor = 10.5M });

            var doc = (Documento)Util4.Deserializar(xml, typeof(Documento));

            Assert.Equal("123", doc.numero);
            Assert.Equal(10.5M, doc.valor);
            // Unparseable input makes Deserializar return null instead of throwing, and the test
            // depends on that.
            Assert.Null(Util4.Deserializar("<nao-e-documento", typeof(Documento)));
        }

        [Fact]
        public void ZipUtil_CompactaEExtraiPasta()
        {
            string pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, "a.txt"), "nota A");
            File.WriteAllText(Path.Combine(pasta, "b.txt"), "nota B");
            string zip = Path.Combine(pasta, "notas.zip");

            // Only the two listed files go into the archive, under the names given, even though
            // the zip is written inside the same folder.
            ZipUtil.ZipDiretorioNotas(new List<ArqZipDado> { new ArqZipDado(Path.Combine(pasta, "a.txt"), "a.txt"), new ArqZipDado(Path.Combine(pasta, "b.txt"), "b.txt") }, zip);
            ZipUtil.Unzip(zip, Path.Combine(pasta, "saida"));

            Assert.Equal("nota A", File.ReadAllText(Path.Combine(pasta, "saida", "a.txt")));
            Assert.Equal("nota B", File.ReadAllText(Path.Combine(pasta, "saida", "b.txt")));
        }

        [Fact]
        public void MemoCashService_EnviaAMesaComoJson()
        {
            // Port 0 lets the OS pick a free port. The listener is stopped right away so
            // HttpListener can bind that same port.
            var porta = new TcpListener(IPAddress.Loopback, 0);
            porta.Start();
            string endereco = "http://127.0.0.1:" + ((IPEndPoint)porta.LocalEndpoint).Port;
            porta.Stop();
            // The service address is static state shared by every caller, so it is saved here and
            // restored in finally.
            string anterior = QuateRel.Helpers.Util.EnderecoServicoMemoCash;
            using (var servidor = new HttpListener())
            {
                servidor.Prefixes.Add(endereco + "/");
                servidor.Start();
                QuateRel.Helpers.Util.EnderecoServicoMemoCash = endereco;
                try
                {
                    // PostMesaAsync is not awaited, so the test waits on the request arriving at
                    // the listener instead, for up to 10 s.
                    var pedido = servidor.GetContextAsync();
                    MemoCashService.PostMesaAsync(new List<ChaveValorDado> { new ChaveValorDado { chave = "MESA 5" } });

                    Assert.True(pedido.Wait(10000), "o pedido não chegou");
                    HttpListenerRequest recebido = pedido.Result.Request;
                    Assert.Equal("/api/MemoCash/PostMesa", recebido.Url.AbsolutePath);
                    Assert.Equal("application/json", recebido.ContentType);
                    Assert.Contains("\"chave\":\"MESA 5\"", new StreamReader(recebido.InputStream).ReadToEnd());
                    // Closing the response lets the client's pending request finish.
                    pedido.Result.Response.Close();
                }
                finally
                {
                    QuateRel.Helpers.Util.EnderecoServicoMemoCash = anterior;
                }
            }
        }
    }
}
