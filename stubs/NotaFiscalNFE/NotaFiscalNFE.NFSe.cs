// Parte do substituto de "SellaLor.IxbeZa.NotaFiscalNFE": a NFS-e (RPS do leiaute ABRASF). A assinatura é a mesma
// XMLDSig das notas, no grupo InfRps. Não há web service do município: a "prefeitura" é uma memória deste processo
// que recebe os lotes (conferindo a assinatura de cada RPS), gera o número e o código de verificação de cada NFS-e e
// responde às consultas e aos cancelamentos com o XML de resposta do leiaute ABRASF.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace SellaLor.IxbeZa
{
    public partial class NotaFiscalNFE
    {
        static readonly XNamespace Abrasf = "http://www.abrasf.org.br/nfse";
        static readonly object travaNFSe = new object();
        static int ultimoProtocolo;
        static int ultimaNFSe;

        class NotaServico
        {
            public string Numero;
            public string CodigoVerificacao;
            public DateTime Emissao;
            public string NumeroRps;
            public string SerieRps;
            public string TipoRps;
            public bool Cancelada;
            public DateTime Cancelamento;
        }

        class LoteServico
        {
            public string Numero;
            public string Protocolo;
            public List<NotaServico> Notas = new List<NotaServico>();
        }

        static readonly Dictionary<string, LoteServico> lotes = new Dictionary<string, LoteServico>();
        static readonly List<NotaServico> notas = new List<NotaServico>();

        static string Resumo(string texto)
        {
            using (SHA1 sha = SHA1.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(texto ?? ""))).Replace("-", "");
            }
        }

        static string Resposta(string raiz, params object[] conteudo)
        {
            return new XDocument(new XElement(Abrasf + raiz, conteudo)).ToString(SaveOptions.DisableFormatting);
        }

        static XElement ListaMensagem(string codigo, string mensagem)
        {
            return new XElement(Abrasf + "ListaMensagemRetorno",
                new XElement(Abrasf + "MensagemRetorno",
                    new XElement(Abrasf + "Codigo", codigo),
                    new XElement(Abrasf + "Mensagem", mensagem)));
        }

        static XElement CompNfse(NotaServico n)
        {
            XElement comp = new XElement(Abrasf + "CompNfse",
                new XElement(Abrasf + "Nfse",
                    new XElement(Abrasf + "InfNfse",
                        new XElement(Abrasf + "Numero", n.Numero),
                        new XElement(Abrasf + "CodigoVerificacao", n.CodigoVerificacao),
                        new XElement(Abrasf + "DataEmissao", n.Emissao.ToString("yyyy-MM-ddTHH:mm:ss")),
                        new XElement(Abrasf + "IdentificacaoRps",
                            new XElement(Abrasf + "Numero", n.NumeroRps),
                            new XElement(Abrasf + "Serie", n.SerieRps),
                            new XElement(Abrasf + "Tipo", n.TipoRps)))));
            if (n.Cancelada)
            {
                comp.Add(new XElement(Abrasf + "NfseCancelamento",
                    new XElement(Abrasf + "Confirmacao",
                        new XElement(Abrasf + "DataHora", n.Cancelamento.ToString("yyyy-MM-ddTHH:mm:ss")))));
            }
            return comp;
        }

        /// <summary>
        /// Assina o grupo InfRps; devolve "" quando o certificado, a senha ou o XML não servem.
        /// </summary>
        public string AssinarXMLNFSe(byte[] certificado, string senhaCertificado, string xmlNota, string chaveAcesso)
        {
            return Assinar(certificado, senhaCertificado, xmlNota, "InfRps");
        }

        public string TransmitirNFSe(byte[] certificado, string senhaCertificado, string[] listaXMLNotas, int tipoAmbiente, int codigoMunicipio, string versaoXML, string doc, string inscricaoMunicipal, ref string lote)
        {
            if (listaXMLNotas == null || listaXMLNotas.Length == 0)
                return Resposta("EnviarLoteRpsResposta", ListaMensagem("E1", "Lote sem RPS"));
            lock (travaNFSe)
            {
                foreach (string xml in listaXMLNotas)
                {
                    bool semAssinatura;
                    if (ConferirAssinatura(xml, "InfRps", out semAssinatura) == null)
                        return Resposta("EnviarLoteRpsResposta", ListaMensagem(semAssinatura ? "E160" : "E161", semAssinatura ? "RPS sem assinatura" : "Assinatura do RPS não confere"));
                }
                LoteServico novo = new LoteServico();
                novo.Numero = string.IsNullOrEmpty(lote) ? (lotes.Count + 1).ToString() : lote;
                novo.Protocolo = (++ultimoProtocolo).ToString("D15");
                foreach (string xml in listaXMLNotas)
                {
                    XElement rps = XElement.Parse(xml);
                    XElement ident = rps.Descendants().FirstOrDefault(e => e.Name.LocalName == "IdentificacaoRps");
                    NotaServico nota = new NotaServico
                    {
                        Numero = (++ultimaNFSe).ToString(),
                        Emissao = DateTime.Now,
                        NumeroRps = ident == null ? "" : (string)ident.Elements().FirstOrDefault(e => e.Name.LocalName == "Numero"),
                        SerieRps = ident == null ? "" : (string)ident.Elements().FirstOrDefault(e => e.Name.LocalName == "Serie"),
                        TipoRps = ident == null ? "" : (string)ident.Elements().FirstOrDefault(e => e.Name.LocalName == "Tipo")
                    };
                    nota.CodigoVerificacao = Resumo(nota.Numero + xml).Substring(0, 8);
                    novo.Notas.Add(nota);
                    notas.Add(nota);
                }
                lotes[novo.Protocolo] = novo;
                lote = novo.Numero;
                return Resposta("EnviarLoteRpsResposta",
                    new XElement(Abrasf + "NumeroLote", novo.Numero),
                    new XElement(Abrasf + "DataRecebimento", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                    new XElement(Abrasf + "Protocolo", novo.Protocolo));
            }
        }

        public string ConsultarNFSeByLote(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, string protocolo, int codigoMunicipio, string doc, string inscricaoMunicipal)
        {
            lock (travaNFSe)
            {
                LoteServico lote;
                if (protocolo == null || !lotes.TryGetValue(protocolo, out lote))
                    return Resposta("ConsultarLoteRpsResposta", ListaMensagem("E86", "Número do protocolo inválido"));
                return Resposta("ConsultarLoteRpsResposta", new XElement(Abrasf + "ListaNfse", lote.Notas.Select(CompNfse)));
            }
        }

        public string ConsultarSituacaoLoteRps(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, string protocolo, int codigoMunicipio, string doc, string inscricaoMunicipal)
        {
            lock (travaNFSe)
            {
                LoteServico lote;
                if (protocolo == null || !lotes.TryGetValue(protocolo, out lote))
                    return Resposta("ConsultarSituacaoLoteRpsResposta", new XElement(Abrasf + "NumeroLote", "0"), new XElement(Abrasf + "Situacao", 1));
                return Resposta("ConsultarSituacaoLoteRpsResposta", new XElement(Abrasf + "NumeroLote", lote.Numero), new XElement(Abrasf + "Situacao", 4));
            }
        }

        public string ConsultarNFSe(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, int codigoMunicipio, string doc, string inscricaoMunicipal, string numero, string serie, sbyte tipo)
        {
            lock (travaNFSe)
            {
                NotaServico nota = notas.LastOrDefault(n => n.NumeroRps == numero && n.SerieRps == serie && n.TipoRps == tipo.ToString());
                if (nota == null)
                    return Resposta("ConsultarNfseRpsResposta", ListaMensagem("E92", "RPS não encontrado"));
                return Resposta("ConsultarNfseRpsResposta", CompNfse(nota));
            }
        }

        public string CancelarNFSe(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, int codigoMunicipio, string doc, string chaveAcesso, string numero)
        {
            lock (travaNFSe)
            {
                NotaServico nota = notas.FirstOrDefault(n => n.Numero == numero);
                if (nota == null)
                    return Resposta("CancelarNfseResposta", ListaMensagem("E79", "NFS-e inexistente"));
                if (nota.Cancelada)
                    return Resposta("CancelarNfseResposta", ListaMensagem("E68", "NFS-e já cancelada"));
                nota.Cancelada = true;
                nota.Cancelamento = DateTime.Now;
                return Resposta("CancelarNfseResposta",
                    new XElement(Abrasf + "RetCancelamento",
                        new XElement(Abrasf + "NfseCancelamento",
                            new XElement(Abrasf + "Confirmacao",
                                new XElement(Abrasf + "DataHora", nota.Cancelamento.ToString("yyyy-MM-ddTHH:mm:ss"))))));
            }
        }
    }
}
