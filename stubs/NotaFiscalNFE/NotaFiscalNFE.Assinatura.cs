// Parte do substituto de "SellaLor.IxbeZa.NotaFiscalNFE": a assinatura digital XMLDSig dos documentos, como o
// manual de integração pede (assinatura envelopada do grupo com o atributo Id, C14N, RSA-SHA1, certificado no
// KeyInfo), feita de verdade com o certificado A1 recebido; e a conferência que o serviço autorizador faz dela.
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace SellaLor.IxbeZa
{
    public partial class NotaFiscalNFE
    {
        /// <summary>
        /// Assina o grupo infNFe de uma NF-e/NFC-e. Devolve o XML assinado, ou "" quando o certificado, a senha ou o
        /// XML não servem (o cliente trata "" como falha de assinatura).
        /// </summary>
        public string AssinarXML(byte[] certificado, string senhaCertificado, string xml, string chaveAcesso)
        {
            return Assinar(certificado, senhaCertificado, xml, "infNFe");
        }

        /// <summary>
        /// Assina o grupo infMDFe de um MDF-e.
        /// </summary>
        public string AssinarXMLMDFe(byte[] certificado, string senhaCertificado, string xml, string chaveAcesso)
        {
            return Assinar(certificado, senhaCertificado, xml, "infMDFe");
        }

        internal static string Assinar(byte[] certificado, string senha, string xml, string grupo)
        {
            X509Certificate2 cert = AbrirCertificado(certificado, senha);
            if (cert == null || string.IsNullOrWhiteSpace(xml))
            {
                return "";
            }
            try
            {
                var doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.LoadXml(xml);
                XmlElement alvo = doc.GetElementsByTagName(grupo).OfType<XmlElement>().FirstOrDefault();
                if (alvo == null || !alvo.HasAttribute("Id"))
                {
                    return "";
                }
                // Uma assinatura antiga sai antes da nova (reassinar depois de alterar a nota).
                XmlElement pai = (XmlElement)alvo.ParentNode;
                foreach (XmlElement velha in pai.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "Signature").ToList())
                {
                    pai.RemoveChild(velha);
                }
                XmlElement assinatura = CriarAssinatura(doc, cert, alvo.GetAttribute("Id"));
                pai.AppendChild(doc.ImportNode(assinatura, true));
                return doc.OuterXml;
            }
            catch (Exception)
            {
                return "";
            }
        }

        static XmlElement CriarAssinatura(XmlDocument doc, X509Certificate2 cert, string id)
        {
            var signed = new SignedXml(doc);
            signed.SigningKey = cert.PrivateKey;
            signed.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
            signed.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            var referencia = new Reference("#" + id);
            referencia.DigestMethod = SignedXml.XmlDsigSHA1Url;
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referencia.AddTransform(new XmlDsigC14NTransform());
            signed.AddReference(referencia);
            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(cert));
            signed.KeyInfo = keyInfo;
            signed.ComputeSignature();
            return signed.GetXml();
        }

        /// <summary>
        /// Assina um documento montado aqui (evento, inutilização) no grupo dado.
        /// </summary>
        internal static string AssinarDocumento(X509Certificate2 cert, string xml, string grupo)
        {
            var doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.LoadXml(xml);
            XmlElement alvo = doc.GetElementsByTagName(grupo).OfType<XmlElement>().First();
            XmlElement assinatura = CriarAssinatura(doc, cert, alvo.GetAttribute("Id"));
            ((XmlElement)alvo.ParentNode).AppendChild(doc.ImportNode(assinatura, true));
            return doc.OuterXml;
        }

        /// <summary>
        /// Confere a assinatura de um documento recebido: existe, referencia o Id do grupo, e o resumo e o valor
        /// conferem com o certificado do KeyInfo. Devolve o DigestValue (o digVal do protocolo), ou null se não confere.
        /// </summary>
        internal static string ConferirAssinatura(string xml, string grupo, out bool semAssinatura)
        {
            semAssinatura = false;
            try
            {
                var doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.LoadXml(xml);
                XmlElement alvo = doc.GetElementsByTagName(grupo).OfType<XmlElement>().FirstOrDefault();
                XmlElement elemento = doc.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#").OfType<XmlElement>().FirstOrDefault();
                if (alvo == null || elemento == null)
                {
                    semAssinatura = true;
                    return null;
                }
                var signed = new SignedXml(doc);
                signed.LoadXml(elemento);
                Reference referencia = signed.SignedInfo.References.OfType<Reference>().FirstOrDefault();
                if (referencia == null || referencia.Uri != "#" + alvo.GetAttribute("Id"))
                {
                    return null;
                }
                X509Certificate2 cert = null;
                foreach (KeyInfoClause clausula in signed.KeyInfo)
                {
                    var dados = clausula as KeyInfoX509Data;
                    if (dados != null && dados.Certificates.Count > 0)
                    {
                        cert = (X509Certificate2)dados.Certificates[0];
                    }
                }
                if (cert == null || !signed.CheckSignature(cert, true))
                {
                    return null;
                }
                return Convert.ToBase64String(referencia.DigestValue);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// O certificado que assinou um documento (para o CNPJ-base do emitente).
        /// </summary>
        internal static X509Certificate2 CertificadoDaAssinatura(string xml)
        {
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(xml);
                XmlElement x509 = doc.GetElementsByTagName("X509Certificate", "http://www.w3.org/2000/09/xmldsig#").OfType<XmlElement>().FirstOrDefault();
                return x509 == null ? null : new X509Certificate2(Convert.FromBase64String(x509.InnerText));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
