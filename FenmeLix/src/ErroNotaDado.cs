/*
 * Plain data holder pairing a document's identifying fields with the error strings collected for
 * it.
 */
using System.Collections.Generic;

namespace FenmeLix
{
    public class ErroNotaDado
    {
        public string modelo { get; set; }

        public int serie { get; set; }

        public int numero { get; set; }

        /// <summary>
        /// Starts null because nothing initializes it, so callers must assign a list before adding
        /// errors.
        /// </summary>
        public List<string> erros { get; set; }

        public string destinatario { get; set; }

        public decimal valor { get; set; }

        public string chave { get; set; }
    }
}
