// Parte do substituto de "SellaLor.IxbeZa.Util": os relatórios em PDF (orçamento, pré-venda, venda, recibo,
// promissória, duplicatas, relatório gerencial das notas, avisos de cobrança). Cada documento é um PDF de texto
// simples com os dados que o programa manda (os campos do cabeçalho, uma linha por item e os textos prontos), salvo na
// pasta Impressos da pasta temporária (ou na pasta pedida); acao 0 só gera o arquivo, as outras também o abrem para
// imprimir (ver Util.Sistema.cs). Devolve o caminho do PDF.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        /// <summary>Pasta padrão dos PDFs gerados.</summary>
        public static string PastaImpressos
        {
            get { return Path.Combine(Path.GetTempPath(), "Impressos"); }
        }

        /// <summary>As linhas de texto de um dado em JSON: "campo: valor" de um objeto e uma linha por item de uma lista.</summary>
        private static List<string> Linhas(string json)
        {
            var linhas = new List<string>();
            if (!string.IsNullOrEmpty(json))
                Linhas(JToken.Parse(json), linhas);
            return linhas;
        }

        private static void Linhas(JToken dado, List<string> linhas)
        {
            if (dado is JArray)
            {
                foreach (JToken item in dado)
                {
                    if (item is JObject)
                        linhas.Add(string.Join(" | ", ((JObject)item).Properties().Where(p => p.Value is JValue && Valor(p.Value) != "").Select(p => Valor(p.Value))));
                    else
                        linhas.Add(Valor(item));
                }
            }
            else if (dado is JObject)
            {
                foreach (JProperty p in ((JObject)dado).Properties())
                {
                    if (p.Value is JValue && Valor(p.Value) != "")
                        linhas.Add(p.Name + ": " + Valor(p.Value));
                    else if (p.Value is JArray && p.Value.Any())
                    {
                        linhas.Add(p.Name.ToUpper());
                        Linhas(p.Value, linhas);
                    }
                }
            }
        }

        private static string Valor(JToken valor)
        {
            if (valor.Type == JTokenType.Null)
                return "";
            if (valor.Type == JTokenType.Date)
                return ((DateTime)valor).ToString("dd/MM/yyyy HH:mm");
            if (valor.Type == JTokenType.Float)
                return ((decimal)valor).ToString("0.00", CultureInfo.InvariantCulture);
            return valor.ToString();
        }

        /// <summary>As linhas de um dado em XML: um bloco por elemento da raiz, "campo: valor" de cada valor.</summary>
        private static List<List<string>> BlocosXml(string xml)
        {
            return XElement.Parse(xml).Elements().Select(e => e.Descendants().Where(d => !d.HasElements && d.Value != "")
                .Select(d => d.Name.LocalName + ": " + d.Value).ToList()).ToList();
        }

        /// <summary>Salva o PDF (uma página ou mais por documento) e o abre quando pedido; devolve o caminho.</summary>
        private static string SalvaPdf(List<List<string>> documentos, string pasta, string nome, bool abrir)
        {
            pasta = string.IsNullOrEmpty(pasta) ? PastaImpressos : pasta;
            Directory.CreateDirectory(pasta);
            if (!nome.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                nome += ".pdf";
            string arquivo = Path.Combine(pasta, nome);
            File.WriteAllBytes(arquivo, Pdf(documentos));
            if (abrir)
                Abre(arquivo);
            return arquivo;
        }

        private static string NomePdf(string titulo)
        {
            return titulo + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>Cabeçalho, itens e itens devolvidos de um documento de venda.</summary>
        private static List<string> Documento(string dado, string itens, string itensDevolvidos)
        {
            List<string> linhas = Linhas(dado);
            linhas.Add("");
            linhas.Add("ITENS");
            linhas.AddRange(Linhas(itens));
            List<string> devolvidos = Linhas(itensDevolvidos);
            if (devolvidos.Any())
            {
                linhas.Add("");
                linhas.Add("ITENS DEVOLVIDOS");
                linhas.AddRange(devolvidos);
            }
            return linhas;
        }

        public string ImprimirRelatPDF(string dado, string itens, int acao, string itensDevolvidos)
        {
            return SalvaPdf(new List<List<string>> { Documento(dado, itens, itensDevolvidos) }, null, NomePdf("Relatorio"), acao != 0);
        }

        /// <summary>O recibo com o texto dado, em uma ou duas vias (uma página cada).</summary>
        public string ImprimirReciboPDF(string dado, string itens, string textoRecibo, int acao, bool duasVias)
        {
            List<string> via = Documento(dado, itens, null);
            via.Add("");
            via.AddRange((textoRecibo ?? "").Split('\n'));
            var vias = new List<List<string>> { via };
            if (duasVias)
                vias.Add(via);
            return SalvaPdf(vias, null, NomePdf("Recibo"), acao != 0);
        }

        public string ImprimirPromissoriaPDF(string dado, string itens, int acao)
        {
            List<string> linhas = Documento(dado, itens, null);
            linhas.Insert(0, "NOTA PROMISSÓRIA");
            return SalvaPdf(new List<List<string>> { linhas }, null, NomePdf("Promissoria"), acao != 0);
        }

        /// <summary>Uma folha por duplicata da lista.</summary>
        public string ImprimirDuplicataPDF(string folhas, int acao)
        {
            List<List<string>> documentos = JArray.Parse(folhas).Select(f => Linhas(f.ToString())).ToList();
            return SalvaPdf(documentos, null, NomePdf("Duplicatas"), acao != 0);
        }

        /// <summary>O relatório gerencial das notas do período, com os totais já montados, na pasta e com o nome pedidos.</summary>
        public string ImprimirRelatorioGerencialNovo(string conteudo, string totaisItens, string totaisNaturezas, string periodo, string diretorio, string nomePDF, bool naoAbrir)
        {
            var linhas = new List<string> { "RELATÓRIO GERENCIAL", "Período: " + periodo, "" };
            linhas.AddRange(Linhas(conteudo));
            linhas.Add("");
            linhas.AddRange((totaisItens ?? "").Split('\n'));
            linhas.AddRange((totaisNaturezas ?? "").Split('\n'));
            return SalvaPdf(new List<List<string>> { linhas }, diretorio, string.IsNullOrEmpty(nomePDF) ? NomePdf("RelatGerencial") : nomePDF, !naoAbrir);
        }

        /// <summary>Os avisos de cobrança (textos prontos), "porFolha" em cada página, abertos para imprimir.</summary>
        public string ImprimirAvisoCobrancaViasPDF(string avisos, int porFolha, string titulo)
        {
            List<string> textos = JArray.Parse(avisos).Select(a => (string)a).ToList();
            int n = Math.Max(porFolha, 1);
            var paginas = new List<List<string>>();
            for (int i = 0; i < textos.Count; i += n)
            {
                var pagina = new List<string>();
                foreach (string aviso in textos.Skip(i).Take(n))
                {
                    if (!string.IsNullOrEmpty(titulo))
                        pagina.Add(titulo);
                    pagina.AddRange(aviso.Split('\n'));
                }
                paginas.Add(pagina);
            }
            return SalvaPdf(paginas, null, NomePdf("AvisoCobranca"), true);
        }

        public string ImprimirAvisoCobrancaViasPDF(string avisos, int porFolha)
        {
            return ImprimirAvisoCobrancaViasPDF(avisos, porFolha, null);
        }

        /// <summary>
        /// PDF 1.4 mínimo: cada documento começa numa página A4 (as linhas que passam de uma página seguem noutra),
        /// Helvetica 9, texto em WinAnsi (um byte por caractere, por isso as posições são as do texto).
        /// </summary>
        private static byte[] Pdf(List<List<string>> documentos)
        {
            const int linhasPorPagina = 70;
            var paginas = new List<List<string>>();
            foreach (List<string> doc in documentos.DefaultIfEmpty(new List<string>()))
            {
                for (int i = 0; i < Math.Max(doc.Count, 1); i += linhasPorPagina)
                    paginas.Add(doc.Skip(i).Take(linhasPorPagina).ToList());
            }
            Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
            var objetos = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + paginas.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            for (int i = 0; i < paginas.Count; i++)
            {
                var conteudo = new StringBuilder("BT /F1 9 Tf 11 TL 36 806 Td\n");
                foreach (string linha in paginas[i])
                    conteudo.Append("(").Append(EscapaPdf(linha)).Append(") '\n");
                conteudo.Append("ET");
                objetos.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objetos.Add("<< /Length " + conteudo.Length + " >>\nstream\n" + conteudo + "\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var posicoes = new List<int>();
            for (int i = 0; i < objetos.Count; i++)
            {
                posicoes.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objetos[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objetos.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int p in posicoes)
                pdf.Append(p.ToString("0000000000")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objetos.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return latin1.GetBytes(pdf.ToString());
        }

        private static string EscapaPdf(string texto)
        {
            var sb = new StringBuilder();
            foreach (char c in (texto ?? "").TrimEnd('\r'))
            {
                if (c == '\\' || c == '(' || c == ')')
                    sb.Append('\\').Append(c);
                else
                    sb.Append(c < 32 ? ' ' : (c > 255 ? '?' : c));
            }
            return sb.ToString();
        }
    }
}
