using System;
using System.Collections.Generic;
using System.Linq;

namespace SilverlightHost
{
    /// <summary>
    /// Inicia uma das aplicações Silverlight como o hospedeiro fora do navegador faz, imprime a página principal e
    /// faz, na ordem, as ações do usuário dadas depois do nome, imprimindo o que cada uma abriu.
    /// Uso: SilverlightHost.exe CaldeVex|SiAdm|SiConfig|SiNFe [login USUÁRIO SENHA] [menu NOME-OU-TEXTO]
    ///      [clicar NOME] [digitar NOME TEXTO] [tecla NOME TECLA] [fechar] [esperar SEGUNDOS] ...
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            var acoes = new List<string[]>();
            bool valido = args.Length >= 1 && Hospedeiro.Aplicacoes.Contains(args[0]);
            for (int i = 1; valido && i < args.Length; )
            {
                int quantos;
                valido = Hospedeiro.Acoes.TryGetValue(args[i], out quantos) && i + quantos < args.Length;
                if (valido)
                {
                    acoes.Add(args.Skip(i).Take(quantos + 1).ToArray());
                    i += quantos + 1;
                }
            }
            if (!valido)
            {
                Console.WriteLine("Uso: SilverlightHost.exe " + string.Join("|", Hospedeiro.Aplicacoes)
                    + " [login USUÁRIO SENHA] [menu NOME-OU-TEXTO] [clicar NOME] [digitar NOME TEXTO] [tecla NOME TECLA] [fechar] [esperar SEGUNDOS] ...");
                return 2;
            }

            return Hospedeiro.Roda(args[0], acoes, Console.Out) ? 0 : 1;
        }
    }
}
