/*
 * Tests the static helpers in Util and DimencionaImgApiUtil and the saving of the sale in progress
 * through DicionariosCurrent. They cover document check digits, EAN-13 codes, pre-sale totals,
 * average cost, colour and image helpers, Promob XML parsing, upload error reporting and NF-e
 * series caching. Several tests change process-wide state: the current company, Application
 * resources, Console.Out, the synchronization context and the static serieDisco55. Each test
 * therefore sets the state it needs first. The upload and series tests put part of it back in
 * finally blocks.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using FentaNia.PromobModel.Xml2CSharp;
using Xunit;

namespace Cliente.Tests
{
    public class FentaNiaUtilTests : FentaNiaTestes
    {
        [Fact]
        public void CPFeCNPJ_DigitosVerificadores()
        {
            // These are the usual CPF check digits. For 529982247, weights 10 down to 2 sum to
            // 295; 295 mod 11 = 9 and 11 - 9 = 2. With that 2 appended, weights 11 down to 2 sum
            // to 347; mod 11 gives 6 and 11 - 6 = 5. Together they give the ending -25.
            Assert.True(Util.ValidaCPF("529.982.247-25"));
            Assert.False(Util.ValidaCPF("529.982.247-26"));
            // All-equal digits pass the check-digit arithmetic (each digit comes out 1), yet they
            // are expected to be refused.
            Assert.False(Util.ValidaCPF("111.111.111-11"));
            // Spaces instead of the usual separators make the input invalid even though the digits
            // are correct.
            Assert.False(Util.ValidaCPF("529 982 247 25"));
            Assert.False(Util.ValidaCPF(null));

            Assert.True(Util.ValidaCNPJ("11.222.333/0001-81"));
            Assert.False(Util.ValidaCNPJ("11.222.333/0001-82"));
            Assert.False(Util.ValidaCNPJ("00000000000000"));
            // A non-digit check character must give false rather than an exception.
            Assert.False(Util.ValidaCNPJ("11.222.333/0001-8X"));
        }

        [Fact]
        public void EAN13_GeradoPeloCodigoTemDigitoVerificadorValido()
        {
            // The EAN-13 check digit weighs digits 1 and 3 alternately. For 133000000123 that is
            // 1+9+3+3+2+9 = 27, so the check digit is 10 - 7 = 3.
            Assert.Equal("1330000001233", Util.GerarEAN13("123"));
            // Soma ponderada terminada em 0: o dígito é 0, e o código continua com 13 posições.
            Assert.Equal("1330000000090", Util.GerarEAN13("9"));

            // Without an argument a random code starting with 123 is produced, and it must pass
            // the same validator.
            string aleatorio = Util.GerarEAN13();
            Assert.StartsWith("123", aleatorio);
            Assert.True(Util.ValidarEAN13Mesmo(aleatorio));

            // For 789100031550 the weighted sum is 73, so the check digit is 7. A final 8 fails,
            // and so does the 12-digit code.
            Assert.True(Util.ValidarEAN13Mesmo("7891000315507"));
            Assert.False(Util.ValidarEAN13Mesmo("7891000315508"));
            Assert.False(Util.ValidarEAN13Mesmo("789100031550"));
        }

        [Fact]
        public void TotalPreVenda_SoItensAtivosEAcrescimoAutomaticoSemItensExcluidos()
        {
            var empresa = new Empresas { acreDescAutomatico = 10M, tipoAcreDesc = true };
            empresa.Pessoa = new Pessoa();
            DicionariosCurrent.SetEmpresaCurrent(empresa);
            var pre = new PreVendas { nomeReferencia = "MESA 4" };
            pre.ItensPreVenda.Add(new ItensPreVenda { idSituacoesItens = 1, quantidade = 2, valorUnitario = 40M, valorTotalLiquido = 80M, vTotTrib = 8.5M });
            pre.ItensPreVenda.Add(new ItensPreVenda { idSituacoesItens = 1, quantidade = 1, valorUnitario = 20M, valorTotalLiquido = 20M, naoContabilizarNoAcrescimo = true });
            // idSituacoesItens 0 keeps this item's 500 and its 50 of tax out of every total. The
            // asserts below hold only if it is skipped: vTotTrib is 8.5 from the first item alone.
            pre.ItensPreVenda.Add(new ItensPreVenda { idSituacoesItens = 0, quantidade = 1, valorUnitario = 500M, valorTotalLiquido = 500M, vTotTrib = 50M });

            Util.AtualizarTotalPreVenda(pre);

            // Subtotal 100, sem os 20 do item que não entra no acréscimo: 10% de 80 = 8,00.
            Assert.Equal(100M, pre.subtotal);
            Assert.Equal(8.5M, pre.vTotTrib);
            Assert.Equal(8M, pre.acrescimo);
            Assert.Equal(108M, pre.valorTotalLiquido);

            // Desconto automático (tipoAcreDesc falso): 10% do subtotal.
            empresa.tipoAcreDesc = false;
            // The surcharge from the first pass is cleared, so the second expectation is simply
            // 100 - 10 = 90.
            pre.acrescimo = 0M;
            Util.AtualizarTotalPreVenda(pre);
            Assert.Equal(10M, pre.desconto);
            Assert.Equal(90M, pre.valorTotalLiquido);
        }

        [Fact]
        public void TotalPreVenda_ViagemZeraDescontoERecalculaTotalLiquido()
        {
            // tipoAcreDesc is left false, which in the previous test meant an automatic 10%
            // discount. For a "Viagem" reference both that and the manual 5 are expected to be
            // dropped.
            DicionariosCurrent.SetEmpresaCurrent(new Empresas { acreDescAutomatico = 10M, Pessoa = new Pessoa() });
            var pre = new PreVendas { nomeReferencia = "Viagem 2", desconto = 5M };
            pre.ItensPreVenda.Add(new ItensPreVenda { idSituacoesItens = 1, quantidade = 1, valorUnitario = 100M, valorTotalLiquido = 100M });

            Util.AtualizarTotalPreVenda(pre);

            // O desconto de 5 é zerado, e o total líquido não pode continuar com ele.
            Assert.Equal(0M, pre.desconto);
            Assert.Equal(100M, pre.valorTotalLiquido);
        }

        [Fact]
        public void CustoMedio_MediaPonderadaDoEstoqueComAEntrada()
        {
            var p = new Produtos { valorCusto = 5M, ProdutosEstoque = new ProdutosEstoque { estoque = 10M } };

            // 10 em estoque a 5 e 10 entrando por 100 no total: (50 + 100) / 20 = 7,50.
            Assert.Equal(7.5M, Util.CustoMedioNovo(100M, 10M, 0M, 0M, 0M, 0M, 0M, 0M, p));
        }

        [Fact]
        public void ObtemCor_VaziaDaPreto()
        {
            Assert.Equal(Colors.Black, Util.ObtemCor(""));
        }

        [Fact]
        public void ImagemReduzida_SaiNoTamanhoPedido()
        {
            // Como a foto do cadastro: 800x600 pedida em 300x300 (a miniatura, em 70x70).
            byte[] png = Util.ObtemImagemArray(new System.Windows.Media.Imaging.WriteableBitmap(800, 600), 300, 300);

            // Largura e altura do cabeçalho IHDR do PNG, em big-endian.
            Assert.Equal(300, (png[16] << 24) | (png[17] << 16) | (png[18] << 8) | png[19]);
            Assert.Equal(300, (png[20] << 24) | (png[21] << 16) | (png[22] << 8) | png[23]);
            // An 800-wide source asked at 70 gives 70, the miniature size.
            Assert.Equal(70, Util.ObtemNovoTamanho(800, 70));
        }

        [Fact]
        public void EAN13_CodigoComMaisDeNoveDigitosVoltaComoEsta()
        {
            // Como fazem as etiquetas com códigos longos; não vira o código de outro produto.
            Assert.Equal("1000000005", Util.GerarEAN13("1000000005"));
        }

        [Fact]
        public void ListagemPromob_ComDoisAmbientesTrazOsDoisComOsSeusItens()
        {
            string xml = "<LISTING ID=\"1\"><AMBIENTS>" +
                "<AMBIENT DESCRIPTION=\"COZINHA\"><CATEGORIES><CATEGORY DESCRIPTION=\"ARMARIOS\"><ITEMS>" +
                "<ITEM ID=\"10\" DESCRIPTION=\"AEREO 2 PORTAS\"><METADATAS><METADATA ID=\"COR\" VALUE=\"BRANCO\" /><METADATA ID=\"PUXADOR\" VALUE=\"INOX\" /></METADATAS></ITEM>" +
                "</ITEMS></CATEGORY></CATEGORIES></AMBIENT>" +
                "<AMBIENT DESCRIPTION=\"DORMITORIO\"><CATEGORIES><CATEGORY DESCRIPTION=\"ROUPEIROS\"><ITEMS><ITEM ID=\"20\" DESCRIPTION=\"ROUPEIRO 3 PORTAS\" /></ITEMS></CATEGORY></CATEGORIES></AMBIENT>" +
                "</AMBIENTS></LISTING>";

            // Deserializar takes the XML and the target type and returns an object, hence the cast
            // to LISTING.
            var listagem = (LISTING)GartaLix.Helpers.Util4.Deserializar(xml, typeof(LISTING));

            // Cada ambiente (cômodo) do projeto fica com as suas categorias e itens, e cada item com todos os metadados.
            Assert.Equal(new[] { "COZINHA", "DORMITORIO" }, listagem.AMBIENTS.AMBIENT.Select(a => a.DESCRIPTION));
            // The second ambient's only item has no METADATAS element and must still come back
            // with its ID.
            Assert.Equal("20", listagem.AMBIENTS.AMBIENT[1].CATEGORIES.CATEGORY.Single().ITEMS.ITEM.Single().ID);
            ITEM item = listagem.AMBIENTS.AMBIENT[0].CATEGORIES.CATEGORY.Single().ITEMS.ITEM.Single();
            Assert.Equal(new[] { "BRANCO", "INOX" }, item.METADATAS.METADATA.Select(m => m.VALUE));
        }

        [Fact]
        public void EnvioDeImagemENotificacao_ErroDoServidorEAvisadoEmVezDeDadoComoFeito()
        {
            // Binding to port 0 lets the system pick a free port. The listener is stopped at once
            // so HttpListener can take the same port for the fake service.
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            string endereco = "http://127.0.0.1:" + ((IPEndPoint)livre.LocalEndpoint).Port + "/";
            livre.Stop();
            var servidor = new HttpListener();
            servidor.Prefixes.Add(endereco);
            servidor.Start();
            // O serviço recusa com 500 os quatro pedidos: a imagem e a miniatura do produto, a notificação e a imagem de um cadastro.
            Task.Run(() =>
            {
                // Exactly four requests are answered, one per call below; then the loop ends and
                // the task finishes.
                for (int i = 0; i < 4; i++)
                {
                    HttpListenerContext pedido = servidor.GetContext();
                    pedido.Response.StatusCode = 500;
                    pedido.Response.Close();
                }
            });
            // The default ParametrosGerais entry points both the S3 address and the app server
            // address at the local listener, so each upload and the notification reach it.
            Application.Current.Resources.Add("listaParametrosGerais", new ObservableCollection<ParametrosGerais>
            {
                new ParametrosGerais { padrao = true, endServS3 = endereco, endServidorApp = endereco, tokenApp = "T" }
            });
            DicionariosCurrent.SetEmpresaCurrent(new Empresas { Pessoa = new Pessoa { PessoaJuridica = new PessoaJuridica { cnpj = 11222333000181 } } });
            TextWriter console = Console.Out;
            var saida = new StringWriter();
            // The failures are written to the console with a "[MessageBox]" prefix. Synchronized
            // serializes the writes that come from the threads reporting them.
            Console.SetOut(TextWriter.Synchronized(saida));
            // Fora do contexto de sincronização do xunit, como as telas que chamam sem esperar.
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                // These three calls are not awaited; the checks below find their failure messages
                // in the captured console text.
                DimencionaImgApiUtil.UploadImagemS3(new byte[] { 1 }, "prodImg/1.png");
                DimencionaImgApiUtil.UploadImagemPeqS3(new byte[] { 1 }, "prodImg/min/1.png");
                DimencionaImgApiUtil.EnviarNotificacao("Pedido", "Saiu para entrega", true, 5);

                // The full image and the miniature each produce one line, so exactly two are
                // expected.
                EsperaAte(() => saida.ToString().Split('\n').Count(l => l.StartsWith("[MessageBox] Dificuldade ao salvar imagem")) == 2);
                EsperaAte(() => saida.ToString().Contains("[MessageBox] Dificuldade ao enviar notificação"));
                // Quem espera o envio recebe o erro.
                Exception erro = Record.Exception(() => DimencionaImgApiUtil.UploadS3(new byte[] { 1 }, "Cor/azul.png").Wait());
                // Wait wraps the task's fault in an AggregateException, so the HTTP error is its
                // InnerException.
                Assert.Equal("HttpRequestException", erro.InnerException.GetType().Name);
            }
            finally
            {
                // The context, console and listener are restored even when an assertion fails,
                // because they are shared with other tests in the process.
                SynchronizationContext.SetSynchronizationContext(anterior);
                Console.SetOut(console);
                servidor.Close();
            }
        }

        [Fact]
        public void SerieNFe_ArquivoSemNumeroNaoViraSerieZero()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "Cliente.Tests", "serie-nfe");
            Directory.CreateDirectory(pasta);
            // The file content is not a number; the test only requires the resulting series not to
            // be 0.
            File.WriteAllText(Path.Combine(pasta, "serie55.txt"), "abc");
            // dirCurrent is set to the folder that holds serie55.txt.
            Application.Current.Resources.Add("dirCurrent", pasta);
            DicionariosCurrent.SetEmpresaCurrent(new Empresas { serieNFE = 4, Pessoa = new Pessoa() });
            // serieDisco55 is static. Setting -1 before and after keeps a value cached by another
            // test out of this one, and this one's out of the next.
            Util.serieDisco55 = -1;
            try
            {
                // O arquivo é lido só na primeira vez; as seguintes usam o que ficou guardado.
                int primeira = Util.GetSerieNF("55");
                Assert.NotEqual(0, primeira);
                Assert.Equal(primeira, Util.GetSerieNF("55"));
            }
            finally
            {
                Util.serieDisco55 = -1;
            }
        }

        [Fact]
        public void VendaEmAndamento_GravadaNaPastaDoCaixa_VoltaDoDisco()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "Cliente.Tests", "pdv-xml");
            // pathApp is the folder where the sale in progress is written and read back.
            DicionariosCurrent.SetPontoVendaCurrent(new PontoVenda { idPontoVenda = 3, pathApp = pasta, ECF = new ECF() });
            var venda = new CupomFiscalVenda { idu = "2601011200000002", valorTotalLiquido = 10m };
            venda.ItensCupomFiscal.Add(new ItensCupomFiscal { idProdutos = 7, codigoProduto = "10", quantidade = 1, valorUnitario = 10m, valorTotalLiquido = 10m });
            venda.PagamentosCupomFiscal.Add(new PagamentosCupomFiscal { valorPago = 10m });
            Assert.True(DicionariosCurrent.SetCupomFiscalVendaCurrent(venda));

            // Os arquivos sitef<idu>.xml e tef<idu>.xml ficam lado a lado; cada um é lido como o que é.
            CupomFiscalVenda lida = DicionariosCurrent.GetCupomFiscalVendaCurrent(true);
            Assert.Equal("2601011200000002", lida.idu);
            Assert.Equal(new[] { "10" }, lida.ItensCupomFiscal.Select(i => i.codigoProduto));
            Assert.Equal(10m, lida.PagamentosCupomFiscal.Single().valorPago);
        }
    }
}
