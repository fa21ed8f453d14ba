// Parte do substituto de "SellaLor.IxbeZa.Util": impressora não fiscal (comprovantes, cozinha, Diebold)
// que o SiComponentes (ImpressoraNaoFiscal) usa: não há impressora; o texto mandado a uma porta é acrescentado ao
// arquivo NaoFiscal-<porta>.txt (Cozinha-<porta>.txt na cozinha) da pasta Dispositivos da pasta temporária, seguido
// das linhas [QRCODE] e [BARRAS] quando vêm. A impressora matricial (padrão do Windows) recebe em Matricial.txt; o
// acionamento da gaveta da impressora é a linha [GAVETA] no arquivo da porta.
using System;
using System.IO;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        /// <summary>Código que o componente devolve quando o texto foi enviado.</summary>
        public const int Impresso = 1;

        /// <summary>Arquivo que recebe o que é impresso na impressora não fiscal da porta.</summary>
        public static string ArquivoNaoFiscal(string porta)
        {
            return Path.Combine(Pasta, "NaoFiscal-" + NomePorta(porta) + ".txt");
        }

        /// <summary>Arquivo que recebe o que é impresso na impressora da cozinha da porta.</summary>
        public static string ArquivoCozinha(string porta)
        {
            return Path.Combine(Pasta, "Cozinha-" + NomePorta(porta) + ".txt");
        }

        public int ImprimirTexto(string texto, int modelo, string porta, float fonte, string caminhoImpressora)
        {
            return Grava(ArquivoNaoFiscal(porta), texto, null, null);
        }

        public int ImprimirTexto(string texto, int modelo, string porta, float fonte, string caminhoImpressora, string qrCode)
        {
            return Grava(ArquivoNaoFiscal(porta), texto, qrCode, null);
        }

        public int ImprimirTexto(string texto, int modelo, string porta, float fonte, string caminhoImpressora, string qrCode, string barrasCode)
        {
            return Grava(ArquivoNaoFiscal(porta), texto, qrCode, barrasCode);
        }

        public int ImprimirTextoNaCozinha(string texto, int modelo, string porta, float fonte)
        {
            return Grava(ArquivoCozinha(porta), texto, null, null);
        }

        public int ImprimirTextoNaCozinha(string texto, int modelo, string porta, float fonte, string caminhoImpressora)
        {
            return Grava(ArquivoCozinha(porta), texto, null, null);
        }

        /// <summary>A impressora Diebold (modelo 1000) espera milisegundos entre as linhas; aqui o texto vai de uma vez.</summary>
        public int ImprimirTextoDiebold(string texto, int modelo, string porta, int milisegundos)
        {
            return Grava(ArquivoNaoFiscal(porta), texto, null, null);
        }

        /// <summary>Impressão na impressora matricial padrão.</summary>
        public void ImprimirTextoMatricial(string texto)
        {
            Grava(Path.Combine(Pasta, "Matricial.txt"), texto, null, null);
        }

        /// <summary>Abre a gaveta ligada à impressora não fiscal da porta.</summary>
        public void AbrirGaveta(int modelo, string porta)
        {
            Grava(ArquivoNaoFiscal(porta), "[GAVETA]", null, null);
        }

        public void AbrirGaveta(int modelo, string porta, bool avisarErro)
        {
            AbrirGaveta(modelo, porta);
        }

        private static string Pasta
        {
            get { return Path.Combine(Path.GetTempPath(), "Dispositivos"); }
        }

        private static string NomePorta(string porta)
        {
            return string.Join("_", (porta ?? "").Split(Path.GetInvalidFileNameChars()));
        }

        private static int Grava(string arquivo, string texto, string qrCode, string barrasCode)
        {
            Directory.CreateDirectory(Pasta);
            string saida = (texto ?? "").Replace("\r\n", "\n");
            if (!saida.EndsWith("\n"))
                saida += "\n";
            if (!string.IsNullOrEmpty(qrCode))
                saida += "[QRCODE] " + qrCode + "\n";
            if (!string.IsNullOrEmpty(barrasCode))
                saida += "[BARRAS] " + barrasCode + "\n";
            File.AppendAllText(arquivo, saida);
            return Impresso;
        }
    }
}
