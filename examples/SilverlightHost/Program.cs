using System;
using System.Linq;
using System.Windows;

namespace SilverlightHost
{
    /// <summary>
    /// Inicia uma das aplicações Silverlight como o hospedeiro fora do navegador faz e imprime a página principal.
    /// Uso: SilverlightHost.exe CaldeVex|SiAdm|SiConfig|SiNFe
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1 || !Hospedeiro.Aplicacoes.Contains(args[0]))
            {
                Console.WriteLine("Uso: SilverlightHost.exe " + string.Join("|", Hospedeiro.Aplicacoes));
                return 2;
            }

            Application app = Hospedeiro.Inicia(args[0]);
            Hospedeiro.Imprime(app, Console.Out);
            app.DisparaExit();
            return 0;
        }
    }
}
