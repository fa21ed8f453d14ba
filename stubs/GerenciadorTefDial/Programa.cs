// Programa do substituto do Gerenciador Padrão do TEF Dial (ver GerenciadorPadrao.cs): atende as requisições do caixa
// até o Ctrl+C ou o fim do processo, escrevendo uma linha por requisição atendida.
// Uso: mono GerenciadorTefDial.exe <pastaRequisicao> <pastaResposta>
using System;
using System.Text;
using System.Threading;

namespace GerenciadorTefDial
{
    internal static class Programa
    {
        private static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            if (args.Length != 2)
            {
                Console.WriteLine("Uso: GerenciadorTefDial.exe <pastaRequisicao> <pastaResposta>");
                return 2;
            }

            var termino = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) =>
            {
                e.Cancel = true;
                termino.Set();
            };
            using (var gerenciador = new GerenciadorPadrao(args[0], args[1]) { Registro = Console.Out })
            {
                gerenciador.Inicia();
                Console.WriteLine("Gerenciador Padrão TEF Dial ativo: requisições em {0}, respostas em {1}", args[0], args[1]);
                termino.Wait();
            }
            Console.WriteLine("Gerenciador Padrão TEF Dial encerrado");
            return 0;
        }
    }
}
