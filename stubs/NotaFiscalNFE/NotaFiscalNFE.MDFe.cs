// Parte do substituto de "SellaLor.IxbeZa.NotaFiscalNFE": o MDF-e (modelo 58, leiaute 3.00). Recepção assíncrona do
// manifesto (retEnviMDFe com o recibo), consulta do recibo (retConsReciMDFe com o protMDFe), os eventos
// (cancelamento 110111, encerramento 110112, inclusão de condutor 110114) e os ajudantes que o cliente usa para ler
// as respostas em linhas ("cStat\nxMotivo\nrecibo ou protocolo") e para pôr o grupo do modal em infModal.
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
        public string TransmitirMDFe(byte[] certificado, string senhaCertificado, string xml, int tipoAmbiente, int codigoUF, string versaoXML, ref string lote)
        {
            lote = Sefaz.NovoLote();
            var ret = new XElement(Mdfe + "retEnviMDFe", new XAttribute("versao", "3.00"),
                new XElement(Mdfe + "tpAmb", tipoAmbiente),
                new XElement(Mdfe + "cUF", codigoUF),
                new XElement(Mdfe + "verAplic", VerAplic));
            X509Certificate2 cert = AbrirCertificado(certificado, senhaCertificado);
            if (cert == null)
            {
                ret.Add(new XElement(Mdfe + "cStat", "280"), new XElement(Mdfe + "xMotivo", "Rejeição: Certificado Transmissor inválido"));
                return Escrever(ret);
            }
            if (versaoXML != "3.00")
            {
                ret.Add(new XElement(Mdfe + "cStat", "239"), new XElement(Mdfe + "xMotivo", "Rejeição: Versão do arquivo XML não suportada"));
                return Escrever(ret);
            }
            // The manifesto is judged here at once, during transmission, so ConsultarMDFe answers
            // only 280, 217 or 104 and never 105 (lote em processamento), which the real
            // asynchronous service can return.
            XElement protocolo = AutorizarMDFe(xml, tipoAmbiente, codigoUF);
            Sefaz.Recibo recibo = Sefaz.NovoRecibo(tipoAmbiente, codigoUF, new[] { protocolo });
            ret.Add(new XElement(Mdfe + "cStat", "103"), new XElement(Mdfe + "xMotivo", "Arquivo recebido com sucesso"),
                new XElement(Mdfe + "infRec", new XElement(Mdfe + "nRec", recibo.Numero), new XElement(Mdfe + "dhRecbto", recibo.Recebimento),
                    new XElement(Mdfe + "tMed", "1")));
            return Escrever(ret);
        }

        public string ConsultarMDFe(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, string recibo, int codigoUF)
        {
            var ret = new XElement(Mdfe + "retConsReciMDFe", new XAttribute("versao", "3.00"),
                new XElement(Mdfe + "tpAmb", tipoAmbiente),
                new XElement(Mdfe + "verAplic", VerAplic),
                new XElement(Mdfe + "nRec", recibo ?? ""));
            Sefaz.Recibo lote = Sefaz.ObterRecibo(recibo);
            if (AbrirCertificado(certificado, senhaCertificado) == null)
            {
                ret.Add(new XElement(Mdfe + "cStat", "280"), new XElement(Mdfe + "xMotivo", "Rejeição: Certificado Transmissor inválido"), new XElement(Mdfe + "cUF", codigoUF));
            }
            else if (lote == null || lote.Ambiente != tipoAmbiente)
            {
                ret.Add(new XElement(Mdfe + "cStat", "217"), new XElement(Mdfe + "xMotivo", "Rejeição: Recibo não encontrado"), new XElement(Mdfe + "cUF", codigoUF));
            }
            else
            {
                ret.Add(new XElement(Mdfe + "cStat", "104"), new XElement(Mdfe + "xMotivo", "Arquivo processado"), new XElement(Mdfe + "cUF", codigoUF),
                    new XElement(lote.Protocolos[0]));
            }
            return Escrever(ret);
        }

        static XElement AutorizarMDFe(string xml, int tipoAmbiente, int codigoUF)
        {
            string chave = "";
            string digVal = null;
            Regra regra;
            XDocument doc = LerXml(xml);
            XElement inf = doc == null || doc.Root.Name != Mdfe + "MDFe" ? null : doc.Root.Element(Mdfe + "infMDFe");
            if (inf == null)
            {
                regra = new Regra("215", "Rejeição: Falha no schema XML");
            }
            else
            {
                string id = (string)inf.Attribute("Id") ?? "";
                chave = id.StartsWith("MDFe") ? id.Substring(4) : id;
                bool semAssinatura;
                digVal = ConferirAssinatura(xml, "infMDFe", out semAssinatura);
                XElement ide = inf.Element(Mdfe + "ide");
                XElement emit = inf.Element(Mdfe + "emit");
                string docEmit = Texto(emit, Mdfe + "CNPJ") ?? Texto(emit, Mdfe + "CPF") ?? "";
                DateTimeOffset emissao;
                bool dataBoa = DateTimeOffset.TryParse(Texto(ide, Mdfe + "dhEmi"), CultureInfo.InvariantCulture, DateTimeStyles.None, out emissao);
                string composta = string.Format("{0}{1}{2}58{3}{4}{5}{6}",
                    Texto(ide, Mdfe + "cUF"), dataBoa ? emissao.ToString("yyMM") : "0000", docEmit.PadLeft(14, '0'),
                    ((int)Valor(ide, Mdfe + "serie")).ToString("000"), ((int)Valor(ide, Mdfe + "nMDF")).ToString("000000000"),
                    Texto(ide, Mdfe + "tpEmis"), Texto(ide, Mdfe + "cMDF"));
                X509Certificate2 certAssinatura = CertificadoDaAssinatura(xml);
                string docAssinatura = certAssinatura == null ? null : DocumentoCertificado(certAssinatura);
                if (semAssinatura)
                    regra = new Regra("215", "Rejeição: Falha no schema XML (assinatura ausente)");
                else if (digVal == null)
                    regra = new Regra("297", "Rejeição: Assinatura difere do calculado");
                else if (chave.Length != 44 || chave.Substring(0, 43) != composta || chave.Substring(43) != Texto(ide, Mdfe + "cDV"))
                    regra = new Regra("227", "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes");
                else if (DigitoChave(chave.Substring(0, 43)).ToString() != chave.Substring(43))
                    regra = new Regra("253", "Rejeição: Dígito Verificador da chave de acesso composta inválido");
                else if (Texto(ide, Mdfe + "tpAmb") != tipoAmbiente.ToString())
                    regra = new Regra("252", "Rejeição: Tipo do ambiente do MDF-e difere do ambiente do Web Service");
                else if (Texto(ide, Mdfe + "cUF") != codigoUF.ToString("00"))
                    regra = new Regra("226", "Rejeição: Código da UF do Emitente diverge da UF autorizadora");
                else if (docAssinatura != null && docAssinatura.Length == 14 && docEmit.Length == 14 && docAssinatura.Substring(0, 8) != docEmit.Substring(0, 8))
                    regra = new Regra("213", "Rejeição: CNPJ-Base do Emitente difere do CNPJ-Base do Certificado Digital");
                else if (Sefaz.ProtocoloDocumento(chave) != null)
                    regra = new Regra("204", "Rejeição: Duplicidade de MDF-e");
                else
                    regra = new Regra("100", "Autorizado o uso do MDF-e");
            }
            string nProt = regra.CStat == "100" ? Sefaz.NovoProtocolo(9, codigoUF) : null;
            var infProt = new XElement(Mdfe + "infProt");
            if (nProt != null)
            {
                infProt.Add(new XAttribute("Id", "MDFe" + nProt));
            }
            infProt.Add(new XElement(Mdfe + "tpAmb", tipoAmbiente),
                new XElement(Mdfe + "verAplic", VerAplic),
                new XElement(Mdfe + "chMDFe", chave),
                new XElement(Mdfe + "dhRecbto", Agora()));
            if (nProt != null)
            {
                infProt.Add(new XElement(Mdfe + "nProt", nProt));
            }
            if (digVal != null)
            {
                infProt.Add(new XElement(Mdfe + "digVal", digVal));
            }
            infProt.Add(new XElement(Mdfe + "cStat", regra.CStat), new XElement(Mdfe + "xMotivo", regra.XMotivo));
            var prot = new XElement(Mdfe + "protMDFe", new XAttribute("versao", "3.00"), infProt);
            if (nProt != null)
            {
                Sefaz.GuardarDocumento(chave, xml, prot);
            }
            return prot;
        }

        public string EventoMDFe(byte[] certificado, string senhaCertificado, int tipoAmbiente, int orgaoUF, string codigoMun, string docAutorEvento,
            string chaveAcesso, string protocolo, string dhEvento, string seq, string tipo, string dtEnc, string xJust, string xCPF, string xNome,
            ref string xmlEv)
        {
            int sequencia;
            if (!int.TryParse(seq, out sequencia) || sequencia < 1)
            {
                sequencia = 1;
            }
            string chave = (chaveAcesso ?? "").Trim();
            string doc = new string((docAutorEvento ?? "").Where(char.IsDigit).ToArray());
            var ret = new XElement(Mdfe + "retEventoMDFe", new XAttribute("versao", "3.00"));
            X509Certificate2 cert = AbrirCertificado(certificado, senhaCertificado);
            if (cert == null)
            {
                ret.Add(new XElement(Mdfe + "infEvento", new XElement(Mdfe + "tpAmb", tipoAmbiente), new XElement(Mdfe + "verAplic", VerAplic),
                    new XElement(Mdfe + "cOrgao", orgaoUF), new XElement(Mdfe + "cStat", "280"),
                    new XElement(Mdfe + "xMotivo", "Rejeição: Certificado Transmissor inválido")));
                return Escrever(ret);
            }

            XElement detalhe;
            string descricao;
            if (tipo == "110112")
            {
                descricao = "Encerramento";
                detalhe = new XElement(Mdfe + "evEncMDFe", new XElement(Mdfe + "descEvento", descricao), new XElement(Mdfe + "nProt", protocolo),
                    new XElement(Mdfe + "dtEnc", dtEnc), new XElement(Mdfe + "cUF", (codigoMun ?? "").Length >= 2 ? codigoMun.Substring(0, 2) : ""),
                    new XElement(Mdfe + "cMun", codigoMun));
            }
            else if (tipo == "110114")
            {
                descricao = "Inclusao Condutor";
                detalhe = new XElement(Mdfe + "evIncCondutorMDFe", new XElement(Mdfe + "descEvento", descricao),
                    new XElement(Mdfe + "condutor", new XElement(Mdfe + "xNome", xNome), new XElement(Mdfe + "CPF", xCPF)));
            }
            else
            {
                descricao = "Cancelamento";
                detalhe = new XElement(Mdfe + "evCancMDFe", new XElement(Mdfe + "descEvento", descricao), new XElement(Mdfe + "nProt", protocolo),
                    new XElement(Mdfe + "xJust", xJust));
            }
            var evento = new XElement(Mdfe + "eventoMDFe", new XAttribute("versao", "3.00"),
                new XElement(Mdfe + "infEvento", new XAttribute("Id", "ID" + tipo + chave + sequencia.ToString("000")),
                    new XElement(Mdfe + "cOrgao", orgaoUF),
                    new XElement(Mdfe + "tpAmb", tipoAmbiente),
                    new XElement(Mdfe + (doc.Length == 11 ? "CPF" : "CNPJ"), doc),
                    new XElement(Mdfe + "chMDFe", chave),
                    new XElement(Mdfe + "dhEvento", dhEvento),
                    new XElement(Mdfe + "tpEvento", tipo),
                    new XElement(Mdfe + "nSeqEvento", sequencia),
                    new XElement(Mdfe + "detEvento", new XAttribute("versaoEvento", "3.00"), detalhe)));
            xmlEv = AssinarDocumento(cert, Escrever(evento), "infEvento");

            XElement prot = chave.Length == 44 ? Sefaz.ProtocoloDocumento(chave) : null;
            XElement infMDFe = prot == null ? null : XElement.Parse(Sefaz.XmlDocumento(chave)).Element(Mdfe + "infMDFe");
            string docEmit = infMDFe == null ? null : Texto(infMDFe.Element(Mdfe + "emit"), Mdfe + "CNPJ") ?? Texto(infMDFe.Element(Mdfe + "emit"), Mdfe + "CPF");
            bool cancelado = chave.Length == 44 && Sefaz.TemEvento(chave, "110111");
            bool encerrado = chave.Length == 44 && Sefaz.TemEvento(chave, "110112");
            Regra regra;
            if (chave.Length != 44 || !chave.All(char.IsDigit) || DigitoChave(chave.Substring(0, 43)).ToString() != chave.Substring(43))
                regra = new Regra("236", "Rejeição: Chave de Acesso inválida (dígito verificador)");
            else if (prot == null)
                regra = new Regra("217", "Rejeição: MDF-e não consta na base de dados da SEFAZ");
            else if (Texto(infMDFe.Element(Mdfe + "ide"), Mdfe + "tpAmb") != tipoAmbiente.ToString())
                regra = new Regra("252", "Rejeição: Tipo do ambiente difere do ambiente do Web Service");
            else if (docEmit != doc)
                regra = new Regra("574", "Rejeição: O autor do evento diverge do emissor do MDF-e");
            else if (cancelado)
                regra = new Regra("218", "Rejeição: MDF-e já está cancelado na base de dados da SEFAZ");
            else if (encerrado)
                regra = new Regra("609", "Rejeição: MDF-e já está encerrado na base de dados da SEFAZ");
            else if (tipo != "110114" && (protocolo ?? "").Trim() != Texto(prot.Element(Mdfe + "infProt"), Mdfe + "nProt"))
                regra = new Regra("222", "Rejeição: Protocolo de Autorização de Uso difere do cadastrado");
            else if (tipo == "110111" && (xJust ?? "").Trim().Length < 15)
                regra = new Regra("215", "Rejeição: Falha no schema XML (justificativa com menos de 15 caracteres)");
            else if (tipo == "110114" && (string.IsNullOrWhiteSpace(xNome) || (xCPF ?? "").Length != 11))
                regra = new Regra("215", "Rejeição: Falha no schema XML (condutor sem nome ou CPF)");
            else if (Sefaz.EventoRegistrado(chave, tipo, sequencia))
                regra = new Regra("631", "Rejeição: Duplicidade de evento");
            else
                regra = new Regra("135", "Evento registrado e vinculado ao MDF-e");

            string nProt = regra.CStat == "135" ? Sefaz.NovoProtocolo(9, orgaoUF) : null;
            var infEvento = new XElement(Mdfe + "infEvento");
            if (nProt != null)
            {
                infEvento.Add(new XAttribute("Id", "ID" + nProt));
            }
            infEvento.Add(new XElement(Mdfe + "tpAmb", tipoAmbiente),
                new XElement(Mdfe + "verAplic", VerAplic),
                new XElement(Mdfe + "cOrgao", orgaoUF),
                new XElement(Mdfe + "cStat", regra.CStat),
                new XElement(Mdfe + "xMotivo", regra.XMotivo),
                new XElement(Mdfe + "chMDFe", chave),
                new XElement(Mdfe + "tpEvento", tipo),
                new XElement(Mdfe + "xEvento", descricao),
                new XElement(Mdfe + "nSeqEvento", sequencia),
                new XElement(Mdfe + "dhRegEvento", Agora()));
            if (nProt != null)
            {
                infEvento.Add(new XElement(Mdfe + "nProt", nProt));
                var proc = new XElement(Mdfe + "procEventoMDFe", new XAttribute("versao", "3.00"), XElement.Parse(xmlEv),
                    new XElement(Mdfe + "retEventoMDFe", new XAttribute("versao", "3.00"), new XElement(infEvento)));
                Sefaz.GuardarEvento(chave, tipo, sequencia, Escrever(proc));
            }
            ret.Add(infEvento);
            return Escrever(ret);
        }

        /// <summary>
        /// A resposta da recepção em linhas: cStat, xMotivo e o número do recibo (vazio quando não houve).
        /// </summary>
        public string DeserializarMDFeRet(string xml)
        {
            XDocument doc = LerXml(xml);
            XElement raiz = doc == null ? null : doc.Root;
            XElement infRec = raiz == null ? null : raiz.Element(Mdfe + "infRec");
            return string.Join("\n", Texto(raiz, Mdfe + "cStat") ?? "", Texto(raiz, Mdfe + "xMotivo") ?? "", Texto(infRec, Mdfe + "nRec") ?? "");
        }

        /// <summary>
        /// A resposta de um evento em linhas: cStat, xMotivo e o protocolo (vazio quando o evento foi rejeitado).
        /// </summary>
        public string DeserializarEventoMDFeRet(string xml)
        {
            XDocument doc = LerXml(xml);
            XElement inf = doc == null ? null : doc.Root.Element(Mdfe + "infEvento");
            return string.Join("\n", Texto(inf, Mdfe + "cStat") ?? "", Texto(inf, Mdfe + "xMotivo") ?? "", Texto(inf, Mdfe + "nProt") ?? "");
        }

        /// <summary>
        /// O grupo do modal serializado à parte, pronto para ir no lugar de infModal/Any: sem a declaração XML, sem os
        /// prefixos xsi/xsd e no namespace do MDF-e (herdado do documento, por isso sem xmlns).
        /// </summary>
        public string ConverterXMLElementMDFe(string info)
        {
            XDocument doc = LerXml(info);
            if (doc == null)
            {
                return info;
            }
            XElement raiz = Limpar(doc.Root);
            return raiz.ToString(SaveOptions.DisableFormatting).Replace(" xmlns=\"" + Mdfe.NamespaceName + "\"", "");
        }

        static XElement Limpar(XElement e)
        {
            var novo = new XElement(Mdfe + e.Name.LocalName, e.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace == XNamespace.None));
            foreach (XNode filho in e.Nodes())
            {
                var elemento = filho as XElement;
                if (elemento != null)
                {
                    novo.Add(Limpar(elemento));
                }
                else if (filho is XText)
                {
                    novo.Add(new XText((XText)filho));
                }
            }
            return novo;
        }
    }
}
