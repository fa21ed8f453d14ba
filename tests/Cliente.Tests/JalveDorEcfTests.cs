/*
 * Runs JalveDor's fiscal printer flows end to end: authorising the ECF, selling and closing a
 * receipt, the X reading, resuming an open receipt, printing a DAV and converting a pre-sale. The
 * abstract base sets the culture, creates a folder and point of sale for each test, registers the
 * ECF and closes anything left open. Tests then authorise the ECF and take a byte mark with
 * InicioPapel. They check only what Impresso returns after that mark. The tests that leave a
 * receipt open cancel it at their end.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DraleRio.Models;
using FentaNia.Criptografia;
using FentaNia.Dicionarios;
using JalveDor.Cupom;
using JalveDor.DAV;
using JalveDor.ECF;
using JalveDor.Prevenda;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// Base dos testes do JalveDor: o caixa em português do Brasil (como o programa roda: datas da ECF e valores são
    /// lidos e escritos na cultura corrente), um ponto de venda com a pasta numa pasta temporária e a ECF Bematech
    /// ligada (o substituto de stubs/Dispositivos, que imprime no arquivo ECF.txt da pasta Dispositivos da pasta
    /// temporária).
    /// </summary>
    public abstract class JalveDorTestes : FentaNiaTestes, IDisposable
    {
        protected readonly string Pasta;
        protected readonly ECF Ecf;
        /// <summary>
        /// Field initializers run before the constructor body, so these two capture the cultures in
        /// effect before pt-BR is set; Dispose puts them back.
        /// </summary>
        private readonly CultureInfo culturaAnterior = CultureInfo.DefaultThreadCurrentCulture;
        private readonly CultureInfo culturaDoTeste = CultureInfo.CurrentCulture;

        protected JalveDorTestes()
        {
            // Setting DefaultThreadCurrentCulture as well covers threads started after this point,
            // not only the test thread.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
            // A new GUID folder for each test instance keeps one test from reading another's
            // files.
            Pasta = Path.Combine(Path.GetTempPath(), "Cliente.Tests", "JalveDor", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Pasta);
            // The same ECF object goes to the point of sale and to the current printer.
            // AutorizaECFConectada and the tests change it later.
            Ecf = new ECF { idECF = 1, idMarcaECF = 1, idMarcaECFPadrao = 1 };
            DicionariosCurrent.SetPontoVendaCurrent(new PontoVenda { idPontoVenda = 1, pathApp = Pasta, usarECFDefault = true, ECF = Ecf });
            DicionariosCurrent.SetImpressoraCurrent(Ecf);
            // Como o caixa faz antes de um cupom: fecha o que um teste anterior tenha deixado aberto na impressora.
            ComandosImpressoraFiscal.FechaCupomERelatorios(true);
        }

        public void Dispose()
        {
            CultureInfo.DefaultThreadCurrentCulture = culturaAnterior;
            CultureInfo.CurrentCulture = culturaDoTeste;
        }

        /// <summary>
        /// Cadastra a ECF ligada como a tela de ECFs do SiConfig: lê número de série e grande total da impressora e
        /// guarda os dois cifrados no registro da ECF; depois confere a autorização como o caixa.
        /// </summary>
        protected void AutorizaECFConectada()
        {
            string numeroSerie = "";
            string grandeTotal = "";
            // The values come back through the ref parameters; the bool tells whether the printer
            // answered.
            Assert.True(ComandosImpressoraFiscal.ObtemNumeroSerie(ref numeroSerie));
            Assert.True(ComandosImpressoraFiscal.ObtemGrandeTotal(ref grandeTotal));
            Ecf.numeroFabricacao = numeroSerie;
            Ecf.numeroFabricacaoCriptografado = Hashing.Encrypt(null, numeroSerie);
            Ecf.grandeTotalCriptografado = Hashing.Encrypt(null, grandeTotal);
            DicionariosCurrent.SetImpressoraCurrent(Ecf);

            // The refusal test below sets a different serial and expects false from this same
            // check.
            Assert.True(CupomUtil.VerificaECF());
        }

        private static string ArquivoPapel
        {
            // The paper file lives in the shared temp folder, not in Pasta, so it collects output
            // from every test.
            get { return Path.Combine(Path.GetTempPath(), "Dispositivos", "ECF.txt"); }
        }

        protected static long InicioPapel()
        {
            // The mark is a byte length, or 0 when nothing has been printed yet.
            return File.Exists(ArquivoPapel) ? new FileInfo(ArquivoPapel).Length : 0;
        }

        /// <summary>O que a ECF imprimiu desde a marca.</summary>
        protected static string Impresso(long inicio)
        {
            byte[] papel = File.ReadAllBytes(ArquivoPapel);
            // The bytes are cut at the offset before decoding, so accented text earlier in the
            // file cannot shift the start.
            return System.Text.Encoding.UTF8.GetString(papel, (int)inicio, papel.Length - (int)inicio);
        }

        protected static CupomFiscalVenda NovaVenda()
        {
            // One active item, 2 × 12.50 = 25, matching the subtotal and total.
            var cupom = new CupomFiscalVenda { subtotal = 25m, valorTotalLiquido = 25m };
            cupom.ItensCupomFiscal.Add(new ItensCupomFiscal
            {
                numeroItem = 1,
                codigoProduto = "7891000100103",
                descricao = "CAFE TORRADO 500G",
                aliquota = 18m,
                aliquotaSTR = "00",
                valorUnitario = 12.5m,
                quantidade = 2m,
                valorTotalLiquido = 25m,
                idSituacoesItens = 1
            });
            return cupom;
        }
    }

    public class JalveDorEcfTests : JalveDorTestes
    {
        [Fact]
        public void CupomUtil_VendeNaECFEFechaOCupomComOTrocoNoUltimoPagamento()
        {
            AutorizaECFConectada();
            long papel = InicioPapel();
            CupomFiscalVenda cupom = NovaVenda();

            // Opens the receipt and prints the pending item. info 1 marks the item as printed, and
            // flag 1 shows a receipt open in the printer.
            Assert.True(CupomUtil.LancaPendenciaECF(cupom, true, false));
            Assert.True(cupom.COO > 0);
            Assert.Equal(1, cupom.ItensCupomFiscal.First().info);
            Assert.Contains(1, ComandosImpressoraFiscal.ObtemFlagsFiscais());

            // With 5 of change on a 25 payment, the last payment is expected to print as 25 + 5 =
            // 30.00 and the change line as 5.00. The paper uses a decimal point even under pt-BR.
            cupom.troco = 5m;
            cupom.PagamentosCupomFiscal.Add(new PagamentosCupomFiscal { meioPagamento = "Dinheiro", valorPago = 25m, parcelas = 1 });
            Assert.True(CupomUtil.FecharCupom("Volte sempre", cupom));

            Assert.True(cupom.cupomFechado);
            Assert.True(cupom.totalizada);
            Assert.DoesNotContain(1, ComandosImpressoraFiscal.ObtemFlagsFiscais());
            string impresso = Impresso(papel);
            Assert.Contains("CAFE TORRADO 500G", impresso);
            Assert.Contains("Dinheiro  30.00", impresso);
            Assert.Contains("TROCO R$ 5.00", impresso);
            Assert.Contains("Volte sempre", impresso);
            // The COO is zero-padded to six digits; for example, 42 prints as "000042".
            Assert.Contains("FIM CUPOM COO:" + cupom.COO.ToString("000000"), impresso);
        }

        [Fact]
        public void MenuFiscal_LeituraXImpressaNaECF()
        {
            AutorizaECFConectada();
            long papel = InicioPapel();

            Assert.True(ComandosImpressoraFiscal.LeituraX());

            string impresso = Impresso(papel);
            Assert.Contains("LEITURA X", impresso);
            Assert.Contains("GRANDE TOTAL", impresso);
        }

        [Fact]
        public void VerificaECF_RecusaECFCadastradaComOutroNumeroDeSerie()
        {
            // This serial differs from the printer's, and AutorizaECFConectada is not called here.
            Ecf.numeroFabricacaoCriptografado = Hashing.Encrypt(null, "BE000000000000000001");
            Ecf.grandeTotalCriptografado = Hashing.Encrypt(null, "0");
            DicionariosCurrent.SetImpressoraCurrent(Ecf);

            Assert.False(CupomUtil.VerificaECF());
        }

        [Fact]
        public void LancaPendenciaECF_RetomaOCupomAbertoCancelandoItemELancandoSoONovo()
        {
            AutorizaECFConectada();
            CupomFiscalVenda cupom = NovaVenda();
            Assert.True(CupomUtil.LancaPendenciaECF(cupom, true, false));
            int coo = cupom.COO;
            // The mark is taken after the first call, so only the resumed call's output is
            // checked.
            long papel = InicioPapel();

            ItensCupomFiscal primeiro = cupom.ItensCupomFiscal.First();
            // Cancelling the item in the model makes the resumed call cancel item 001 on the
            // printer instead of printing it again.
            primeiro.idSituacoesItens = 0;
            cupom.ItensCupomFiscal.Add(new ItensCupomFiscal
            {
                numeroItem = 2,
                codigoProduto = "7891000200209",
                descricao = "ACUCAR 1KG",
                aliquota = 7m,
                aliquotaSTR = "00",
                valorUnitario = 4.9m,
                quantidade = 1m,
                valorTotalLiquido = 4.9m,
                idSituacoesItens = 1
            });
            Assert.True(CupomUtil.LancaPendenciaECF(cupom, true, false));

            // The COO is unchanged, so the receipt already open was continued rather than a new
            // one opened; info 2 records the cancelled item.
            Assert.Equal(coo, cupom.COO);
            Assert.Equal(2, primeiro.info);
            string impresso = Impresso(papel);
            Assert.DoesNotContain("CUPOM FISCAL  COO", impresso);
            Assert.DoesNotContain("CAFE TORRADO 500G", impresso);
            Assert.Contains("CANCELAMENTO ITEM 001", impresso);
            Assert.Contains("ACUCAR 1KG", impresso);
            // Cancels the open receipt so the printer is free for the next test.
            Assert.True(ComandosImpressoraFiscal.CancelaCupom());
        }

        [Fact]
        public void DAV_SemTipoSaiNaECF()
        {
            AutorizaECFConectada();
            var empresa = new Empresas { Pessoa = new Pessoa { nome = "LOJA CENTRAL LTDA" } };
            empresa.Pessoa.PessoaJuridica = new PessoaJuridica { cnpj = 11222333000181 };
            DicionariosCurrent.SetEmpresaCurrent(empresa);
            // Gravado sem escolher o tipo, como a tela de DAV permite.
            var dav = new DraleRio.Models.DAV { idDAV = 15, idSituacoesItens = 1, valorTotalLiquido = 25m };
            dav.ItensDAV.Add(new ItensDAV { descricao = "CAFE TORRADO 500G", valorUnitario = 12.5m, quantidade = 2m, valorTotalLiquido = 25m, idSituacoesItens = 1 });
            long papel = InicioPapel();

            Assert.True(DAVUtil.ImprimeDAVnaECF(dav, null));

            string impresso = Impresso(papel);
            Assert.Contains("CAFE TORRADO 500G", impresso);
            Assert.Contains("FIM DAV COO:", impresso);
        }

        /// <summary>
        /// Builds a one-unit item whose product code is its number. marcar selects it for
        /// conversion, and situacao 0 marks it cancelled.
        /// </summary>
        private static ItensPreVenda ItemPreVenda(int numero, string descricao, decimal valor, bool marcar, int situacao)
        {
            return new ItensPreVenda
            {
                numeroItem = numero,
                codigoProduto = numero.ToString(),
                descricao = descricao,
                aliquota = 18m,
                aliquotaSTR = "00",
                valorUnitario = valor,
                quantidade = 1m,
                valorTotalLiquido = valor,
                idSituacoesItens = situacao,
                marcar = marcar
            };
        }

        [Fact]
        public void PreVenda_ConverteOsItensMarcadosECancelaNaECFOItemCanceladoPelaOrdemDoCupom()
        {
            AutorizaECFConectada();
            // An empty sale is made current before the conversion.
            DicionariosCurrent.SetCupomFiscalVendaCurrent(new CupomFiscalVenda());
            var preVenda = new PreVendas { idPreVendas = 3, idSituacoesItens = 1 };
            // O primeiro item fica para outra venda; dos marcados, o primeiro já foi cancelado na pré-venda.
            preVenda.ItensPreVenda.Add(ItemPreVenda(1, "CAFE TORRADO 500G", 12.5m, false, 1));
            preVenda.ItensPreVenda.Add(ItemPreVenda(2, "ACUCAR 1KG", 4.9m, true, 0));
            preVenda.ItensPreVenda.Add(ItemPreVenda(3, "LEITE 1L", 6.3m, true, 1));
            long papel = InicioPapel();

            // Only items 2 and 3 are selected, so on the receipt item 2 becomes 001 and item 3
            // becomes 002. The cancellation therefore names 001 with -4.90, and 002 stays sold.
            PrevendaUtil.ConvertToCupomSelecionados(preVenda, null, new List<int> { 2, 3 });

            string impresso = Impresso(papel);
            Assert.DoesNotContain("CAFE TORRADO 500G", impresso);
            Assert.Contains("CANCELAMENTO ITEM 001  -4.90", impresso);
            Assert.DoesNotContain("CANCELAMENTO ITEM 002", impresso);
            Assert.True(ComandosImpressoraFiscal.CancelaCupom());
        }

        [Fact]
        public void MensagemControl_IniciarComRemetenteJaOTemNoAviso()
        {
            var mensagem = new JalveDor.MensagemControl();
            var remetente = new object();
            object visto = null;
            // The handler reads Sender when the notification fires, so the assertion fails if
            // Sender is assigned only after PropertyChanged is raised.
            mensagem.PropertyChanged += (s, e) => visto = mensagem.Sender;

            mensagem.Iniciar(JalveDor.TipoMensagem.MensagemImprimeGerencial, remetente);

            Assert.Same(remetente, visto);
        }
    }
}
