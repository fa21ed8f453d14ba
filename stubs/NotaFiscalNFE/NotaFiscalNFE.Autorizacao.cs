// Parte do substituto de "SellaLor.IxbeZa.NotaFiscalNFE": a autorização de uso. TransmitirLote é o serviço
// NFeAutorizacao assíncrono da NF-e (devolve o recibo, cStat 103), e Consultar o NFeRetAutorizacao (cStat 104 com um
// protNFe por nota). A NFC-e vai pelo modo síncrono (cStat 104 com o protNFe na própria resposta) com o CSC do QR-Code.
// Cada nota passa pelas regras que a SEFAZ aplica: assinatura, chave de acesso, ambiente, UF, modelo, CNPJ-base do
// certificado, data de emissão, totais, inutilização e duplicidade; a aprovada recebe o protocolo e entra na base.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

namespace SellaLor.IxbeZa
{
    public partial class NotaFiscalNFE
    {
        public string TransmitirLote(byte[] certificado, string senhaCertificado, string[] xmlNotas, int tipoAmbiente,
            int codigoUF, string versaoXML, ref string lote)
        {
            return ReceberLote(certificado, senhaCertificado, xmlNotas, tipoAmbiente, codigoUF, versaoXML, "55", 0, null, ref lote);
        }

        public string TransmitirLoteNFCeQRCode(byte[] certificado, string senhaCertificado, string[] xmlNotas, int tipoAmbiente,
            int codigoUF, string versaoXML, int idCSC, string CSC, ref string lote)
        {
            return ReceberLote(certificado, senhaCertificado, xmlNotas, tipoAmbiente, codigoUF, versaoXML, "65", idCSC, CSC, ref lote);
        }

        public string Consultar(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, string recibo, int codigoUF)
        {
            return ConsultarRecibo(certificado, senhaCertificado, tipoAmbiente, recibo, codigoUF);
        }

        public string ConsultarNFCe(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, string recibo, int codigoUF)
        {
            return ConsultarRecibo(certificado, senhaCertificado, tipoAmbiente, recibo, codigoUF);
        }

        string ReceberLote(byte[] certificado, string senha, string[] xmlNotas, int tipoAmbiente, int codigoUF, string versaoXML,
            string modelo, int idCSC, string csc, ref string lote)
        {
            lote = Sefaz.NovoLote();
            string recebimento = Agora();
            var ret = new XElement(Nfe + "retEnviNFe", new XAttribute("versao", "4.00"),
                new XElement(Nfe + "tpAmb", tipoAmbiente),
                new XElement(Nfe + "verAplic", VerAplic));

            string cStat = null, xMotivo = null;
            X509Certificate2 cert = AbrirCertificado(certificado, senha);
            if (cert == null)
            {
                cStat = "280"; xMotivo = "Rejeição: Certificado Transmissor inválido";
            }
            else if (cert.NotAfter < DateTime.Now || cert.NotBefore > DateTime.Now)
            {
                cStat = "281"; xMotivo = "Rejeição: Certificado Transmissor Data Validade";
            }
            else if (versaoXML != "4.00")
            {
                cStat = "239"; xMotivo = "Rejeição: Cabeçalho - Versão do arquivo XML não suportada";
            }
            else if (tipoAmbiente != 1 && tipoAmbiente != 2)
            {
                cStat = "252"; xMotivo = "Rejeição: Ambiente informado diverge do Ambiente de recebimento";
            }
            else if (xmlNotas == null || xmlNotas.Length == 0 || xmlNotas.Length > 50)
            {
                cStat = "225"; xMotivo = "Rejeição: Falha no Schema XML do lote de NFe";
            }
            if (cStat != null)
            {
                ret.Add(new XElement(Nfe + "cStat", cStat), new XElement(Nfe + "xMotivo", xMotivo),
                    new XElement(Nfe + "cUF", codigoUF), new XElement(Nfe + "dhRecbto", recebimento));
                return Escrever(ret);
            }

            List<XElement> protocolos = xmlNotas.Select(xml => Autorizar(xml, cert, tipoAmbiente, codigoUF, modelo, idCSC, csc)).ToList();

            // A NFC-e sozinha no lote é processada na hora (indSinc=1); as demais ficam com o recibo.
            if (modelo == "65" && protocolos.Count == 1)
            {
                ret.Add(new XElement(Nfe + "cStat", "104"), new XElement(Nfe + "xMotivo", "Lote processado"),
                    new XElement(Nfe + "cUF", codigoUF), new XElement(Nfe + "dhRecbto", recebimento), protocolos[0]);
                return Escrever(ret);
            }
            Sefaz.Recibo recibo = Sefaz.NovoRecibo(tipoAmbiente, codigoUF, protocolos);
            ret.Add(new XElement(Nfe + "cStat", "103"), new XElement(Nfe + "xMotivo", "Lote recebido com sucesso"),
                new XElement(Nfe + "cUF", codigoUF), new XElement(Nfe + "dhRecbto", recebimento),
                new XElement(Nfe + "infRec", new XElement(Nfe + "nRec", recibo.Numero), new XElement(Nfe + "tMed", "1")));
            return Escrever(ret);
        }

