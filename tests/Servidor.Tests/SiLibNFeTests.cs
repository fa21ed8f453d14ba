using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraleRio.ModelDANFE;
using DraleRio.Models;
using SiLib;
using SiLib.PDF;
using Xunit;

namespace Servidor.Tests
{
    /// <summary>
    /// Trabalhos de NF-e do SiLib que rodam sem banco: o ICMS interestadual do item, a leitura do XML da nota
    /// (NF-e, NFC-e e CF-e do SAT) para a impressão e o DANFE em PDF.
    /// </summary>
    public class SiLibNFeTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so this captures the culture in
        /// effect before pt-BR is set. Dispose puts it back so later tests on the same thread are
        /// not affected.
        /// </summary>
        private readonly System.Globalization.CultureInfo culturaAnterior = System.Threading.Thread.CurrentThread.CurrentCulture;

        // O servidor roda com a cultura pt-BR (datas dd/MM/yyyy, vírgula decimal), como na configuração dos sites.
        public SiLibNFeTests()
        {
            // Expected strings such as "18,00" and the dd/MM/yyyy due dates depend on this
            // culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        public void Dispose()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culturaAnterior;
        }

        private const string Chave55 = "28240111222333000181550010000012341123456780";
        private const string Chave65 = "28240111222333000181650010000012341123456782";

