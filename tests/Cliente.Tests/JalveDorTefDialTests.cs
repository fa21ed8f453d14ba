using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DraleRio.Models;
using FentaNia.Dicionarios;
using JalveDor.ECF;
using JalveDor.TEFDial;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// O lado do Gerenciador Padrão do TEF Dial, feito pelo teste: lê cada intpos.001 da pasta de requisição, apaga-o,
    /// responde intpos.sts (recebido) na pasta de resposta e, para uma transação (CRT), o intpos.001 com o resultado.
    /// Escreve como o gerenciador do Windows, com linhas terminadas em CR LF.
    /// </summary>
    internal sealed class GerenciadorPadraoTefDial : IDisposable
    {
        private readonly string requisicao;
        private readonly string resposta;
        private readonly CancellationTokenSource fim = new CancellationTokenSource();
        private readonly Task tarefa;

        public readonly ConcurrentQueue<string> Recebidas = new ConcurrentQueue<string>();

        /// <summary>Campos da resposta a uma transação, depois de 000-000 a 002-000.</summary>
        public string RespostaTransacao;

        public GerenciadorPadraoTefDial(string requisicao, string resposta)
        {
            this.requisicao = requisicao;
            this.resposta = resposta;
            tarefa = Task.Run(() => Atende());
        }

        private static string Campo(string texto, string campo)
        {
            string linha = texto.Split('\n').FirstOrDefault(l => l.StartsWith(campo));
            return linha == null ? "" : linha.Substring(campo.Length + 3).Trim();
        }

        private void Atende()
        {
            string arquivo = Path.Combine(requisicao, "intpos.001");
            while (!fim.IsCancellationRequested)
            {
                if (!File.Exists(arquivo))
                {
                    Thread.Sleep(50);
                    continue;
                }
                Thread.Sleep(50);
                string pedido;
                try
                {
                    pedido = File.ReadAllText(arquivo);
                    File.Delete(arquivo);
                }
                catch (IOException)
                {
                    continue;
                }
                string tipo = Campo(pedido, "000-000");
                string id = Campo(pedido, "001-000");
                Recebidas.Enqueue(tipo);
                File.WriteAllText(Path.Combine(resposta, "intpos.sts"), "000-000 = " + tipo + "\r\n001-000 = " + id + "\r\n999-999 = 0\r\n");
                if (tipo == "CRT")
                {
                    Thread.Sleep(200);
                    File.WriteAllText(Path.Combine(resposta, "intpos.001"), "000-000 = CRT\r\n001-000 = " + id + "\r\n002-000 = " + Campo(pedido, "002-000")
                        + "\r\n003-000 = " + Campo(pedido, "003-000") + "\r\n" + RespostaTransacao + "999-999 = 0\r\n");
                }
            }
        }

        public void Dispose()
        {
            fim.Cancel();
            tarefa.Wait(5000);
        }
    }

    public class JalveDorTefDialTests : JalveDorTestes
    {
        private const string Aprovada =
            "009-000 = 0\r\n010-000 = REDECARD\r\n011-000 = 10\r\n012-000 = 123456\r\n013-000 = 654321\r\n018-000 = 1\r\n" +
            "022-000 = 13122026\r\n023-000 = 101500\r\n027-000 = 999\r\n028-000 = 3\r\n029-001 = \"COMPROVANTE TEF\"\r\n" +
            "029-002 = \"VALOR APROVADO R$ 50,00\"\r\n029-003 = \"AUT 654321\"\r\n030-000 = AUTORIZADA 654321\r\n";

        private readonly ConfigTef config;

        public JalveDorTefDialTests()
        {
            config = new ConfigTef
            {
                idConfigTef = 1,
                tipo = 1,
                tefdialDirReq = Path.Combine(Pasta, "Req"),
                tefdialDirResp = Path.Combine(Pasta, "Resp")
            };
            Directory.CreateDirectory(config.tefdialDirReq);
            Directory.CreateDirectory(config.tefdialDirResp);
            // A lista de configurações TEF que o caixa guarda ao carregá-la do servidor.
            IsolatedStorageSettings.ApplicationSettings["listaConfigTef"] = new ObservableCollection<ConfigTef> { config };
        }

        /// <summary>Roda o pagamento no TefDialControl e devolve o aviso final ("sucesso" ou "erro").</summary>
        private string Pagamento(decimal valor)
        {
            int coo = 0;
            Assert.True(ComandosImpressoraFiscal.ObtemNumeroCupomFiscal(ref coo));
            var avisos = new BlockingCollection<string>();
            var controle = new TefDialControl();
            controle.PropertyChanged += (s, e) => avisos.Add(e.PropertyName);

            controle.ExecutaTransacao("CRT", coo, valor, config);

            string aviso;
            try
            {
                while (avisos.TryTake(out aviso, TimeSpan.FromSeconds(30)))
                {
                    if (aviso == "sucesso" || aviso == "erro")
                        return aviso;
                }
                return "sem resposta";
            }
            finally
            {
                // Na tela o controle está na árvore visual; aqui só o teste o segura enquanto a sequência roda.
                GC.KeepAlive(controle);
            }
        }

        [Fact]
        public void TefDial_PagamentoComCartaoAprovadoEConfirmado()
        {
            AutorizaECFConectada();
            using (var gerenciador = new GerenciadorPadraoTefDial(config.tefdialDirReq, config.tefdialDirResp) { RespostaTransacao = Aprovada })
            {
                Assert.Equal("sucesso", Pagamento(50m));

                TEFDial autorizada = Dicionarios.GetTodosTefDialTemp().Single();
                Assert.True(autorizada.autorizada);
                Assert.False(autorizada.confirmada);
                Assert.Equal(123456L, autorizada.NSU);
                Assert.Equal("REDECARD", autorizada.instituicao);
                string comprovante = ManipulaCupom.ObterCupons().Single();
                Assert.Contains("COMPROVANTE TEF", comprovante);
                Assert.Contains("AUT 654321", comprovante);

                Assert.True(ComandosTEFDial.ConfirmaTodas(true));

                Assert.True(Dicionarios.GetTodosTefDialTemp().Single().confirmada);
                Assert.Equal(new[] { "ATV", "CRT", "ATV", "CNF" }, gerenciador.Recebidas.ToArray());
            }
        }

        [Fact]
        public void TefDial_PagamentoComCartaoRecusado()
        {
            AutorizaECFConectada();
            using (var gerenciador = new GerenciadorPadraoTefDial(config.tefdialDirReq, config.tefdialDirResp) { RespostaTransacao = "009-000 = 5\r\n030-000 = TRANSACAO NEGADA\r\n" })
            {
                Assert.Equal("erro", Pagamento(50m));

                Assert.Empty(Dicionarios.GetTodosTefDialTemp());
                Assert.Empty(ManipulaCupom.ObterCupons());
            }
        }

        [Fact]
        public void VerificaRespostaSTS_DescartaRespostaDeOutraRequisicao()
        {
            ComandosTEFDial.GravaATV(config);
            string sts = Path.Combine(config.tefdialDirResp, "intpos.sts");
            string resposta001 = Path.Combine(config.tefdialDirResp, "intpos.001");
            File.WriteAllText(sts, "000-000 = ATV\r\n001-000 = " + (config.tefdialIdGP + 1) + "\r\n999-999 = 0\r\n");
            File.WriteAllText(resposta001, "000-000 = CRT\r\n001-000 = " + (config.tefdialIdGP + 1) + "\r\n999-999 = 0\r\n");

            Assert.False(ComandosTEFDial.VerificaRespostaSTS(config));
            Assert.False(File.Exists(sts));
            Assert.False(File.Exists(resposta001));

            File.WriteAllText(sts, "000-000 = ATV\r\n001-000 = " + config.tefdialIdGP + "\r\n999-999 = 0\r\n");
            Assert.True(ComandosTEFDial.VerificaRespostaSTS(config));
            Assert.False(File.Exists(sts));
        }
    }
}
