// Parte do substituto de "SellaLor.IxbeZa.NotaFiscalNFE": os documentos auxiliares. O componente real desenha o DANFE
// (NF-e), o DANFE NFC-e (com o QR-Code, na impressora térmica ou em PDF) e o DAMDFE, e salva o PDF (acao 1) ou manda
// para a impressora (acao 2). Aqui cada documento é um PDF de texto simples com os dados do XML (chave, emitente,
// destinatário, itens, totais, protocolo, a marca de cancelada e, na NFC-e, a URL do QR-Code com o hash do CSC), salvo
// na pasta pedida ou na pasta de saída do substituto (na impressão, na subpasta "Impressos", pois não há impressora).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace SellaLor.IxbeZa
{
    public partial class NotaFiscalNFE
    {
        public string GetDANFE(string[] listaXML, bool[] listaCancelada, int idCSC, string csc, string caminho, string nomePDF, int acao)
        {
            return GerarDANFE(listaXML, listaCancelada, false, idCSC, csc, caminho, nomePDF, acao);
        }

        public string GetDANFELogo(string[] listaXML, bool[] listaCancelada, byte[] logo, int idCSC, string csc, string caminho, string nomePDF, int acao)
        {
            return GerarDANFE(listaXML, listaCancelada, logo != null && logo.Length > 0, idCSC, csc, caminho, nomePDF, acao);
        }

        /// <summary>
        /// A impressão na térmica Bematech pela porta serial: sem impressora, sai como o PDF da impressão.
        /// </summary>
        public string GetDANFEBematech(string[] listaXML, bool[] listaCancelada, int idCSC, string csc, string caminho, string nomePDF, int acao,
            string portaCom, int idModelo)
        {
            return GerarDANFE(listaXML, listaCancelada, false, idCSC, csc, caminho, nomePDF, 2);
        }

        public string GetDAMDFE(string[] listaXML, bool[] listaCancelada, string caminho, string nomePDF, int acao)
        {
            return GerarDAMDFE(listaXML, listaCancelada, false, caminho, nomePDF, acao);
        }

        public string GetDAMDFELogo(string[] listaXML, bool[] listaCancelada, byte[] logo, string caminho, string nomePDF, int acao)
        {
            return GerarDAMDFE(listaXML, listaCancelada, logo != null && logo.Length > 0, caminho, nomePDF, acao);
        }

        string GerarDANFE(string[] listaXML, bool[] listaCancelada, bool comLogo, int idCSC, string csc, string caminho, string nomePDF, int acao)
        {
            var paginas = new List<List<string>>();
            for (int i = 0; i < (listaXML ?? new string[0]).Length; i++)
            {
                var linhas = new List<string>();
                XDocument doc = LerXml(listaXML[i]);
                XElement nfe = doc == null ? null : (doc.Root.Name == Nfe + "NFe" ? doc.Root : doc.Root.Element(Nfe + "NFe"));
                XElement inf = nfe == null ? null : nfe.Element(Nfe + "infNFe");
                if (inf == null)
                {
                    linhas.Add("XML DE NF-E INVÁLIDO");
                    paginas.Add(linhas);
                    continue;
                }
                XElement prot = doc.Root.Element(Nfe + "protNFe");
                XElement ide = inf.Element(Nfe + "ide");
                XElement emit = inf.Element(Nfe + "emit");
                XElement dest = inf.Element(Nfe + "dest");
                XElement tot = inf.Element(Nfe + "total").Element(Nfe + "ICMSTot");
                string chave = ((string)inf.Attribute("Id") ?? "").Replace("NFe", "");
                bool nfce = Texto(ide, Nfe + "mod") == "65";

                if (comLogo)
                {
                    linhas.Add("[LOGOTIPO]");
                }
                linhas.Add(nfce ? "DANFE NFC-e - Documento Auxiliar da Nota Fiscal de Consumidor Eletrônica" : "DANFE - Documento Auxiliar da Nota Fiscal Eletrônica");
                if (listaCancelada != null && i < listaCancelada.Length && listaCancelada[i])
                {
                    linhas.Add("*** NF-E CANCELADA ***");
                }
                if (Texto(ide, Nfe + "tpAmb") == "2")
                {
                    linhas.Add("EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL");
                }
                linhas.Add("Número " + Texto(ide, Nfe + "nNF") + "  Série " + Texto(ide, Nfe + "serie") + "  Emissão " + Texto(ide, Nfe + "dhEmi"));
                linhas.Add("Natureza da operação: " + Texto(ide, Nfe + "natOp"));
                linhas.Add("Chave de acesso: " + string.Join(" ", Enumerable.Range(0, 11).Select(k => chave.Length == 44 ? chave.Substring(k * 4, 4) : "")));
                linhas.Add("Emitente: " + Texto(emit, Nfe + "xNome") + "  CNPJ/CPF " + (Texto(emit, Nfe + "CNPJ") ?? Texto(emit, Nfe + "CPF")) + "  IE " + Texto(emit, Nfe + "IE"));
                linhas.Add(dest == null ? "Consumidor não identificado"
                    : "Destinatário: " + Texto(dest, Nfe + "xNome") + "  CNPJ/CPF " + (Texto(dest, Nfe + "CNPJ") ?? Texto(dest, Nfe + "CPF")));
                linhas.Add("");
                linhas.Add("Item  Código  Descrição  Qtde  Un  Vl.Unit  Vl.Total");
                foreach (XElement det in inf.Elements(Nfe + "det"))
                {
                    XElement p = det.Element(Nfe + "prod");
                    linhas.Add(string.Format("{0}  {1}  {2}  {3}  {4}  {5}  {6}", (string)det.Attribute("nItem"), Texto(p, Nfe + "cProd"),
                        Texto(p, Nfe + "xProd"), Texto(p, Nfe + "qCom"), Texto(p, Nfe + "uCom"), Texto(p, Nfe + "vUnCom"), Texto(p, Nfe + "vProd")));
                }
                linhas.Add("");
                linhas.Add("Base ICMS " + Texto(tot, Nfe + "vBC") + "  ICMS " + Texto(tot, Nfe + "vICMS") + "  Base ST " + Texto(tot, Nfe + "vBCST")
                    + "  ICMS ST " + Texto(tot, Nfe + "vST") + "  IPI " + Texto(tot, Nfe + "vIPI"));
                linhas.Add("Produtos " + Texto(tot, Nfe + "vProd") + "  Frete " + Texto(tot, Nfe + "vFrete") + "  Desconto " + Texto(tot, Nfe + "vDesc")
                    + "  TOTAL DA NOTA " + Texto(tot, Nfe + "vNF"));
                XElement infProt = prot == null ? null : prot.Element(Nfe + "infProt");
                linhas.Add(infProt == null ? "NOTA SEM PROTOCOLO DE AUTORIZAÇÃO"
                    : "Protocolo de autorização: " + Texto(infProt, Nfe + "nProt") + "  " + Texto(infProt, Nfe + "dhRecbto"));
                if (nfce)
                {
                    linhas.Add("Consulte pela chave de acesso em http://www.homologacao.nfce.fazenda.sp.gov.br/consulta");
                    linhas.Add("QR-Code: " + UrlQRCode(chave, Texto(ide, Nfe + "tpAmb"), idCSC, csc));
                }
                XElement infAdic = inf.Element(Nfe + "infAdic");
                if (infAdic != null)
                {
                    linhas.Add("Informações complementares: " + Texto(infAdic, Nfe + "infCpl"));
                }
                paginas.Add(linhas);
            }
            return SalvarPdf(paginas, caminho, nomePDF, acao);
        }

        string GerarDAMDFE(string[] listaXML, bool[] listaCancelada, bool comLogo, string caminho, string nomePDF, int acao)
        {
            var paginas = new List<List<string>>();
            for (int i = 0; i < (listaXML ?? new string[0]).Length; i++)
            {
                var linhas = new List<string>();
                XDocument doc = LerXml(listaXML[i]);
                XElement mdfe = doc == null ? null : (doc.Root.Name == Mdfe + "MDFe" ? doc.Root : doc.Root.Element(Mdfe + "MDFe"));
                XElement inf = mdfe == null ? null : mdfe.Element(Mdfe + "infMDFe");
                if (inf == null)
                {
                    linhas.Add("XML DE MDF-E INVÁLIDO");
                    paginas.Add(linhas);
                    continue;
                }
                XElement ide = inf.Element(Mdfe + "ide");
                XElement emit = inf.Element(Mdfe + "emit");
                XElement tot = inf.Element(Mdfe + "tot");
                XElement prot = doc.Root.Element(Mdfe + "protMDFe");
                if (comLogo)
                {
                    linhas.Add("[LOGOTIPO]");
                }
                linhas.Add("DAMDFE - Documento Auxiliar de Manifesto Eletrônico de Documentos Fiscais");
                if (listaCancelada != null && i < listaCancelada.Length && listaCancelada[i])
                {
                    linhas.Add("*** MDF-E CANCELADO ***");
                }
                linhas.Add("Chave de acesso: " + ((string)inf.Attribute("Id") ?? "").Replace("MDFe", ""));
                linhas.Add("Número " + Texto(ide, Mdfe + "nMDF") + "  Série " + Texto(ide, Mdfe + "serie") + "  Emissão " + Texto(ide, Mdfe + "dhEmi")
                    + "  " + Texto(ide, Mdfe + "UFIni") + " -> " + Texto(ide, Mdfe + "UFFim"));
                linhas.Add("Emitente: " + Texto(emit, Mdfe + "xNome") + "  CNPJ " + Texto(emit, Mdfe + "CNPJ"));
                foreach (XElement e in inf.Descendants(Mdfe + "chNFe"))
                {
                    linhas.Add("NF-e: " + e.Value);
                }
                linhas.Add("Quantidade de NF-e " + Texto(tot, Mdfe + "qNFe") + "  Valor da carga " + Texto(tot, Mdfe + "vCarga") + "  Peso " + Texto(tot, Mdfe + "qCarga"));
                XElement infProt = prot == null ? null : prot.Element(Mdfe + "infProt");
                linhas.Add(infProt == null ? "MDF-E SEM PROTOCOLO DE AUTORIZAÇÃO" : "Protocolo de autorização: " + Texto(infProt, Mdfe + "nProt"));
                paginas.Add(linhas);
            }
            return SalvarPdf(paginas, caminho, nomePDF, acao);
        }

        /// <summary>
        /// URL do QR-Code da NFC-e (versão 2): chave|2|tpAmb|idCSC|hash, com o hash SHA-1 de "chave|2|tpAmb|idCSC" + CSC.
        /// </summary>
        internal static string UrlQRCode(string chave, string tpAmb, int idCSC, string csc)
        {
            string parametros = chave + "|2|" + tpAmb + "|" + idCSC;
            string hash;
            using (SHA1 sha = SHA1.Create())
            {
                hash = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(parametros + (csc ?? ""))).Select(b => b.ToString("X2")));
            }
            return "http://www.homologacao.nfce.fazenda.sp.gov.br/qrcode?p=" + parametros + "|" + hash;
        }

        string SalvarPdf(List<List<string>> paginas, string caminho, string nomePDF, int acao)
        {
            string pasta = string.IsNullOrEmpty(caminho) ? SelecionaDiretorio() : caminho;
            if (acao == 2)
            {
                pasta = Path.Combine(pasta, "Impressos");
            }
            Directory.CreateDirectory(pasta);
            string nome = string.IsNullOrEmpty(nomePDF) ? "Documento_" + DateTime.Now.ToString("ddMMyyHHmmss") + ".pdf" : nomePDF;
            if (!nome.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                nome += ".pdf";
            }
            string arquivo = Path.Combine(pasta, nome);
            File.WriteAllBytes(arquivo, Pdf(paginas.Count == 0 ? new List<List<string>> { new List<string> { "" } } : paginas));
            return arquivo;
        }

        /// <summary>
        /// PDF 1.4 mínimo: uma página A4 por documento (as linhas que passam de uma página seguem noutra), Helvetica 9,
        /// texto em WinAnsi.
        /// </summary>
        internal static byte[] Pdf(List<List<string>> documentos)
        {
            const int linhasPorPagina = 70;
            var paginas = new List<List<string>>();
            foreach (List<string> doc in documentos)
            {
                for (int i = 0; i < Math.Max(doc.Count, 1); i += linhasPorPagina)
                {
                    paginas.Add(doc.Skip(i).Take(linhasPorPagina).ToList());
                }
            }
            Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
            var objetos = new List<byte[]>();
            int n = paginas.Count;
            // 1 catálogo, 2 páginas, 3 fonte, depois página e conteúdo de cada página.
            string kids = string.Join(" ", Enumerable.Range(0, n).Select(i => (4 + 2 * i) + " 0 R"));
            objetos.Add(latin1.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"));
            objetos.Add(latin1.GetBytes("<< /Type /Pages /Kids [" + kids + "] /Count " + n + " >>"));
            objetos.Add(latin1.GetBytes("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
            for (int i = 0; i < n; i++)
            {
                var conteudo = new StringBuilder("BT /F1 9 Tf 11 TL 36 806 Td\n");
                foreach (string linha in paginas[i])
                {
                    conteudo.Append("(").Append(EscaparPdf(linha)).Append(") '\n");
                }
                conteudo.Append("ET");
                byte[] fluxo = latin1.GetBytes(conteudo.ToString());
                objetos.Add(latin1.GetBytes("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>"));
                var obj = new MemoryStream();
                byte[] cabeca = latin1.GetBytes("<< /Length " + fluxo.Length + " >>\nstream\n");
                obj.Write(cabeca, 0, cabeca.Length);
                obj.Write(fluxo, 0, fluxo.Length);
                byte[] fim = latin1.GetBytes("\nendstream");
                obj.Write(fim, 0, fim.Length);
                objetos.Add(obj.ToArray());
            }
            var pdf = new MemoryStream();
            Action<string> escrever = s => { byte[] b = latin1.GetBytes(s); pdf.Write(b, 0, b.Length); };
            escrever("%PDF-1.4\n");
            var posicoes = new List<long>();
            for (int i = 0; i < objetos.Count; i++)
            {
                posicoes.Add(pdf.Position);
                escrever((i + 1) + " 0 obj\n");
                pdf.Write(objetos[i], 0, objetos[i].Length);
                escrever("\nendobj\n");
            }
            long xref = pdf.Position;
            escrever("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long p in posicoes)
            {
                escrever(p.ToString("0000000000", CultureInfo.InvariantCulture) + " 00000 n \n");
            }
            escrever("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }

        static string EscaparPdf(string texto)
        {
            var sb = new StringBuilder();
            foreach (char c in texto ?? "")
            {
                if (c == '\\' || c == '(' || c == ')')
                {
                    sb.Append('\\').Append(c);
                }
                else if (c < 32)
                {
                    sb.Append(' ');
                }
                else
                {
                    sb.Append(c > 255 ? '?' : c);
                }
            }
            return sb.ToString();
        }
    }
}