        /// <summary>
        /// Builds an authorized nfeProc with one item of 2 × 50.00 = 100.00. The key is placed in
        /// infNFe Id, the signature Reference URI and chNFe, so all three always agree. The
        /// recipient and billing fragments may be empty strings; the payment fragment goes inside
        /// &lt;pag&gt;.
        /// </summary>
        internal static string NotaXml(string chave, string modelo, string destinatario, string pagamento, string cobranca)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\"><NFe><infNFe Id=\"NFe" + chave + "\" versao=\"4.00\">" +
                "<ide><cUF>28</cUF><cNF>12345678</cNF><natOp>Venda de mercadoria</natOp><mod>" + modelo + "</mod><serie>1</serie><nNF>1234</nNF>" +
                "<dhEmi>2024-01-15T10:30:00-03:00</dhEmi><dhSaiEnt>2024-01-15T11:00:00-03:00</dhSaiEnt><tpNF>1</tpNF><idDest>2</idDest>" +
                "<cMunFG>2800308</cMunFG><tpImp>1</tpImp><tpEmis>1</tpEmis><cDV>0</cDV><tpAmb>1</tpAmb><finNFe>1</finNFe><indFinal>1</indFinal>" +
                "<indPres>1</indPres><procEmi>0</procEmi><verProc>1.0</verProc></ide>" +
                "<emit><CNPJ>11222333000181</CNPJ><xNome>Loja Exemplo Ltda</xNome><xFant>Loja Exemplo</xFant><enderEmit><xLgr>Rua A</xLgr><nro>10</nro>" +
                "<xBairro>Centro</xBairro><cMun>2800308</cMun><xMun>Aracaju</xMun><UF>SE</UF><CEP>49000000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais>" +
                "<fone>7932110000</fone></enderEmit><IE>271234567</IE><CRT>1</CRT></emit>" +
                destinatario +
                "<det nItem=\"1\"><prod><cProd>0042</cProd><cEAN>SEM GTIN</cEAN><xProd>Agua mineral 20 litros</xProd><NCM>22011000</NCM><CFOP>6102</CFOP>" +
                "<uCom>UN</uCom><qCom>2.0000</qCom><vUnCom>50.0000000000</vUnCom><vProd>100.00</vProd><cEANTrib>SEM GTIN</cEANTrib><uTrib>UN</uTrib>" +
                "<qTrib>2.0000</qTrib><vUnTrib>50.0000000000</vUnTrib><indTot>1</indTot></prod>" +
                "<imposto><vTotTrib>12.50</vTotTrib><ICMS><ICMSSN102><orig>0</orig><CSOSN>102</CSOSN></ICMSSN102></ICMS>" +
                "<PIS><PISNT><CST>07</CST></PISNT></PIS><COFINS><COFINSNT><CST>07</CST></COFINSNT></COFINS></imposto></det>" +
                "<total><ICMSTot><vBC>0.00</vBC><vICMS>0.00</vICMS><vICMSDeson>0.00</vICMSDeson><vFCP>0.00</vFCP><vBCST>0.00</vBCST><vST>0.00</vST>" +
                "<vFCPST>0.00</vFCPST><vFCPSTRet>0.00</vFCPSTRet><vProd>100.00</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg><vDesc>0.00</vDesc>" +
                "<vII>0.00</vII><vIPI>0.00</vIPI><vIPIDevol>0.00</vIPIDevol><vPIS>0.00</vPIS><vCOFINS>0.00</vCOFINS><vOutro>0.00</vOutro>" +
                "<vNF>100.00</vNF><vTotTrib>12.50</vTotTrib></ICMSTot></total>" +
                "<transp><modFrete>9</modFrete></transp>" + cobranca +
                "<pag>" + pagamento + "</pag><infAdic><infCpl>Obrigado pela preferencia</infCpl></infAdic></infNFe>" +
                "<Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\"><SignedInfo><Reference URI=\"#NFe" + chave + "\">" +
                "<DigestValue>YWJjZGVmZ2hpamtsbW5vcHFyc3Q=</DigestValue></Reference></SignedInfo></Signature></NFe>" +
                "<protNFe versao=\"4.00\"><infProt><tpAmb>1</tpAmb><verAplic>SE_4.00</verAplic><chNFe>" + chave + "</chNFe>" +
                "<dhRecbto>2024-01-15T10:31:00-03:00</dhRecbto><nProt>128240000012345</nProt><digVal>YWJjZGVmZ2hpamtsbW5vcHFyc3Q=</digVal>" +
                "<cStat>100</cStat><xMotivo>Autorizado o uso da NF-e</xMotivo></infProt></protNFe></nfeProc>";
        }

        /// <summary>
        /// Recipient in another state with indIEDest 9, the non-contributor case that enters the
        /// interstate split.
        /// </summary>
        private const string DestinatarioBA = "<dest><CPF>52998224725</CPF><xNome>Maria da Silva</xNome><enderDest><xLgr>Av B</xLgr><nro>200</nro>" +
            "<xBairro>Pituba</xBairro><cMun>2927408</cMun><xMun>Salvador</xMun><UF>BA</UF><CEP>41800000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais>" +
            "</enderDest><indIEDest>9</indIEDest></dest>";

        /// <summary>
        /// Two installments of 50.00 add up to vLiq 100.00.
        /// </summary>
        private const string Duplicatas = "<cobr><fat><nFat>1234</nFat><vOrig>100.00</vOrig><vDesc>0.00</vDesc><vLiq>100.00</vLiq></fat>" +
            "<dup><nDup>001</nDup><dVenc>2024-02-15</dVenc><vDup>50.00</vDup></dup><dup><nDup>002</nDup><dVenc>2024-03-15</dVenc><vDup>50.00</vDup></dup></cobr>";

        private const string PagamentoDinheiro = "<detPag><tPag>01</tPag><vPag>100.00</vPag></detPag>";

        [Fact]
        public void IcmsInterestadual_ConsumidorFinalDeOutraUF_PartilhaEFcp()
        {
            var nota = new NFE { modelo = "55", indFinal = true, codigoUF = "SE", dataEmissao = new DateTime(2017, 5, 10) };
            var destinatario = new Pessoa { codigoUF = "BA", idTipoIE = 9 };
            var item = new ItensNFE { totalComercial = 1000m, idOrigemICMS = 0 };
            var uf = new UF { codigoUF = "BA", aliquotaInterna = 18m, aliquotaInterestadual = 12m, fcp = 2m };

            CalculosNFELib.CalcularICMSInterestadual(nota, destinatario, item, uf);

            // (18 - 12)% de 1000 = 60,00; em 2017 o destino fica com 60% e o remetente com 40%.
            Assert.Equal(1000m, item.vBCUFDest);
            Assert.Equal(12m, item.pICMSInter);
            // 60 is the destination's percentage, so the destination gets 60% of 60.00 = 36.00 and
            // the sender the remaining 24.00.
            Assert.Equal(60m, item.pICMSInterPart);
            Assert.Equal(36m, item.vICMSUFDest);
            Assert.Equal(24m, item.vICMSUFRemet);
            // FCP is 2% of the full base of 1000 = 20.00, not of the rate difference.
            Assert.Equal(20m, item.vFCPUFDest);
        }

        [Fact]
        public void IcmsInterestadual_RegrasDeQuemEntraNaPartilha()
        {
            var uf = new UF { codigoUF = "BA", aliquotaInterna = 18m, aliquotaInterestadual = 12m, fcp = 0m };

            // Mercadoria importada (origem 1) usa a alíquota de 4%; a partir de 2019 tudo vai para o destino.
            var importado = new ItensNFE { totalComercial = 100m, idOrigemICMS = 1 };
            CalculosNFELib.CalcularICMSInterestadual(new NFE { modelo = "55", indFinal = true, codigoUF = "SE", dataEmissao = new DateTime(2020, 1, 2) },
                new Pessoa { codigoUF = "BA", idTipoIE = 9 }, importado, uf);
            Assert.Equal(4m, importado.pICMSInter);
            // 18% − 4% = 14% of 100 = 14.00, all of it to the destination.
            Assert.Equal(14m, importado.vICMSUFDest);
            Assert.Equal(0m, importado.vICMSUFRemet);

            // Contribuinte (IE 1), mesma UF ou NFC-e não entram.
            foreach (var caso in new[] {
                Tuple.Create(new NFE { modelo = "55", indFinal = true, codigoUF = "SE", dataEmissao = new DateTime(2020, 1, 2) }, new Pessoa { codigoUF = "BA", idTipoIE = 1 }),
                Tuple.Create(new NFE { modelo = "55", indFinal = true, codigoUF = "BA", dataEmissao = new DateTime(2020, 1, 2) }, new Pessoa { codigoUF = "BA", idTipoIE = 9 }),
                Tuple.Create(new NFE { modelo = "65", indFinal = true, codigoUF = "SE", dataEmissao = new DateTime(2020, 1, 2) }, new Pessoa { codigoUF = "BA", idTipoIE = 9 }) })
            {
                var item = new ItensNFE { totalComercial = 100m, idOrigemICMS = 0 };
                CalculosNFELib.CalcularICMSInterestadual(caso.Item1, caso.Item2, item, uf);
                // Excluded cases leave the fields null, not zero.
                Assert.Null(item.vBCUFDest);
                Assert.Null(item.vICMSUFDest);
            }
        }

        [Fact]
        public void XmlDaNFe_ViraDadosDeImpressao()
        {
            var xml = new List<string> { NotaXml(Chave55, "55", DestinatarioBA, PagamentoDinheiro, Duplicatas) };

            // The bool list runs parallel to the xml list, one flag per note. The last two
            // arguments are the CSC id and the CSC, which only feed the NFC-e QR code.
            var cab = ImpressaoNFeUtil.GetImpressaoCabXML(xml, new List<bool> { false }, 0, null).Single();
            var produtos = ImpressaoNFeUtil.GetListaProdutosXML(xml);
            var duplicatas = ImpressaoNFeUtil.GetListaDuplicatasXML(xml);

            // nNF 1234 is zero-padded to nine digits and grouped in threes.
            Assert.Equal("000.001.234", cab.Numero);
            Assert.Equal(Chave55, cab.Chave_acesso_TRIM);
            // The 44-digit key is printed in eleven groups of four.
            Assert.Equal("2824 0111 2223 3300 0181 5500 1000 0012 3411 2345 6780", cab.Chave_acesso);
            // natOp is upper-cased for printing.
            Assert.Equal("VENDA DE MERCADORIA", cab.Natureza_Operacao1);
            Assert.Equal(1, cab.Entrada_Saida);
            // Only the protocol number at the start is fixed; more text follows it.
            Assert.StartsWith("128240000012345", cab.protocolo);
            Assert.Equal(100m, cab.totNota);
            // tpAmb 1 means production, so the header is not marked as homologação.
            Assert.False(cab.homologacao);

            var produto = produtos.Single();
            Assert.Equal("0042", produto.Cod_Prod);
            Assert.Equal("6102", produto.CFOP);
            Assert.Equal(2m, produto.quant);
            Assert.Equal(100m, produto.ValTotal);

            // As parcelas vão em blocos de até cinco linhas: vencimento | número | valor.
            Assert.Equal(new[] { "15/02/2024", "15/03/2024" }, duplicatas.Single().campo1.Split('\n').Where(l => l != "").Select(l => l.Split('|')[0].Trim()));

            Assert.Equal(100m, SiLib.Helpers.Util.GetTotXMLNFe(xml[0]));
        }

        [Fact]
        public void XmlDaNFe_ItemComIcmsEIpi_ImprimeOsDois()
        {
            string icmsEIpi = "<ICMS><ICMS00><orig>0</orig><CST>00</CST><modBC>3</modBC><vBC>100.00</vBC><pICMS>18.00</pICMS><vICMS>18.00</vICMS></ICMS00></ICMS>" +
                "<IPI><cEnq>999</cEnq><IPITrib><CST>50</CST><vBC>100.00</vBC><pIPI>10.00</pIPI><vIPI>10.00</vIPI></IPITrib></IPI>";
            // The Replace only works if this exact ICMSSN102 fragment is still in NotaXml.
            // Otherwise the XML stays unchanged and the ICMS and IPI asserts fail.
            var xml = new List<string> { NotaXml(Chave55, "55", DestinatarioBA, PagamentoDinheiro, Duplicatas)
                .Replace("<ICMS><ICMSSN102><orig>0</orig><CSOSN>102</CSOSN></ICMSSN102></ICMS>", icmsEIpi) };

            var produto = ImpressaoNFeUtil.GetListaProdutosXML(xml).Single();

            Assert.Equal("18,00", produto.Valor_ICMS);
            Assert.Equal("18,00", produto.AliqICMS);
            Assert.Equal("10,00", produto.ValorIPI);
            Assert.Equal("10,00", produto.AliqIPI);
        }

        [Fact]
        public void XmlDaNFCe_MontaOQrCodeComOHashDoCsc()
        {
            var xml = new List<string> { NotaXml(Chave65, "65", "", PagamentoDinheiro, "") };

            var cab = ImpressaoNFeUtil.GetImpressaoCabXML(xml, new List<bool> { false }, 7, "CSC0001").Single();

            Assert.Equal("65", cab.modelo);
            // Sergipe em produção; os parâmetros levam dhEmi e o DigestValue em hexadecimal e o id do CSC com 6 dígitos.
            string url = "http://www.nfce.se.gov.br/portal/consultarNFCe.jsp?";
            Assert.StartsWith(url + "chNFe=" + Chave65 + "&nVersao=100&tpAmb=1&dhEmi=", cab.qrCode);
            // parametros is the text between "?" and "&cHashQRCode=". The expected hash is
            // recomputed from that text with the CSC appended, so any change in parameter order
            // changes the hash.
            string parametros = cab.qrCode.Substring(url.Length, cab.qrCode.IndexOf("&cHashQRCode=") - url.Length);
            // CSC id 7 is zero-padded to six digits.
            Assert.Contains("&cIdToken=000007", parametros);
            Assert.EndsWith("&cHashQRCode=" + SiLibUtil.Helpers.Util.GerarSHA1_2(parametros + "CSC0001"), cab.qrCode);
            // tPag 01 prints as "1 - Dinheiro".
            Assert.Equal("1 - Dinheiro", cab.listaPag.Single().descricao);
        }

        [Fact]
        public void XmlDoCFeDoSat_ViraDadosDeImpressao()
        {
            // The payment of 20.00 against vCFe 10.00 gives vTroco 10.00. The obsFisco xCampo and
            // xTexto are printed as "xCampo: xTexto".
            string cfe = "<CFe><infCFe Id=\"CFe35240111222333000181590000123450001234567890\" versao=\"0.08\"><ide><cUF>35</cUF><mod>59</mod>" +
                "<nserieSAT>000123450</nserieSAT><nCFe>000123</nCFe><dEmi>20240115</dEmi><hEmi>103000</hEmi><numeroCaixa>001</numeroCaixa>" +
                "<assinaturaQRCODE>abc</assinaturaQRCODE></ide><emit><CNPJ>11222333000181</CNPJ><xNome>Loja Exemplo Ltda</xNome><enderEmit>" +
                "<xLgr>Rua A</xLgr><nro>10</nro><xBairro>Centro</xBairro><xMun>Sao Paulo</xMun><CEP>01000000</CEP></enderEmit><IE>111111111111</IE></emit>" +
                "<dest><CPF>52998224725</CPF><xNome>Maria</xNome></dest>" +
                "<det nItem=\"1\"><prod><cProd>0042</cProd><xProd>Agua</xProd><NCM>22011000</NCM><CFOP>5102</CFOP><uCom>UN</uCom><qCom>2.0000</qCom>" +
                "<vUnCom>5.00</vUnCom><vProd>10.00</vProd></prod><imposto><ICMS><ICMS00><Orig>0</Orig><CST>00</CST><pICMS>18.00</pICMS><vICMS>1.80</vICMS>" +
                "</ICMS00></ICMS></imposto></det><total><ICMSTot><vICMS>1.80</vICMS><vProd>10.00</vProd><vDesc>0.00</vDesc><vOutro>0.00</vOutro>" +
                "</ICMSTot><vCFe>10.00</vCFe></total><pgto><MP><cMP>01</cMP><vMP>20.00</vMP></MP><vTroco>10.00</vTroco></pgto>" +
                "<infAdic><infCpl>Volte sempre</infCpl><obsFisco xCampo=\"xCampo1\"><xTexto>xTexto1</xTexto></obsFisco></infAdic></infCFe></CFe>";
            var xml = new List<string> { cfe };

            var cab = ImpressaoNFeUtil.GetImpressaoCabXMLSAT(xml, new List<bool> { false }, 0, null).Single();
            var produto = ImpressaoNFeUtil.GetListaProdutosXMLSAT(xml).Single();

            Assert.Equal("000123450", cab.numeroSAT);
            Assert.Equal("Loja Exemplo Ltda", cab.NomeEmpresa);
            Assert.Equal(10m, cab.troco);
            Assert.Contains("xCampo1: xTexto1", cab.obs2);
            Assert.Equal("Volte sempre", cab.obs1);
            Assert.Equal("1,80", produto.Valor_ICMS);
            Assert.Equal(10m, produto.ValTotal);
        }

        [Fact]
        public void Danfe_GeraOPdfDasNotas()
        {
            var xml = new List<string> { NotaXml(Chave55, "55", DestinatarioBA, PagamentoDinheiro, Duplicatas) };
            var cabs = ImpressaoNFeUtil.GetImpressaoCabXML(xml, new List<bool> { false }, 0, null);
            // Only the first header is flagged as contingência, so contingencias is expected to
            // hold just 1. IdNota 2 keeps the second header apart from the first.
            cabs[0].contingencia = true;
            var segunda = ImpressaoNFeUtil.GetImpressaoCabXML(xml, new List<bool> { true }, 0, null).Single();
            segunda.IdNota = 2;
            cabs.Add(segunda);
            var produtos = ImpressaoNFeUtil.GetListaProdutosXML(xml);
            var duplicatas = ImpressaoNFeUtil.GetListaDuplicatasXML(xml);

            var up = new UtilPDF();
            var contingencias = new List<int>();
            float minTime = 0;
            // With this flag set to true the call returns null and only fills contingencias and
            // minTime. The call below, with false, produces the PDF.
            Assert.Null(up.GerarDANFE(cabs, duplicatas, produtos, null, null, ref contingencias, ref minTime, true, 0, null));
            Assert.Equal(new List<int> { 1 }, contingencias);
            Assert.True(minTime > 0);

            string pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            // The last argument names the file written into pasta as "nota1234.pdf". The returned
            // stream must match that file byte for byte, with one page per header.
            using (var ms = up.GerarDANFE(cabs, duplicatas, produtos, null, pasta, ref contingencias, ref minTime, false, 0, "nota1234"))
            {
                var bytes = ms.ToArray();
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
                Assert.Equal(2, new iTextSharp.text.pdf.PdfReader(bytes).NumberOfPages);
                Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(pasta, "nota1234.pdf")));
            }
            Directory.Delete(pasta, true);
        }
    }
}
