using System;

namespace QuateRel.Helpers
{
    public class Util
    {
        /// <summary>
        /// Endereços dos serviços REST; as variáveis de ambiente QUATEREL_NOTAS e QUATEREL_MEMOCASH os trocam.
        /// </summary>
        public static string EnderecoServicoNotas = Environment.GetEnvironmentVariable("QUATEREL_NOTAS") ?? "http://10.0.0.16:5000";

        public static string EnderecoServicoMemoCash = Environment.GetEnvironmentVariable("QUATEREL_MEMOCASH") ?? "http://localhost:5000";
    }
}
