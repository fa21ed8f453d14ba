// Substituto do servidor de automação "Word.Application" (Microsoft Word), como o programa o usa para completar os
// moldes de contrato e proposta: Documents.Add abre um novo documento com o texto do molde (.docx: o texto dos
// parágrafos de word/document.xml; outro arquivo: o texto dele), Range toma o documento inteiro e Find.Execute troca o
// texto procurado. Não há Word nem tela: o documento guarda o texto e Visible guarda o valor.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Word
{
    [ProgId("Word.Application")]
    public class Application
    {
        public bool Visible { get; set; }

        public Documents Documents { get; } = new Documents();
    }

    public class Documents : List<Document>
    {
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            var documento = new Document(Template is string ? LeMolde((string)Template) : "");
            base.Add(documento);
            return documento;
        }

        public Document Add(object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return Add(ref Template, ref NewTemplate, ref DocumentType, ref Visible);
        }

        private static string LeMolde(string arquivo)
        {
            if (!arquivo.EndsWith(".docx", StringComparison.OrdinalIgnoreCase))
                return File.ReadAllText(arquivo);
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            using (ZipArchive docx = ZipFile.OpenRead(arquivo))
            using (Stream corpo = docx.GetEntry("word/document.xml").Open())
            {
                return string.Join("\n", XDocument.Load(corpo).Descendants(w + "p").Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value))));
            }
        }
    }

    public class Document
    {
        public Document(string texto)
        {
            Text = texto;
        }

        /// <summary>O texto do documento.</summary>
        public string Text { get; set; }

        public Range Range()
        {
            return new Range(this, 0, Text.Length);
        }

        public Range Range(ref object Start, ref object End)
        {
            return new Range(this, Start is int ? (int)Start : 0, End is int ? (int)End : Text.Length);
        }
    }

    public class Range
    {
        public Range(Document documento, int inicio, int fim)
        {
            Document = documento;
            Start = inicio;
            End = fim;
            Find = new Find(this);
        }

        public Document Document { get; private set; }
        public int Start { get; set; }
        public int End { get; set; }
        public Find Find { get; private set; }
    }

    /// <summary>
    /// Procura no intervalo (para a frente ou, com Forward false, a última ocorrência), diferenciando maiúsculas com
    /// MatchCase e só palavras inteiras com MatchWholeWord; com ReplaceWith troca a ocorrência achada (Replace 1: a achada,
    /// 2: todas, 0: nenhuma). O intervalo passa a ser o texto achado. Argumentos Missing valem o padrão do Word.
    /// </summary>
    public class Find
    {
        private readonly Range intervalo;

        public Find(Range intervalo)
        {
            this.intervalo = intervalo;
        }

        private static T Valor<T>(object argumento, T padrao)
        {
            return argumento == null || argumento == Missing.Value ? padrao : (T)Convert.ChangeType(argumento, typeof(T));
        }

        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike,
            ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace,
            ref object MatchKashida, ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl)
        {
            string procura = Valor(FindText, "");
            string troca = ReplaceWith == null || ReplaceWith == Missing.Value ? null : ReplaceWith.ToString();
            int substituir = Valor(Replace, 0);
            StringComparison comparacao = Valor(MatchCase, false) ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            bool inteira = Valor(MatchWholeWord, false);
            bool frente = Valor(Forward, true);
            Document doc = intervalo.Document;

            List<int> achados = new List<int>();
            for (int i = doc.Text.IndexOf(procura, intervalo.Start, comparacao); procura.Length > 0 && i >= 0 && i + procura.Length <= intervalo.End;
                i = i + 1 < doc.Text.Length ? doc.Text.IndexOf(procura, i + 1, comparacao) : -1)
            {
                if (!inteira || (Fora(doc.Text, i - 1) && Fora(doc.Text, i + procura.Length)))
                    achados.Add(i);
            }
            if (!achados.Any())
                return false;
            if (!frente)
                achados.Reverse();
            IEnumerable<int> trocar = substituir == 2 ? achados.OrderByDescending(i => i) : achados.Take(substituir == 1 ? 1 : 0);
            foreach (int i in trocar)
                doc.Text = doc.Text.Substring(0, i) + troca + doc.Text.Substring(i + procura.Length);
            intervalo.Start = achados[0];
            intervalo.End = achados[0] + (substituir == 0 ? procura.Length : troca.Length);
            return true;
        }

        public bool Execute2007(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike,
            ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace,
            ref object MatchKashida, ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl)
        {
            return Execute(ref FindText, ref MatchCase, ref MatchWholeWord, ref MatchWildcards, ref MatchSoundsLike, ref MatchAllWordForms, ref Forward,
                ref Wrap, ref Format, ref ReplaceWith, ref Replace, ref MatchKashida, ref MatchDiacritics, ref MatchAlefHamza, ref MatchControl);
        }

        /// <summary>A posição está fora do texto ou não é letra nem dígito (limite de palavra).</summary>
        private static bool Fora(string texto, int posicao)
        {
            return posicao < 0 || posicao >= texto.Length || !char.IsLetterOrDigit(texto[posicao]);
        }
    }
}
