using System;

namespace QuateRel.Exceptions
{
    /// <summary>
    /// Classe base de exceção que guarda um título e uma mensagem.
    /// </summary>
    public class SisBaseException : Exception
    {
        public string titulo { get; set; }

        public string msg { get; set; }

        /// <summary>
        /// The message is passed to Exception as well, so Message and msg hold the same text.
        /// </summary>
        public SisBaseException(string titulo, string msg)
            : base(msg)
        {
            this.titulo = titulo;
            this.msg = msg;
        }

        /// <summary>
        /// Keeps the inner exception as the cause while storing the title beside it.
        /// </summary>
        public SisBaseException(string titulo, string msg, Exception inner)
            : base(msg, inner)
        {
            this.titulo = titulo;
            this.msg = msg;
        }
    }
}
