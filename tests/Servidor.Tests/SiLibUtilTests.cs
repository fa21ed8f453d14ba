using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DraleRio.Models;
using SiLib;
using SiLibUtil.Helpers;
using Xunit;

namespace Servidor.Tests
{
    /// <summary>
    /// Auxiliares do SiLibUtil e os trabalhos do SiLib que se apoiam neles sem banco: códigos EAN-13, conversões
    /// dos campos do leiaute, datas dos comprovantes TEF, hash de senha, XML compactado e a quebra de linhas da
    /// impressão não fiscal.
    /// </summary>
    public class SiLibUtilTests
    {
        private static bool DigitoEAN13Valido(string codigo)
        {
            int soma = 0;
            for (int i = 0; i < 12; i++)
                soma += (codigo[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (10 - soma % 10) % 10 == codigo[12] - '0';
        }

        [Fact]
        public void Ean13_CodigoDeProdutoESerialComDigitoVerificador()
        {
            for (int i = 0; i < 50; i++)
            {
                string produto = Util.GerarEAN13();
                string serial = Util.GerarSerialEAN13();
                Assert.Matches("^123[0-9]{10}$", produto);
                Assert.Matches("^133[0-9]{10}$", serial);
                Assert.True(DigitoEAN13Valido(produto), produto);
                Assert.True(DigitoEAN13Valido(serial), serial);
            }
        }

        [Fact]
        public void Conversoes_DosCamposDoLeiauteEDasListas()
        {
            // Os enums do leiaute chegam como "Item10", "Item00"; o texto livre fica só com os dígitos.
            Assert.Equal(10, "Item10".ConverteItemToInt());
            Assert.Equal("00", Util.ConverteItemToStr("Item00"));
            Assert.Equal("52998224725", Util.ExtraiNumeros("529.982.247-25"));
            Assert.Null(Util.ExtraiNumeros(null));
            Assert.Throws<FormatException>(() => Util.ConverteItemToInt("Item"));
            Assert.Equal(" UN", Util.ExtraiLetras("10 UN"));
            Assert.Equal("CAIXA", Util.ExtraiLetras("CAIXA"));

            // As listas do cliente vêm separadas por ';' e terminam com ';'.
            Assert.Equal(new[] { 5, 12 }, Util.ExtraiValoresInt("5;x;12;"));
            Assert.Equal(new[] { "a", "", "b" }, Util.ExtraiValoresString("a;;b"));

            Assert.True(Util.ValidaPlaca("ABC-1234"));
            Assert.False(Util.ValidaPlaca("ABC1234"));
            Assert.Equal("MARIA JOSÉ", Validacoes.ConverteStringCultural("Maria José"));
            Assert.Null(Validacoes.ConverteStringCultural(null));
        }

        [Fact]
        public void Tef_DataDaTransacaoDoSitefEDoTefDial()
        {
            // SiTef manda AAAAMMDDhhmmss num campo; TEF Dial manda DDMMAAAA e hhmmss separados.
            var sitef = new SITEF { dataTransacaoStr = "20240115103000", parcelas = 0 };
            Assert.Equal(ValidationResult.Success, TefLib.ValidarSITEF(null, new ValidationContext(sitef, null, null)));
            Assert.Equal(new DateTime(2024, 1, 15, 10, 30, 0), sitef.dataTransacao);
            Assert.Equal(1, sitef.parcelas);

            var tefDial = new TEFDial { dataTransacaoStr = "15012024", horaTransacaoStr = "103000" };
            TefLib.ValidarTefDial(null, new ValidationContext(tefDial, null, null));
            Assert.Equal(new DateTime(2024, 1, 15, 10, 30, 0), tefDial.dataTransacao);

            // Um texto que não é data cai no valor de reserva de cada um.
            var invalido = new SITEF { dataTransacaoStr = "xx", dataFiscal = new DateTime(2024, 2, 1) };
            TefLib.ValidarSITEF(null, new ValidationContext(invalido, null, null));
            Assert.Equal(new DateTime(2024, 2, 1), invalido.dataTransacao);
        }

        [Fact]
        public void Senha_HashIgualAoDoLoginLocalDoCliente()
        {
            // O hash guardado no usuário é o mesmo que o login local do cliente calcula (SHA-1 dos bytes UTF-16,
            // cada byte em hexadecimal sem zero à esquerda).
            Assert.Equal("D2A6DB4A891DEC3FB690A38BE4B4BE1961177C", Criptografia.GerarSHA1("senha123"));
        }

        [Fact]
        public void XmlDaNota_CompactadoEDescompactado()
        {
            string xml = SiLibNFeTests.NotaXml("28240111222333000181550010000012341123456780", "55", "", "", "");
            string compactado = UtilZip.CompactarTexto(xml);
            Assert.True(compactado.Length < xml.Length);
            Assert.Equal(xml, UtilZip.DescompactarTexto(compactado));
        }

        [Fact]
        public void ImpressaoNaoFiscal_QuebraAsLinhasNaLarguraDaImpressora()
        {
            string texto = SiLib.ImpressoraNaoFiscal.ImpressoraNaoFiscal.AjusteTamanhoLinhas(new string('A', 50) + "\nFIM", 20);
            Assert.Equal(new[] { 20, 20, 10, 3 }, texto.Split('\n').Where(l => l != "").Select(l => l.Length));
            Assert.EndsWith("FIM\n", texto);
        }

        [Fact]
        public void CustoDaImportacao_QuantidadeZeroComDescontoVaiAoChamador()
        {
            // O desconto por unidade de um item com quantidade zero não tem valor: o erro vai ao chamador, que o
            // mostra na importação, e o custo do produto não é gravado com o valor pela metade.
            var item = new notaNFE4.TNFeInfNFeDet
            {
                prod = new notaNFE4.TNFeInfNFeDetProd { vUnCom = "10.00", qCom = "0.0000", vDesc = "1.00" },
                imposto = new notaNFE4.TNFeInfNFeDetImposto { Items = new object[0] }
            };
            var p = new Produtos();

            Assert.Throws<DivideByZeroException>(() =>
                NFECalculoCustoLib.DefineCustoProdutoImportacao(item, System.Globalization.CultureInfo.InvariantCulture, null, p));
            Assert.Equal(0m, p.valorCusto);
            Assert.Equal(0m, p.valorCustoSemIPI);
        }
    }
}
