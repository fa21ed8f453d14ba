/*
 * Checks the layout 4.00 XML that NFeUtil.GerarXML builds, field by field, along with the DANFE
 * header, the PDF export and validation rules that read it. NotasDeTeste supplies the shared
 * fixtures: emitter and recipient, items with taxes already computed, a note whose totals and key
 * are already set, the test certificate and the NF-e namespace. Its static constructor sets
 * NOTAFISCALNFE_BASE before any fixture is used. Some tests first put lists into
 * IsolatedStorageSettings.ApplicationSettings, because the code under test finds addresses and
 * payment forms there by id. Txt and Dec walk a slash-separated path of child elements in that
 * namespace.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Xml.Linq;
using DraleRio.Models;
using FenmeLix;
using FenmeLix.ImpressaoNFe;
using FentaNia.MyModels;
using Xunit;
using static Cliente.Tests.NotasDeTeste;

namespace Cliente.Tests
{
    /// <summary>
    /// O XML que NFeUtil.GerarXML monta (leiaute 4.00), conferido campo a campo, e a validação dele pelo substituto
    /// do componente de NF-e.
    /// </summary>
    public class FenmeLixNFeXmlTests : FentaNiaTestes
    {
        [Fact]
        public void NFe_ComDoisItens_TemIdentificacaoEmitenteItensImpostosETotais()
        {
            NFE nota = NotaComDoisItens();

            string xml = NFeUtil.GerarXML(nota, Emitente(), Destinatario(), null);

            XElement nfe = XDocument.Parse(xml).Root;
            Assert.Equal(Nfe + "NFe", nfe.Name);
            XElement inf = nfe.Element(Nfe + "infNFe");
            // The Id is NFe followed by the key that MontaChaveNota set at the end of
            // NotaComDoisItens.
            Assert.Equal("NFe" + nota.chaveAcesso, (string)inf.Attribute("Id"));
            Assert.Equal("4.00", (string)inf.Attribute("versao"));
            Assert.Equal(44, nota.chaveAcesso.Length);
            // Key order: UF 35, year and month of emission, emitter CNPJ, model 55, series 001,
            // number padded to nine digits (000001234), emission type 1, numeric code 12345678.
            // That makes 43 digits, and the 44th is the check digit.
            Assert.StartsWith("35" + nota.dataEmissao.ToString("yyMM") + "12345678000195" + "55" + "001" + "000001234" + "1" + "12345678", nota.chaveAcesso);

            // Identificação: UF, código numérico, natureza, modelo, série, número, tipo, ambiente e o DV da chave.
            XElement ide = inf.Element(Nfe + "ide");
            Assert.Equal("35", Txt(ide, "cUF"));
            Assert.Equal("12345678", Txt(ide, "cNF"));
            Assert.Equal("VENDA DE MERCADORIA", Txt(ide, "natOp"));
            Assert.Equal("55", Txt(ide, "mod"));
            Assert.Equal("1", Txt(ide, "serie"));
            Assert.Equal("1234", Txt(ide, "nNF"));
            Assert.Equal("1", Txt(ide, "tpNF"));
            Assert.Equal("3550308", Txt(ide, "cMunFG"));
            Assert.Equal("1", Txt(ide, "tpEmis"));
            // cDV repeats the last digit of the key.
            Assert.Equal(nota.chaveAcesso.Substring(43), Txt(ide, "cDV"));
            // tpAmb 2 (homologation) comes from tipoAmbiente in NotaComDoisItens.
            Assert.Equal("2", Txt(ide, "tpAmb"));
            Assert.Equal("1", Txt(ide, "finNFe"));

            // Emitente e destinatário (em homologação o nome do destinatário é o texto fixo).
            XElement emit = inf.Element(Nfe + "emit");
            Assert.Equal("12345678000195", Txt(emit, "CNPJ"));
            Assert.Equal("EMPRESA TESTE LTDA", Txt(emit, "xNome"));
            Assert.Equal("111222333444", Txt(emit, "IE"));
            Assert.Equal("3", Txt(emit, "CRT"));
            // The city name exists only in the emitter's Municipios object, so xMun is read from
            // there and not from codigoMunicipio.
            Assert.Equal("SAO PAULO", Txt(emit, "enderEmit/xMun"));
            Assert.Equal("SP", Txt(emit, "enderEmit/UF"));
            XElement dest = inf.Element(Nfe + "dest");
            Assert.Equal("11222333000181", Txt(dest, "CNPJ"));
            Assert.Equal("244555666777", Txt(dest, "IE"));
            // In homologation the recipient's name is replaced by this fixed text, while CNPJ and
            // IE still come from the recipient.
            Assert.Equal("NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL", Txt(dest, "xNome"));

            // Itens: produto e impostos de cada um.
            var itens = inf.Elements(Nfe + "det").ToList();
            Assert.Equal(2, itens.Count);
            // The items keep the order they were added in, numbered from 1.
            Assert.Equal(new[] { "1", "2" }, itens.Select(d => (string)d.Attribute("nItem")));
            Assert.Equal("1001", Txt(itens[0], "prod/cProd"));
            Assert.Equal("CANETA AZUL", Txt(itens[0], "prod/xProd"));
            Assert.Equal("96081000", Txt(itens[0], "prod/NCM"));
            Assert.Equal("5102", Txt(itens[0], "prod/CFOP"));
            // Quantity and unit price are compared as decimals through Dec, so the number of
            // decimal places written does not matter, while money fields are compared as text with
            // exactly two decimals.
            Assert.Equal(10m, Dec(itens[0], "prod/qCom"));
            Assert.Equal(2.50m, Dec(itens[0], "prod/vUnCom"));
            Assert.Equal("25.00", Txt(itens[0], "prod/vProd"));
            Assert.Equal("49.00", Txt(itens[1], "prod/vProd"));
            XElement icms00 = itens[1].Element(Nfe + "imposto").Element(Nfe + "ICMS").Element(Nfe + "ICMS00");
            Assert.NotNull(icms00);
            Assert.Equal("00", Txt(icms00, "CST"));
            Assert.Equal("49.00", Txt(icms00, "vBC"));
            Assert.Equal("18.00", Txt(icms00, "pICMS"));
            // The value set in Item: 49.00 x 0.18 = 8.82.
            Assert.Equal("8.82", Txt(icms00, "vICMS"));
            // PIS: 49.00 x 1.65% = 0.8085, rounded to 0.81. COFINS: 49.00 x 7.6% = 3.724, rounded
            // to 3.72.
            Assert.Equal("0.81", Txt(itens[1], "imposto/PIS/PISAliq/vPIS"));
            Assert.Equal("3.72", Txt(itens[1], "imposto/COFINS/COFINSAliq/vCOFINS"));

            // Totais: a soma dos itens.
            XElement tot = inf.Element(Nfe + "total").Element(Nfe + "ICMSTot");
            // Totals of both items: vICMS 4.50 + 8.82 = 13.32, vPIS 0.41 + 0.81 = 1.22 (25.00 x
            // 1.65% = 0.4125), vCOFINS 1.90 + 3.72 = 5.62. vNF equals vProd because there is no
            // IPI, freight or discount.
            Assert.Equal("74.00", Txt(tot, "vProd"));
            Assert.Equal("74.00", Txt(tot, "vBC"));
            Assert.Equal("13.32", Txt(tot, "vICMS"));
            Assert.Equal("1.22", Txt(tot, "vPIS"));
            Assert.Equal("5.62", Txt(tot, "vCOFINS"));
            Assert.Equal("74.00", Txt(tot, "vNF"));
            // modFrete 9 comes from codigoModalidadeFrete in NotaComDoisItens.
            Assert.Equal("9", Txt(inf, "transp/modFrete"));

            // O leiaute confere; só falta a assinatura, que vem depois.
            string validacao = NFeUtil.ValidarXML(xml);
            // Every message line that mentions the signature collapses to one token, and all other
            // lines stay as written. After Distinct the only accepted result is that single token,
            // so an empty report (which splits into one empty line) or any other schema error
            // fails.
            Assert.Equal(new[] { "signature" }, validacao.Split('\n').Select(l => l.ToLower().Contains("signature") ? "signature" : l).Distinct());
        }

        [Fact]
        public void DANFE_NotaSemReferenciadas_TrazOTotalAproximadoDeTributos()
        {
            // A forma de pagamento da nota (01, dinheiro), como o caixa a guarda.
            IsolatedStorageSettings.ApplicationSettings["listaFormaPagamentoNFCe"] = new ObservableCollection<FormaPagamentoNFCe>
            {
                new FormaPagamentoNFCe { idFormaPagamentoNFCe = 1, descricao = "01 - Dinheiro" }
            };
            NFE nota = NotaComDoisItens();
            // The approximate tax total is set on the note, and the header reads it back from the
            // generated XML text.
            nota.vTotTrib = 9.95m;
            string xml = NFeUtil.GerarXML(nota, Emitente(), Destinatario(), null);

            // The header is built from XML strings and not from the note, with one flag per XML in
            // a parallel list; Single requires exactly one header for the one XML.
            ImpresaoNFeCab cab = ImpressaoNFeUtil.GetImpressaoCabXML(new List<string> { xml }, new List<bool> { false }).Single();

            // Sem documento referenciado, o total aproximado (vTotTrib) vai para o cabeçalho e para as observações.
            Assert.Equal(9.95m, cab.totTributosNota);
            // The amount in the observation uses the n2 format of the current culture, so the
            // expected text is formatted the same way.
            Assert.Contains("Total aproximado de tributos federais, estaduais e municipais: " + 9.95m.ToString("n2"), cab.obs1);
        }

        [Fact]
        public void DANFE_ConstrutorComAcaoExportaOPDFDasNotasDadas()
        {
            FentaNia.Dicionarios.DicionariosCurrent.SetEmpresaCurrent(new Empresas { idEmpresa = 10, Pessoa = Emitente() });
            NFE nota = NotaComDoisItens();
            // The recipient is attached as Pessoa1, and the exported file name checked below
            // carries the recipient's name.
            nota.Pessoa1 = Destinatario();
            nota.xmlNota = NFeUtil.GerarXML(nota, Emitente(), Destinatario(), null);

            // Constructed only for its side effect: with action 1 and a list of notes, the control
            // writes the PDF into the Saida folder under the base that NotasDeTeste sets.
            new VisualizarDANFEControl(1, new List<NFE> { nota });

            string saida = Path.Combine(Path.GetTempPath(), "Cliente.Tests", "NotaFiscalNFE", "Saida");
            // The name is NF_, the note number, the recipient's name with spaces turned into
            // underscores, then a suffix covered by the wildcard; Single also fails if more than
            // one file matches.
            Assert.Single(Directory.GetFiles(saida, "NF_1234_CLIENTE_COMPRADOR_SA_*"));
        }

        [Fact]
        public void NFCe_RetiradaNoEnderecoDoEmitenteSemDestinatario()
        {
            // O endereço de retirada, do emitente, como o caixa o guarda ao carregá-lo do servidor.
            IsolatedStorageSettings.ApplicationSettings["listaEnderecos"] = new ObservableCollection<Enderecos>
            {
                new Enderecos { idEnderecos = 5, idPessoa = 10, logradouro = "RUA DO DEPOSITO", numero = "50", bairro = "DISTRITO", codigoMunicipio = "3550308", codigoUF = "SP" }
            };
            NFE nota = NotaComDoisItens("65");
            // Id 5 selects the stored address that belongs to person 10, the emitter.
            nota.idLocalRetiradaEmitente = 5;
            // A 14-digit document, which comes out under retirada/CNPJ.
            nota.docRetirada = "12345678000195";

            // Model 65 with no recipient: the pickup block is still written, from the emitter's
            // stored address.
            string xml = NFeUtil.GerarXML(nota, Emitente(), null, null);

            XElement retirada = XDocument.Parse(xml).Root.Element(Nfe + "infNFe").Element(Nfe + "retirada");
            Assert.Equal("RUA DO DEPOSITO", Txt(retirada, "xLgr"));
            Assert.Equal("12345678000195", Txt(retirada, "CNPJ"));
        }

        [Fact]
        public void NFe_EntregaComCPFFormatado_SaiComoCPF()
        {
            // O endereço de entrega, do destinatário, e o CPF do recebedor digitado com pontos e traço.
            IsolatedStorageSettings.ApplicationSettings["listaEnderecos"] = new ObservableCollection<Enderecos>
            {
                new Enderecos { idEnderecos = 6, idPessoa = 20, logradouro = "RUA DA OBRA", numero = "12", bairro = "VILA NOVA", codigoMunicipio = "3509502", codigoUF = "SP" }
            };
            NFE nota = NotaComDoisItens();
            // Id 6 selects the stored address that belongs to person 20, the recipient.
            nota.idLocalEntregaDestinatario = 6;
            // The dots and dash must be stripped, leaving 11 digits that go under CPF with no CNPJ
            // element.
            nota.docEntrega = "529.982.247-25";

            string xml = NFeUtil.GerarXML(nota, Emitente(), Destinatario(), null);

            XElement entrega = XDocument.Parse(xml).Root.Element(Nfe + "infNFe").Element(Nfe + "entrega");
            Assert.Equal("52998224725", Txt(entrega, "CPF"));
            Assert.Null(entrega.Element(Nfe + "CNPJ"));
        }

        [Fact]
        public void Validacao_AutorizadosAoXMLSeparadosPorPontoEVirgula_CadaDocumentoConfereSozinho()
        {
            NFE nota = NotaComDoisItens();
            // A CNPJ and a CPF joined by a semicolon; each must be checked as its own document for
            // the warning below to stay out.
            nota.autXML = "11222333000181;52998224725";
            var notas = new List<NFE> { nota };

            // The warnings come back as text, so the assertion matches by substring.
            List<string> avisos = NFeAcoes.ValidarNFe(ref notas, Emitente(), Destinatario());

            Assert.DoesNotContain(avisos, a => a.Contains("baixar XML"));
        }
    }

    /// <summary>
    /// As notas dos testes do FenmeLix: uma empresa emitente de São Paulo no regime normal (CNPJ 12.345.678/0001-95,
    /// o mesmo do certificado de teste), um cliente contribuinte e duas mercadorias tributadas pelo ICMS (CST 00),
    /// PIS e COFINS por alíquota.
    /// </summary>
    internal static class NotasDeTeste
    {
        /// <summary>
        /// A base do autorizador do substituto do componente de NF-e (notas autorizadas, eventos) é desta execução.
        /// </summary>
        static NotasDeTeste()
        {
            // An explicit static constructor runs before the first use of any NotasDeTeste member,
            // so every test that touches the fixtures finds this process-wide variable already
            // set. The DANFE export folder checked above lies under this path.
            Environment.SetEnvironmentVariable("NOTAFISCALNFE_BASE", Path.Combine(Path.GetTempPath(), "Cliente.Tests", "NotaFiscalNFE"));
        }

        /// <summary>
        /// Certificado A1 de teste (PKCS#12 sem senha, RSA 2048, válido de 2020 a 2045), no formato ICP-Brasil do
        /// nome comum: "EMPRESA TESTE:12345678000195".
        /// </summary>
        internal static readonly byte[] Certificado = System.Convert.FromBase64String(
            "MIIJQQIBAzCCCQcGCSqGSIb3DQEHAaCCCPgEggj0MIII8DCCA6cGCSqGSIb3DQEHBqCCA5gwggOUAgEAMIIDjQYJKoZIhvcNAQcB" +
            "MBwGCiqGSIb3DQEMAQMwDgQI/FGyqa4E3b8CAggAgIIDYKDdD/2uG6L/UcGRsTlbUVMsQ+UktYFASqWSFSntTGfCotYy8yDn329m" +
            "7W48QfMKX+/ztPbu2mnrn5O+zOuhBF23ns7tVkyARlqdXRO0Krm2aoVz9PcLR4n5bYrMTho/1uEqvglBRf3+04kmtN6p2BnhQ31m" +
            "lW5ZbN19QobaOj5WFGYgQt6KXccCj/r1OVsY1GALCxeyYVfg2crn+1oIQ8F26ItNfjIxkc+tZ0t4bBDE66en3eMNcd5/4eoQlKP8" +
            "VNan8f1b7gv1YRIE3BbKRZeRRvhEF7bZQ6YsZJVid2az6yjkIKG/mxzx2WxWQhXyIr1WEFHEl0YzCTEQ5NfBR0RDFypA8MmjcRjF" +
            "8NMNJhPvFZ/vfeBvKPFr+Sy1e0L1J03TDJLDDMQ39jn2bQdBCFsg2nH1PicX5cFk3b916WdDmTIrNp8Kq3lKtzviYhKZbB1SO6JP" +
            "JIITq5NutmF1RQEk2wooNjbXr1CDXlV7rYCgwRwR3Sxpbmp0BIZJNKasKMyEQ9KHqWbUaTHm1LJadvQBcjvGJ9xE1ZKqpvEdU70Z" +
            "7FspQuJ4gqyIR3eyCb6IKU0xgSw/j/sJwBLLFYcGAm2n2rt2AQXXHgCFwhTR7MDNz0HYrBw+Aru7Ppvun0OKpABCFiY7AMFd3Nif" +
            "aeDB/Sl+zjsVj71XH/6J396HhOinlMGQjXlF2xc1prh11H3uReH/LB6yanHVOOv/FmuBzIZlsHhKTD4xbhe9zL6qGjSoxzYBYQl0" +
            "BkGjvllM6KP2rAJIyiEetJJsaDEA6QuC6HO4seTTKJaCJMncoUB2EtKd8kTqJEFGSrbSNWuzkZSYJtc3/32SqINTo+HAzf7R6v9x" +
            "JyUP66/m1GEmylwbrXMWOfPQKAwyvGJ4POI+FdpcV4zzxLW4u8fCFth3iYQEsRkvrLJUk3Np+QrN9Ak5CpWKyAX2LE9KuvkfM5MH" +
            "Vp0AoNfz7GEpWuauZNvWKZlDgvLINaVQ9PvQ8xcsyWuMrdbG1Jh8JfgXiVmPEZbG0NFsrfUNp4PewK4kEFm+fjnfy3vxSUHfxbZv" +
            "oN9pf7SmKVX7K7AYYjX+tkrOf8MjCpE+8/ixXs0C4yabYSoX7j3J+lbo0s1LOLIYiFqZCArb4fvulcL3rzf2cd+YqRuUWdE7fzCC" +
            "BUEGCSqGSIb3DQEHAaCCBTIEggUuMIIFKjCCBSYGCyqGSIb3DQEMCgECoIIE7jCCBOowHAYKKoZIhvcNAQwBAzAOBAgR/UgKtrEe" +
            "WgICCAAEggTIVt4ZyR809wN34adMQfGJOYDug+WyXy0VmjQgSWyBiw6RdKBmuMPw1P7+QOQDL79ANh2TC8dRSUXOT6dQjQHcv+OK" +
            "JXBbaEAxWmoCkChUsz73em40ZuA9ymTmuyK98SISa1MJ/FcVbLnuqfa09i6qEeDZIkhX6u/HuwLuJkuW1UGl3tJZO1wYY081LAIJ" +
            "uGdJsQAf7hRsU0UPJ66sGFP3rjZrT5889sE2PrrNC4YSEi2maQj0ULcsX98lN8KG9A5CiPX3E8Wj2Z3OlyANyneQUoJ5m19dzpBN" +
            "tnz68aMjTtkSAQTQ4heyIuZMwZuyWFa5An8LMhrT4+HTLJML8sM1+xDFhN/YhWjTEGIEi38B7yfl1utPCwhzFW58yQeY9VDfxzkt" +
            "MNtOf0egYCiBSsMcDmoY5JayvAPMoqZ1i7RCCHYpTsgZ9OBi9rYn5HX07j51zz5oG/R6E7VKi/Ka9k47RdmXOPept3OkCjxvgyS3" +
            "CV++0G0Do5MPwMjtfpx0VeZke8LEUG5uN3VoiScDV8pvoN+mGVaJdO42cc5LqE7H4AW+qzA9uLmc11f/JC27+5J1tXe12rQdsgfa" +
            "Vvf5hkhpuGYiHXvC2dy0+iuACrZ3J7nk0nHLosYsi9ziCAZUFnrE4AKWPFUmSTgvBxYidyOIpMO+/x7bMYEW1TesL85+Vgs46aFV" +
            "WwFbkFD4/jfFYeOmgSD1TCLeTU4JcYe84LOfLnULEoWPNd0qeZQyNFlZr9M3mZYH6WvFPRKI8i8HwZ6cvwDM2ggeiBaBtFHEQykI" +
            "p293dIByiy3WXRZp/R76zwQeORVOrvDJIIzYCOvGCdNDldmJx91Gc2q36A4whegnuy45BfebdyB0SUD60P4lZRHl0reWnfeaQegl" +
            "5aMJZKFfuihw2UzY/7oWtChmY9CzXd+eQ3hWQrRQPpulCUCCGazI1ctJ3+NLo63baJ6tJocbc7QmqdeWybcWJfHXJ20rOwOiF5QA" +
            "QzWs5qKo/gXWNrB738rgIDpWn4P/ifCwEipaGyZU8ie/VN+KTVxZYNnrvdPgghj2/5NdenPFnT1G0vdctadxppLtqs/LgiOi/+AX" +
            "LbMNhfjAmdakaXxiGi7mf+3je0sy+a976/1c5wpNHJvxOlyl5uE0ujzhK5H/qBRlv+IjIC+CjEG3FTOymbxZD2s2P+jCVlLpK6w8" +
            "PeyIsvxK67LNK2dhe5jIjAXyocB8SLaCyewWNXnsg3xcWZamvt5ljs3QlRAeA/BYPVVfUXJR9J2IkrnwT7fqvHBzsnxJ1taTFTbL" +
            "UgNXMZ7dXI1tEujpHYolwF3Ojg84jYHptPUdG8SgLgIyYqaShkwFpoxCtH+iJDLqyeGX3SSNZFHjLblCa/0/DhEldgbjwjB2J8Gz" +
            "FGoXmzW5Ngl1W6cVqZHtFsSECRxQBvxgk9SLi87xtjBXoZ60anUI46XU3vlmRRUfgYkOe934FJTT0cef1x02MLLUoNa0gJ+WseHa" +
            "1LW+fknLjAMTjiMUdwCUqZwcdW/ef2G4IN9n64nwWn5NNruoYV+aU1TaNXshto7ROrqFFr+Jehthg/xzdMV9/MVg7UyrWU6hesfM" +
            "uYjONRDyz8yLW4eHjlG3FSImJF7bItvuhGHjc0nQlyWgMSUwIwYJKoZIhvcNAQkVMRYEFKmsNIpemIEUFDBHRsaEhXp7SEL/MDEw" +
            "ITAJBgUrDgMCGgUABBSCXGlXbPExclDt0Bqb4MCh/Hec3AQIOUj33ac9Gs0CAggA");

        /// <summary>
        /// Every NF-e element is in this namespace, so each lookup in Txt, Dec and the tests
        /// prefixes it; without it Element returns null.
        /// </summary>
        internal static readonly XNamespace Nfe = "http://www.portalfiscal.inf.br/nfe";
        /// <summary>
        /// Fills the emitter's PessoaJuridica, and so appears in every access key built with
        /// Emitente.
        /// </summary>
        internal const long CnpjEmitente = 12345678000195;
        internal const long CnpjCliente = 11222333000181;

        /// <summary>
        /// Returns a new instance on each call, so a test can change the person without affecting
        /// later calls; idPessoa 10 is the id that idPessoaEmitente and stored addresses refer to.
        /// </summary>
        internal static Pessoa Emitente()
        {
            var p = new Pessoa
            {
                idPessoa = 10,
                nome = "EMPRESA TESTE LTDA",
                codigoUF = "SP",
                codigoMunicipio = "3550308",
                codigoPais = "1058",
                logradouro = "RUA DAS FLORES",
                numero = "100",
                bairro = "CENTRO",
                cep = "01001000",
                telefone = "(11) 3333-4444",
                inscricaoEstadual = 111222333444,
                isentaContribuicao = false,
                codigoRegimeTributario = 3
            };
            p.Municipios = new Municipios { codigoMunicipio = "3550308", codigoUF = "SP", nome = "SAO PAULO" };
            p.PessoaJuridica = new PessoaJuridica { cnpj = CnpjEmitente, nomeFantasia = "TESTE" };
            return p;
        }

        /// <summary>
        /// Also a new instance per call; idPessoa 20 matches idPessoaDestinatario in
        /// NotaComDoisItens and the delivery address test.
        /// </summary>
        internal static Pessoa Destinatario()
        {
            var p = new Pessoa
            {
                idPessoa = 20,
                nome = "CLIENTE COMPRADOR SA",
                codigoUF = "SP",
                codigoMunicipio = "3509502",
                codigoPais = "1058",
                logradouro = "AVENIDA BRASIL",
                numero = "2000",
                bairro = "JARDIM",
                cep = "13000000",
                inscricaoEstadual = 244555666777,
                isentaContribuicao = false,
                email = "compras@cliente.com.br"
            };
            p.Municipios = new Municipios { codigoMunicipio = "3509502", codigoUF = "SP", nome = "CAMPINAS" };
            p.PessoaJuridica = new PessoaJuridica { cnpj = CnpjCliente, nomeFantasia = "CLIENTE" };
            return p;
        }

        /// <summary>
        /// Builds an item whose totals and taxes are already computed: total = quantity x unit
        /// price, with ICMS 18%, PIS 1.65% and COFINS 7.6% of that total, each rounded to two
        /// places. For 4 x 12.25 = 49.00 this gives 8.82, 0.81 and 3.72.
        /// </summary>
        internal static ItensNFE Item(int numero, string codigo, string descricao, string ncm, decimal quantidade, decimal unitario)
        {
            decimal total = quantidade * unitario;
            return new ItensNFE
            {
                item = numero,
                codigoProduto = codigo,
                descricaoProduto = descricao,
                codigoNCM = ncm,
                codigoCFOP = "5102",
                codigoEANComercial = "SEM GTIN",
                codigoEANTributada = "SEM GTIN",
                unidadeComercial = "UN",
                unidadeTributada = "UN",
                quantidadeComercial = quantidade,
                quantidadeTributada = quantidade,
                valorUnitarioComercial = unitario,
                valorUnitarioTributado = unitario,
                totalComercial = total,
                totalTributado = total,
                contabilizarTotal = true,
                idTipoProduto = 1,
                idOrigemICMS = 0,
                codigoRegimeTributarioProd = 3,
                codigoSituacaoTributariaICMS = "00",
                codigoModalidadeBaseCalculoICMS = 3,
                baseCalculoICMS = total,
                aliquotaICMS = 18m,
                valorICMS = Math.Round(total * 0.18m, 2),
                codigoSituacaoTributariaPIS = 1,
                tipoCalculoPIS = 0,
                baseCalculoPIS = total,
                aliquotaPIS = 1.65m,
                valorPIS = Math.Round(total * 0.0165m, 2),
                codigoSituacaoTributariaCOFINS = 1,
                tipoCalculoCOFINS = 0,
                baseCalculoCOFINS = total,
                aliquotaCOFINS = 7.6m,
                valorCOFINS = Math.Round(total * 0.076m, 2)
            };
        }

        /// <summary>
        /// NF-e modelo 55 de venda, série 1, número 1234, em homologação, com os dois itens e os totais calculados.
        /// </summary>
        internal static NFE NotaComDoisItens(string modelo = "55")
        {
            // dataEmissao is DateTime.Now, so the year and month in the key depend on when the
            // test runs; tests compare them through dataEmissao, not a literal.
            var nota = new NFE
            {
                modelo = modelo,
                serie = 1,
                numero = 1234,
                versaoXML = "4.00",
                codigoUF = "SP",
                codigoMunicipio = "3550308",
                dataEmissao = DateTime.Now,
                idPessoaEmitente = 10,
                idPessoaDestinatario = 20,
                descricaoNatureza = "VENDA DE MERCADORIA",
                idTipoDocumentoNFE = 1,
                idTipoDANFE = modelo == "65" ? 4 : 1,
                idFormaEmissaoNFE = 1,
                idFinalidadeNotaNFE = 1,
                idDestinoNFE = 1,
                idIdentificaPresencialNFE = 1,
                indFinal = modelo == "65",
                codigoRegimeTributario = 3,
                codigoModalidadeFrete = 9,
                tipoAmbiente = 2,
                codigoNumerico = 12345678,
                idStatusNFE = 1
            };
            // The consumer model has no recipient person, and only model 55 gets dataHora, set to
            // the same moment as dataEmissao.
            if (modelo == "65")
            {
                nota.idPessoaDestinatario = null;
            }
            else
            {
                nota.dataHora = nota.dataEmissao;
            }
            // Item 1: 10 x 2.50 = 25.00; item 2: 4 x 12.25 = 49.00.
            nota.ItensNFE.Add(Item(1, "1001", "CANETA AZUL", "96081000", 10m, 2.50m));
            nota.ItensNFE.Add(Item(2, "1002", "CADERNO 96 FOLHAS", "48202000", 4m, 12.25m));
            // A single cash payment with value 0, which CalcularTotaisNota fills with the note
            // total.
            nota.PagamentosNFCe.Add(new PagamentosNFCe { idFormaPagamentoNFCe = 1, valorPago = 0m });
            NFeUtil.CalcularTotaisNota(nota);
            // The key is built after the totals; callers that change the number or model
            // afterwards must call MontaChaveNota again, because both are part of the key.
            NFeUtil.MontaChaveNota(nota, Emitente());
            return nota;
        }

        /// <summary>
        /// Walks the path with no null checks, so a missing element throws NullReferenceException.
        /// The text is parsed with the invariant culture because XML decimals use a dot.
        /// </summary>
        internal static decimal Dec(XElement pai, string caminho)
        {
            XElement e = pai;
            foreach (string nome in caminho.Split('/'))
            {
                e = e.Element(Nfe + nome);
            }
            return decimal.Parse(e.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns null as soon as any step of the path is missing, which lets a test assert that
        /// an element is absent.
        /// </summary>
        internal static string Txt(XElement pai, string caminho)
        {
            XElement e = pai;
            foreach (string nome in caminho.Split('/'))
            {
                e = e == null ? null : e.Element(Nfe + nome);
            }
            return e == null ? null : e.Value;
        }
    }
}