        string ConsultarRecibo(byte[] certificado, string senha, int tipoAmbiente, string numeroRecibo, int codigoUF)
        {
            var ret = new XElement(Nfe + "retConsReciNFe", new XAttribute("versao", "4.00"),
                new XElement(Nfe + "tpAmb", tipoAmbiente),
                new XElement(Nfe + "verAplic", VerAplic),
                new XElement(Nfe + "nRec", numeroRecibo ?? ""));
            Sefaz.Recibo recibo = Sefaz.ObterRecibo(numeroRecibo);
            if (AbrirCertificado(certificado, senha) == null)
            {
                ret.Add(new XElement(Nfe + "cStat", "280"), new XElement(Nfe + "xMotivo", "Rejeição: Certificado Transmissor inválido"),
                    new XElement(Nfe + "cUF", codigoUF), new XElement(Nfe + "dhRecbto", Agora()));
            }
            else if (recibo == null)
            {
                ret.Add(new XElement(Nfe + "cStat", "106"), new XElement(Nfe + "xMotivo", "Lote não localizado"),
                    new XElement(Nfe + "cUF", codigoUF), new XElement(Nfe + "dhRecbto", Agora()));
            }
            else if (recibo.Ambiente != tipoAmbiente)
            {
                ret.Add(new XElement(Nfe + "cStat", "252"), new XElement(Nfe + "xMotivo", "Rejeição: Ambiente informado diverge do Ambiente de recebimento"),
                    new XElement(Nfe + "cUF", codigoUF), new XElement(Nfe + "dhRecbto", Agora()));
            }
            else if (recibo.CodigoUF != codigoUF)
            {
                ret.Add(new XElement(Nfe + "cStat", "248"), new XElement(Nfe + "xMotivo", "Rejeição: UF do Recibo diverge da UF autorizadora"),
                    new XElement(Nfe + "cUF", codigoUF), new XElement(Nfe + "dhRecbto", Agora()));
            }
            else
            {
                ret.Add(new XElement(Nfe + "cStat", "104"), new XElement(Nfe + "xMotivo", "Lote processado"),
                    new XElement(Nfe + "cUF", codigoUF), new XElement(Nfe + "dhRecbto", recibo.Recebimento));
                ret.Add(recibo.Protocolos.Select(p => new XElement(p)));
            }
            return Escrever(ret);
        }

