// Parte do substituto de "SellaLor.IxbeZa.NotaFiscalNFE": as consultas ao autorizador que não mudam nada. O download
// da NF-e (NfeDownloadNF: a nota autorizada com o protocolo, para o emitente ou o destinatário) e a consulta ao
// cadastro de contribuintes do ICMS (CadConsultaCadastro: os contribuintes que a base viu nas notas autorizadas).
using System;
using System.Linq;
using System.Xml.Linq;

namespace SellaLor.IxbeZa
{
    public partial class NotaFiscalNFE
    {
        public string DownloadNFe(byte[] certificado, string senhaCertificado, int tipoAmbiente, int orgaoUF, string docAutorEvento, string chaveAcesso)
        {
            var ret = new XElement(Nfe + "retDownloadNFe", new XAttribute("versao", "1.00"),
                new XElement(Nfe + "tpAmb", tipoAmbiente),
                new XElement(Nfe + "verAplic", VerAplic));
            if (AbrirCertificado(certificado, senhaCertificado) == null)
            {
                ret.Add(new XElement(Nfe + "cStat", "280"), new XElement(Nfe + "xMotivo", "Rejeição: Certificado Transmissor inválido"),
                    new XElement(Nfe + "dhResp", Agora()));
                return Escrever(ret);
            }
            string doc = new string((docAutorEvento ?? "").Where(char.IsDigit).ToArray());
            string chave = (chaveAcesso ?? "").Trim();
            var retNFe = new XElement(Nfe + "retNFe", new XElement(Nfe + "chNFe", chave));
            XElement prot = chave.Length == 44 ? Sefaz.ProtocoloDocumento(chave) : null;
            if (prot == null)
            {
                retNFe.Add(new XElement(Nfe + "cStat", "217"), new XElement(Nfe + "xMotivo", "Rejeição: NF-e não consta na base de dados da SEFAZ"));
            }
            else
            {
                XElement nota = XElement.Parse(Sefaz.XmlDocumento(chave));
                XElement inf = nota.Element(Nfe + "infNFe");
                string emit = Texto(inf.Element(Nfe + "emit"), Nfe + "CNPJ") ?? Texto(inf.Element(Nfe + "emit"), Nfe + "CPF");
                XElement dest = inf.Element(Nfe + "dest");
                string destinatario = dest == null ? null : Texto(dest, Nfe + "CNPJ") ?? Texto(dest, Nfe + "CPF");
                if (Texto(inf.Element(Nfe + "ide"), Nfe + "tpAmb") != tipoAmbiente.ToString())
                {
                    retNFe.Add(new XElement(Nfe + "cStat", "252"), new XElement(Nfe + "xMotivo", "Rejeição: Ambiente informado diverge do Ambiente de recebimento"));
                }
                else if (doc != emit && doc != destinatario)
                {
                    retNFe.Add(new XElement(Nfe + "cStat", "641"), new XElement(Nfe + "xMotivo", "Rejeição: NF-e indisponível para o CNPJ/CPF solicitante"));
                }
                else
                {
                    var nfeProc = new XElement(Nfe + "nfeProc", new XAttribute("versao", "4.00"), nota, prot);
                    retNFe.Add(new XElement(Nfe + "cStat", "140"), new XElement(Nfe + "xMotivo", "Download disponibilizado"),
                        new XElement(Nfe + "procNFe", new XAttribute("schema", "procNFe_v4.00.xsd"), nfeProc));
                }
            }
            ret.Add(new XElement(Nfe + "cStat", "139"), new XElement(Nfe + "xMotivo", "Pedido de Download processado"),
                new XElement(Nfe + "dhResp", Agora()), retNFe);
            return Escrever(ret);
        }

        /// <summary>
        /// tipo: 1 pelo CNPJ, 2 pelo CPF, outro pela IE.
        /// </summary>
        public string ConsultaCad(byte[] certificado, string senhaCertificado, int orgaoUF, string uf, int tipo, string documento, string versao)
        {
            var infCons = new XElement(Nfe + "infCons", new XElement(Nfe + "verAplic", VerAplic));
            if (AbrirCertificado(certificado, senhaCertificado) == null)
            {
                infCons.Add(new XElement(Nfe + "cStat", "280"), new XElement(Nfe + "xMotivo", "Rejeição: Certificado Transmissor inválido"),
                    new XElement(Nfe + "UF", uf));
            }
            else
            {
                string doc = new string((documento ?? "").Where(char.IsDigit).ToArray());
                string campo = tipo == 1 ? "CNPJ" : tipo == 2 ? "CPF" : "IE";
                var achados = Sefaz.Contribuintes()
                    .Where(c => (string)c.Element(campo) == doc && string.Equals((string)c.Element("UF"), uf, StringComparison.OrdinalIgnoreCase))
                    .ToList();
                if (achados.Count == 0)
                {
                    infCons.Add(new XElement(Nfe + "cStat", "259"), new XElement(Nfe + "xMotivo", "Rejeição: " + campo + " da consulta não cadastrado como contribuinte na UF"),
                        new XElement(Nfe + "UF", uf));
                }
                else
                {
                    infCons.Add(new XElement(Nfe + "cStat", "111"), new XElement(Nfe + "xMotivo", "Consulta cadastro com uma ocorrência"),
                        new XElement(Nfe + "UF", uf));
                    foreach (XElement c in achados)
                    {
                        infCons.Add(new XElement(Nfe + "infCad", c.Elements().Select(e => new XElement(Nfe + e.Name.LocalName, e.Value))));
                    }
                }
            }
            return Escrever(new XElement(Nfe + "retConsCad", new XAttribute("versao", versao ?? "2.00"), infCons));
        }
    }
}
