// Substituto da biblioteca de impressão TesteDll (impressora não fiscal numa porta): não há impressora; o texto
// enviado a uma porta é acrescentado ao arquivo dessa porta na pasta TesteDll da pasta temporária.
using System;
using System.IO;

namespace TesteDll
{
    public class ImpNaoFiscal
    {
        public static int ImprimirTexto(string texto, int modelo, string porta)
        {
            Directory.CreateDirectory(Pasta);
            File.AppendAllText(Path.Combine(Pasta, string.Join("_", (porta ?? "").Split(Path.GetInvalidFileNameChars())) + ".txt"), texto + Environment.NewLine);
            return 1;
        }

        public static int ImprimirTextoDiebold(string texto, int modelo, string porta, int miliSeconds)
        {
            return ImprimirTexto(texto, modelo, porta);
        }

        internal static string Pasta
        {
            get { return Path.Combine(Path.GetTempPath(), "TesteDll"); }
        }
    }
}