        /// <summary>
        /// Aplica à nota as regras do autorizador e devolve o protNFe: 100 com o protocolo, ou a rejeição.
        /// </summary>
        static XElement Autorizar(string xml, X509Certificate2 certTransmissor, int tipoAmbiente, int codigoUF, string modeloServico,
            int idCSC, string csc)
        {
            string chave = "";
            string digVal = null;
            string cStat, xMotivo;
            string nProt = null;
            XDocument doc = LerXml(xml);
            XElement inf = doc == null ? null : doc.Root.Element(Nfe + "infNFe");
            if (inf == null || doc.Root.Name != Nfe + "NFe")
            {
                cStat = "225"; xMotivo = "Rejeição: Falha no Schema XML da NFe";
            }
            else
            {
                string id = (string)inf.Attribute("Id") ?? "";
                chave = id.StartsWith("NFe") ? id.Substring(3) : id;
                bool semAssinatura;
                digVal = ConferirAssinatura(xml, "infNFe", out semAssinatura);
                Regra regra = semAssinatura ? new Regra("225", "Rejeição: Falha no Schema XML da NFe")
                    : digVal == null ? new Regra("297", "Rejeição: Assinatura difere do calculado")
                    : RegrasDaNota(inf, chave, certTransmissor, xml, tipoAmbiente, codigoUF, modeloServico, idCSC, csc);
                cStat = regra.CStat;
                xMotivo = regra.XMotivo;
                if (cStat == "100")
                {
                    nProt = Sefaz.NovoProtocolo(1, codigoUF);
                }
            }

            var infProt = new XElement(Nfe + "infProt",
                new XElement(Nfe + "tpAmb", tipoAmbiente),
                new XElement(Nfe + "verAplic", VerAplic),
                new XElement(Nfe + "chNFe", chave),
                new XElement(Nfe + "dhRecbto", Agora()));
            if (nProt != null)
            {
                infProt.Add(new XAttribute("Id", "ID" + nProt), new XElement(Nfe + "nProt", nProt));
            }
            if (digVal != null)
            {
                infProt.Add(new XElement(Nfe + "digVal", digVal));
            }
            infProt.Add(new XElement(Nfe + "cStat", cStat), new XElement(Nfe + "xMotivo", xMotivo));
            var prot = new XElement(Nfe + "protNFe", new XAttribute("versao", "4.00"), infProt);

            if (nProt != null)
            {
                Sefaz.GuardarDocumento(chave, xml, prot);
                XElement emit = inf.Element(Nfe + "emit");
                XElement dest = inf.Element(Nfe + "dest");
                Sefaz.GuardarContribuinte(Texto(emit, Nfe + "CNPJ") ?? Texto(emit, Nfe + "CPF"), Texto(emit, Nfe + "IE"),
                    Texto(emit, Nfe + "xNome"), Texto(emit.Element(Nfe + "enderEmit"), Nfe + "UF"));
                if (dest != null)
                {
                    Sefaz.GuardarContribuinte(Texto(dest, Nfe + "CNPJ") ?? Texto(dest, Nfe + "CPF"), Texto(dest, Nfe + "IE"),
                        Texto(dest, Nfe + "xNome"), Texto(dest.Element(Nfe + "enderDest"), Nfe + "UF"));
                }
            }
            return prot;
        }

        internal class Regra
        {
            public readonly string CStat;
            public readonly string XMotivo;

            public Regra(string cStat, string xMotivo)
            {
                CStat = cStat;
                XMotivo = xMotivo;
            }
        }

