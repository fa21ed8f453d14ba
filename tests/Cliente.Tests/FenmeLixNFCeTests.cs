/*
 * Carries consumer invoices (model 65) from XML generation through signing and transmission, and
 * checks a few single XML and generation rules. Each test sets the current company in
 * DicionariosCurrent, which the code under test reads, and builds a note with
 * NotasDeTeste.NotaComDoisItens. It then either inspects the XML from NFeUtil.GerarXML or takes it
 * through NFeAcoes.AssinarNotas and NFeAcoes.TransmitirLoteNotas. Signing works on the XML stored
 * on the note by Util.SetXMLNota, and transmission sends what signing left there, so the three
 * calls must run in that order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DraleRio.Models;
using FenmeLix;
using FentaNia.Dicionarios;
using Xunit;
using static Cliente.Tests.NotasDeTeste;

namespace Cliente.Tests
{
    /// <summary>
    /// O caminho da NFC-e (modelo 65): o XML de consumidor final com o grupo de pagamento, a assinatura e a
    /// transmissão síncrona com o CSC da empresa, que o autorizador substituto responde com o protocolo na hora.
    /// </summary>
    public class FenmeLixNFCeTests : FentaNiaTestes
    {
        [Fact]
        public void NFCe_ComDoisItens_SaiParaConsumidorComPagamentoEEAutorizadaNaHora()
        {
            // The CSC id and token are set because the consumer model is transmitted with the
            // company's CSC; tipoAmbienteNFe 2 keeps it in homologation.
            var empresa = new Empresas { idEmpresa = 10, idCSC = 1, csc = "CSC-DE-TESTE-0123456789", tipoAmbienteNFe = 2, versaoXMLNFe = "4.00" };
            empresa.Pessoa = Emitente();
            DicionariosCurrent.SetEmpresaCurrent(empresa);
            NFE nota = NotaComDoisItens("65");
            nota.numero = 77;
            // The key is rebuilt because nNF is part of it and NotaComDoisItens built it for
            // number 1234.
            NFeUtil.MontaChaveNota(nota, Emitente());
            // A formatted CPF: the XML must carry only its 11 digits, as checked under dest.
            nota.docConsumidor = "529.982.247-25";

            // No recipient person is passed, so the consumer is identified only by docConsumidor.
            string xml = NFeUtil.GerarXML(nota, Emitente(), null, null);

            XElement inf = XDocument.Parse(xml).Root.Element(Nfe + "infNFe");
            Assert.Equal("NFe" + nota.chaveAcesso, (string)inf.Attribute("Id"));
            // Characters 20-21 of the 44-digit key hold the model, after UF (2), year and month
            // (4) and CNPJ (14).
            Assert.Equal("65", nota.chaveAcesso.Substring(20, 2));
            XElement ide = inf.Element(Nfe + "ide");
            Assert.Equal("65", Txt(ide, "mod"));
            Assert.Equal("77", Txt(ide, "nNF"));
            // tpImp 4 follows from idTipoDANFE 4, and indFinal 1 from indFinal true, both of which
            // NotaComDoisItens sets for model 65.
            Assert.Equal("4", Txt(ide, "tpImp"));
            Assert.Equal("1", Txt(ide, "indFinal"));
            Assert.Equal("1", Txt(ide, "indPres"));
            // Consumidor identificado só pelo CPF, não contribuinte.
            XElement dest = inf.Element(Nfe + "dest");
            Assert.Equal("52998224725", Txt(dest, "CPF"));
            Assert.Equal("9", Txt(dest, "indIEDest"));
            Assert.Null(dest.Element(Nfe + "IE"));
            Assert.Equal(2, inf.Elements(Nfe + "det").Count());
            // 10 x 2.50 + 4 x 12.25 = 25.00 + 49.00 = 74.00, with no freight, discount or IPI
            // added.
            Assert.Equal("74.00", Txt(inf, "total/ICMSTot/vNF"));
            // O pagamento único recebe o total da nota (dinheiro).
            XElement detPag = inf.Element(Nfe + "pag").Element(Nfe + "detPag");
            Assert.Equal("01", Txt(detPag, "tPag"));
            // The payment was added with valorPago 0, and CalcularTotaisNota, run inside
            // NotaComDoisItens, gave it the note total.
            Assert.Equal("74.00", Txt(detPag, "vPag"));

            // Assinar e transmitir como a tela faz: o XML vai compactado para a nota.
            FentaNia.Helpers.Util.SetXMLNota(nota, xml);
            var notas = new List<NFE> { nota };
            // An empty result means no signing errors; signing moves the status from 1 to 3.
            Assert.Empty(NFeAcoes.AssinarNotas(Certificado, null, ref notas));
            Assert.Equal(3, nota.idStatusNFE);
            var erros = new List<string>();
            var autorizadas = new List<string>();

            // Both lists are passed by reference and filled by the call: messages in erros and one
            // entry per authorized note in autorizadas.
            Assert.True(NFeAcoes.TransmitirLoteNotas(Certificado, null, ref notas, ref erros, ref autorizadas));

            Assert.Empty(erros);
            Assert.Equal(100, nota.idStatusNFE);
            Assert.Single(autorizadas);
            TransmiteNFE transmissao = nota.TransmiteNFE.Single();
            // Receipt status 104 means the batch was already processed in the same response, so
            // the protocol arrives without a receipt query.
            Assert.Equal(104, transmissao.statusRecebimento);
            Assert.Equal(100, transmissao.statusProcessamento);
            Assert.Equal(15, transmissao.protocolo.Length);
            // A nota guardada passa a ser o nfeProc: a NFC-e assinada com o protocolo de autorização.
            XElement proc = XDocument.Parse(FentaNia.Helpers.Util.GetXMLNota(nota)).Root;
            Assert.Equal(Nfe + "nfeProc", proc.Name);
            Assert.NotNull(proc.Element(Nfe + "NFe").Element(XName.Get("Signature", "http://www.w3.org/2000/09/xmldsig#")));
            Assert.Equal(transmissao.protocolo, Txt(proc, "protNFe/infProt/nProt"));
            Assert.Equal(nota.chaveAcesso, Txt(proc, "protNFe/infProt/chNFe"));
        }

        [Fact]
        public void NFCe_LoteComUmaNotaSemXML_SoANotaAssinadaRecebeTransmissao()
        {
            var empresa = new Empresas { idEmpresa = 10, idCSC = 1, csc = "CSC-DE-TESTE-0123456789", tipoAmbienteNFe = 2, versaoXMLNFe = "4.00" };
            empresa.Pessoa = Emitente();
            DicionariosCurrent.SetEmpresaCurrent(empresa);
            NFE nota = NotaComDoisItens("65");
            nota.numero = 78;
            NFeUtil.MontaChaveNota(nota, Emitente());
            FentaNia.Helpers.Util.SetXMLNota(nota, NFeUtil.GerarXML(nota, Emitente(), null, null));
            var notas = new List<NFE> { nota };
            Assert.Empty(NFeAcoes.AssinarNotas(Certificado, null, ref notas));
            // Uma segunda nota selecionada que ainda não tem XML: fica fora do lote.
            NFE semXML = NotaComDoisItens("65");
            semXML.numero = 79;
            NFeUtil.MontaChaveNota(semXML, Emitente());
            // This note has no stored XML, so the batch holds one signed note and one that must be
            // left out.
            notas.Add(semXML);
            var erros = new List<string>();
            var autorizadas = new List<string>();

            Assert.True(NFeAcoes.TransmitirLoteNotas(Certificado, null, ref notas, ref erros, ref autorizadas));

            Assert.Empty(erros);
            Assert.Equal(100, nota.idStatusNFE);
            Assert.Single(nota.TransmiteNFE);
            // A nota que não foi enviada não ganha registro de transmissão nem o status da outra.
            Assert.Empty(semXML.TransmiteNFE);
            // Status 1 is the value NotaComDoisItens set, so the other note's result was not
            // copied onto it.
            Assert.Equal(1, semXML.idStatusNFE);
        }

        [Fact]
        public void NFe_DevolucaoComChaveDaNotaOriginal_ReferenciaANotaNoXML()
        {
            NFE nota = NotaComDoisItens();
            nota.idFinalidadeNotaNFE = 4;
            string chaveOriginal = "35240112345678000195550010000012001123456780";
            // Finalidade 4 marks a return, and the original key comes from this ArquivosNFE entry
            // and is written under ide/NFref/refNFe.
            nota.ArquivosNFE.Add(new ArquivosNFE { tipo = 2, chaveAcessoNFe = chaveOriginal });

            string xml = NFeUtil.GerarXML(nota, Emitente(), Destinatario(), null);

            XElement ide = XDocument.Parse(xml).Root.Element(Nfe + "infNFe").Element(Nfe + "ide");
            Assert.Equal(chaveOriginal, Txt(ide, "NFref/refNFe"));
        }

        [Fact]
        public void NFe_ItemCST70_LevaAModalidadeDaBaseDoItem()
        {
            NFE nota = NotaComDoisItens();
            ItensNFE item = nota.ItensNFE.First();
            item.codigoSituacaoTributariaICMS = "70";
            // Because the base modality (3) differs from the ST modality (4), the assertion can
            // tell which of them ICMS70/modBC takes.
            item.codigoModalidadeBaseCalculoICMS = 3;
            item.reducaoBaseCalcICMS = 10m;
            item.codigoModalidadeBaseCalculoICMSST = 4;
            item.baseCalculoICMSST = 30m;
            item.aliquotaICMSST = 18m;
            item.valorICMSST = 0.90m;

            string xml = NFeUtil.GerarXML(nota, Emitente(), Destinatario(), null);

            XElement det = XDocument.Parse(xml).Root.Element(Nfe + "infNFe").Elements(Nfe + "det").First();
            Assert.Equal("3", Txt(det, "imposto/ICMS/ICMS70/modBC"));
        }

        [Fact]
        public void NotaPorCupom_LinhaSemProdutoNoCadastro_NaoGeraANota()
        {
            var empresa = new Empresas { idEmpresa = 10, tipoAmbienteNFe = 2, versaoXMLNFe = "4.00" };
            empresa.Pessoa = Emitente();
            DicionariosCurrent.SetEmpresaCurrent(empresa);
            var itens = new List<ItensCupomFiscal>
            {
                new ItensCupomFiscal { codigoProduto = "1001", descricao = "CANETA AZUL", quantidade = 2m, valorUnitario = 2.50m },
                // Um produto que não veio na lista (código trocado ou produto excluído depois da venda).
                new ItensCupomFiscal { codigoProduto = "7891000100103", descricao = "BORRACHA", quantidade = 1m, valorUnitario = 1.00m }
            };
            var produtos = new List<DraleRio.Models.Produtos>
            {
                new DraleRio.Models.Produtos { ProdutosBase = new ProdutosBase { codigo = "1001", codigoNCM = "96081000", unidadeEstoque = "UN" } }
            };

            // The product for each cupom line is found by ProdutosBase.codigo, and the unmatched
            // second line makes the whole generation return null instead of a note with one item.
            NFE nota = NFeAcoes.GerarNFeUsandoCupomVenda(0, new NaturezaOperacaoNFE { modelo = "65", codigoCFOP = "5102" }, itens, produtos, new FormaPagamento());

            Assert.Null(nota);
        }
    }
}
