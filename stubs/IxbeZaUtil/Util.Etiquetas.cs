// Parte do substituto de "SellaLor.IxbeZa.Util": as etiquetas. As de produtos em folha (80 ou 30 por folha, com ou
// sem o logotipo) e as de identificação são PDFs de texto simples, um bloco por etiqueta (ver Util.Pdf.cs). As
// impressoras de etiquetas Argox e Elgin não existem: o que seria impresso (os textos, o código de barras e o valor de
// cada etiqueta, com a quantidade) é acrescentado aos arquivos Etiquetas-Argox.txt e Etiquetas-Elgin.txt da pasta
// Dispositivos da pasta temporária.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        private static string Etiquetas(byte[] logo, string configuracao, string caminho, int acao, int porFolha, bool soLogo)
        {
            List<List<string>> blocos = BlocosXml(configuracao);
            var paginas = new List<List<string>>();
            for (int i = 0; i < blocos.Count; i += porFolha)
            {
                paginas.Add(blocos.Skip(i).Take(porFolha).SelectMany(b =>
                    (logo != null ? new[] { "[logotipo]" } : new string[0]).Concat(soLogo ? new string[0] : b).Concat(new[] { "" })).ToList());
            }
            return SalvaPdf(paginas, caminho, NomePdf("Etiquetas" + porFolha), acao != 0);
        }

        public string GerarEtiquetas(string configuracao, string caminho, int acao, int porFolha, float topo, float esquerda)
        {
            return Etiquetas(null, configuracao, caminho, acao, porFolha, false);
        }

        public string GerarEtiquetasLogo(byte[] logo, string configuracao, string caminho, int acao, int porFolha, float topo, float esquerda)
        {
            return Etiquetas(logo, configuracao, caminho, acao, porFolha, false);
        }

        public string GerarEtiquetasApenasLogo(byte[] logo, string configuracao, string caminho, int acao, int porFolha, float topo, float esquerda)
        {
            return Etiquetas(logo, configuracao, caminho, acao, porFolha, true);
        }

        /// <summary>As etiquetas de identificação (uma por item), abertas para imprimir; devolve o caminho do PDF.</summary>
        public string ImprimirEtiquetasIdent(string itens, float fonteNome, float fonteLocal, float fonteTipo, float fonteEmpresa, float fonteTelefone, float esquerda, float topo, bool colorido, bool alunoColegioSerie)
        {
            List<List<string>> etiquetas = JArray.Parse(itens).Select(i => Linhas(i.ToString())).ToList();
            return SalvaPdf(new List<List<string>> { etiquetas.SelectMany(e => e.Concat(new[] { "" })).ToList() }, null, NomePdf("EtiquetasIdent"), true);
        }

        /// <summary>Cada linha da lista leva até três etiquetas lado a lado (et1, et2, et3).</summary>
        private static void ImprimeEtiquetas(string impressora, IEnumerable<JToken> linhas)
        {
            var saida = new List<string>();
            foreach (JToken linha in linhas)
            {
                for (int et = 1; et <= 3; et++)
                {
                    string[] campos = { Texto(linha, "et" + et + "_texto1"), Texto(linha, "et" + et + "_texto2"), Texto(linha, "et" + et + "_codigoBarras"), Texto(linha, "et" + et + "_valor") };
                    if (campos.Any(c => c != ""))
                        saida.Add(string.Join(" | ", campos) + "  x" + Texto(linha, "quantidade"));
                }
            }
            Directory.CreateDirectory(Pasta);
            File.AppendAllLines(Path.Combine(Pasta, "Etiquetas-" + impressora + ".txt"), saida);
        }

        public bool ImprimirArgox(string campos, int intensidade)
        {
            ImprimeEtiquetas("Argox", JArray.Parse(campos));
            return true;
        }

        public bool ImprimirArgox(string campos, int intensidade, int margem, int margemEt2, int margemEt3)
        {
            return ImprimirArgox(campos, intensidade);
        }

        public void ImprimirLinhaArgox(string item, int intensidade)
        {
            ImprimeEtiquetas("Argox", new[] { JToken.Parse(item) });
        }

        public void ImprimirElgin1(string campos)
        {
            ImprimeEtiquetas("Elgin", JArray.Parse(campos));
        }

        public void ImprimirElgin3(string campos)
        {
            ImprimeEtiquetas("Elgin", JArray.Parse(campos));
        }

        public void ImprimirElgin3Logo(string campos, string logo)
        {
            ImprimeEtiquetas("Elgin", JArray.Parse(campos));
        }
    }
}