        static Regra RegrasDaNota(XElement inf, string chave, X509Certificate2 certTransmissor, string xml, int tipoAmbiente,
            int codigoUF, string modeloServico, int idCSC, string csc)
        {
            XElement ide = inf.Element(Nfe + "ide");
            XElement emit = inf.Element(Nfe + "emit");
            if (ide == null || emit == null || inf.Element(Nfe + "total") == null)
            {
                return new Regra("225", "Rejeição: Falha no Schema XML da NFe");
            }
            string docEmit = Texto(emit, Nfe + "CNPJ") ?? Texto(emit, Nfe + "CPF") ?? "";
            string modelo = Texto(ide, Nfe + "mod");
            int serie = (int)Valor(ide, Nfe + "serie");
            int numero = (int)Valor(ide, Nfe + "nNF");

            // Chave de acesso: cUF, AAMM da emissão, CNPJ/CPF, modelo, série, número, tipo de emissão, código numérico e DV.
            DateTimeOffset emissao;
            bool dataBoa = DateTimeOffset.TryParse(Texto(ide, Nfe + "dhEmi"), CultureInfo.InvariantCulture, DateTimeStyles.None, out emissao);
            string composta = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}",
                Texto(ide, Nfe + "cUF"), dataBoa ? emissao.ToString("yyMM") : "0000", docEmit.PadLeft(14, '0'), modelo,
                serie.ToString("000"), numero.ToString("000000000"), Texto(ide, Nfe + "tpEmis"), Texto(ide, Nfe + "cNF"));
            if (chave.Length != 44 || !chave.All(char.IsDigit) || chave.Substring(0, 43) != composta || chave.Substring(43) != Texto(ide, Nfe + "cDV"))
            {
                return new Regra("502", "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes");
            }
            if (DigitoChave(chave.Substring(0, 43)).ToString() != chave.Substring(43))
            {
                return new Regra("253", "Rejeição: Digito Verificador da chave de acesso composta inválida");
            }
            if (Texto(ide, Nfe + "tpAmb") != tipoAmbiente.ToString())
            {
                return new Regra("252", "Rejeição: Ambiente informado diverge do Ambiente de recebimento");
            }
            if (Texto(ide, Nfe + "cUF") != codigoUF.ToString("00"))
            {
                return new Regra("226", "Rejeição: Código da UF do Emitente diverge da UF autorizadora");
            }
            if (modelo != modeloServico)
            {
                return new Regra("247", "Rejeição: Modelo do documento (" + modelo + ") diverge do modelo do serviço (" + modeloServico + ")");
            }
            string docCertificado = DocumentoCertificado(certTransmissor);
            X509Certificate2 certAssinatura = CertificadoDaAssinatura(xml);
            string docAssinatura = certAssinatura == null ? null : DocumentoCertificado(certAssinatura);
            if (docAssinatura != null && docAssinatura.Length == 14 && docEmit.Length == 14 && docAssinatura.Substring(0, 8) != docEmit.Substring(0, 8))
            {
                return new Regra("213", "Rejeição: CNPJ-Base do Emitente difere do CNPJ-Base do Certificado Digital");
            }
            if (docCertificado == null && docAssinatura == null)
            {
                return new Regra("290", "Rejeição: Certificado Assinatura inválido");
            }
            if (!dataBoa || emissao > DateTimeOffset.Now.AddMinutes(5))
            {
                return new Regra("703", "Rejeição: Data-Hora de Emissão posterior ao horário de recebimento");
            }
            if (emissao < DateTimeOffset.Now.AddDays(-30))
            {
                return new Regra("228", "Rejeição: Data de Emissão muito atrasada");
            }
            if (modelo == "65" && (idCSC <= 0 || string.IsNullOrWhiteSpace(csc)))
            {
                return new Regra("464", "Rejeição: Código de Hash no QR-Code difere do calculado (CSC não informado)");
            }
            Regra totais = RegrasDosTotais(inf);
            if (totais != null)
            {
                return totais;
            }
            if (Sefaz.FaixaInutilizada(docEmit.PadLeft(14, '0'), modelo, serie, numero))
            {
                return new Regra("206", "Rejeição: NF-e já está inutilizada na Base de dados da SEFAZ");
            }
            XElement anterior = Sefaz.ProtocoloDocumento(chave);
            if (anterior != null)
            {
                XElement infAnterior = anterior.Element(Nfe + "infProt");
                return new Regra("204", "Rejeição: Duplicidade de NF-e [nProt:" + Texto(infAnterior, Nfe + "nProt") + "][dhAut:" + Texto(infAnterior, Nfe + "dhRecbto") + "]");
            }
            return new Regra("100", "Autorizado o uso da NF-e");
        }

        /// <summary>
        /// Os totais do grupo ICMSTot conferidos com a soma dos itens (itens com indTot=1 compõem o valor dos produtos),
        /// e o valor da nota com a fórmula do leiaute: vProd - vDesc - vICMSDeson + vST + vFCPST + vFrete + vSeg +
        /// vOutro + vII + vIPI + vIPIDevol + vServ.
        /// </summary>
        static Regra RegrasDosTotais(XElement inf)
        {
            XElement tot = inf.Element(Nfe + "total").Element(Nfe + "ICMSTot");
            if (tot == null)
            {
                return new Regra("225", "Rejeição: Falha no Schema XML da NFe");
            }
            decimal vProd = 0, vDesc = 0, vFrete = 0, vSeg = 0, vOutro = 0, vBC = 0, vICMS = 0, vBCST = 0, vST = 0, vIPI = 0, vPIS = 0, vCOFINS = 0;
            foreach (XElement det in inf.Elements(Nfe + "det"))
            {
                XElement prod = det.Element(Nfe + "prod");
                XElement imposto = det.Element(Nfe + "imposto");
                if (Texto(prod, Nfe + "indTot") != "0")
                {
                    vProd += Valor(prod, Nfe + "vProd");
                }
                vDesc += Valor(prod, Nfe + "vDesc");
                vFrete += Valor(prod, Nfe + "vFrete");
                vSeg += Valor(prod, Nfe + "vSeg");
                vOutro += Valor(prod, Nfe + "vOutro");
                XElement icms = imposto == null || imposto.Element(Nfe + "ICMS") == null ? null : imposto.Element(Nfe + "ICMS").Elements().FirstOrDefault();
                vBC += Valor(icms, Nfe + "vBC");
                vICMS += Valor(icms, Nfe + "vICMS");
                vBCST += Valor(icms, Nfe + "vBCST");
                vST += Valor(icms, Nfe + "vICMSST");
                XElement ipi = imposto == null || imposto.Element(Nfe + "IPI") == null ? null : imposto.Element(Nfe + "IPI").Element(Nfe + "IPITrib");
                vIPI += Valor(ipi, Nfe + "vIPI");
                XElement pis = imposto == null || imposto.Element(Nfe + "PIS") == null ? null : imposto.Element(Nfe + "PIS").Elements().FirstOrDefault();
                vPIS += Valor(pis, Nfe + "vPIS");
                XElement cofins = imposto == null || imposto.Element(Nfe + "COFINS") == null ? null : imposto.Element(Nfe + "COFINS").Elements().FirstOrDefault();
                vCOFINS += Valor(cofins, Nfe + "vCOFINS");
            }
            if (Math.Abs(Valor(tot, Nfe + "vProd") - vProd) > 0.001m)
                return new Regra("564", "Rejeição: Total do Produto / Serviço difere do somatório dos itens");
            if (Math.Abs(Valor(tot, Nfe + "vBC") - vBC) > 0.001m)
                return new Regra("531", "Rejeição: Total da BC ICMS difere do somatório dos itens");
            if (Math.Abs(Valor(tot, Nfe + "vICMS") - vICMS) > 0.001m)
                return new Regra("532", "Rejeição: Total do ICMS difere do somatório dos itens");
            if (Math.Abs(Valor(tot, Nfe + "vBCST") - vBCST) > 0.001m)
                return new Regra("533", "Rejeição: Total da BC ICMS-ST difere do somatório dos itens");
            if (Math.Abs(Valor(tot, Nfe + "vST") - vST) > 0.001m)
                return new Regra("534", "Rejeição: Total do ICMS-ST difere do somatório dos itens");
            if (Math.Abs(Valor(tot, Nfe + "vFrete") - vFrete) > 0.001m)
                return new Regra("535", "Rejeição: Total do Frete difere do somatório dos itens");
            if (Math.Abs(Valor(tot, Nfe + "vSeg") - vSeg) > 0.001m)
                return new Regra("536", "Rejeição: Total do Seguro difere do somatório dos itens");
            if (Math.Abs(Valor(tot, Nfe + "vDesc") - vDesc) > 0.001m)
                return new Regra("537", "Rejeição: Total do Desconto difere do somatório dos itens");
            if (Math.Abs(Valor(tot, Nfe + "vIPI") - vIPI) > 0.001m)
                return new Regra("538", "Rejeição: Total do IPI difere do somatório dos itens");
            if (Math.Abs(Valor(tot, Nfe + "vPIS") - vPIS) > 0.001m)
                return new Regra("602", "Rejeição: Total do PIS difere do somatório dos itens sujeitos ao ICMS");
            if (Math.Abs(Valor(tot, Nfe + "vCOFINS") - vCOFINS) > 0.001m)
                return new Regra("603", "Rejeição: Total da COFINS difere do somatório dos itens sujeitos ao ICMS");
            if (Math.Abs(Valor(tot, Nfe + "vOutro") - vOutro) > 0.001m)
                return new Regra("604", "Rejeição: Total do vOutro difere do somatório dos itens");
            XElement issqn = inf.Element(Nfe + "total").Element(Nfe + "ISSQNtot");
            decimal vNF = Valor(tot, Nfe + "vProd") - Valor(tot, Nfe + "vDesc") - Valor(tot, Nfe + "vICMSDeson") + Valor(tot, Nfe + "vST")
                + Valor(tot, Nfe + "vFCPST") + Valor(tot, Nfe + "vFrete") + Valor(tot, Nfe + "vSeg") + Valor(tot, Nfe + "vOutro")
                + Valor(tot, Nfe + "vII") + Valor(tot, Nfe + "vIPI") + Valor(tot, Nfe + "vIPIDevol") + Valor(issqn, Nfe + "vServ");
            if (Math.Abs(Valor(tot, Nfe + "vNF") - vNF) > 0.001m)
                return new Regra("610", "Rejeição: Total da NF difere do somatório dos Valores compõe o valor Total da NF.");
            return null;
        }
    }
}
