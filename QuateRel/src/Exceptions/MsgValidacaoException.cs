using System;

namespace QuateRel.Exceptions
{
    /// <summary>
    /// Exceção para mensagens de validação, com título e mensagem.
    /// </summary>
    public class MsgValidacaoException : SisBaseException
    {

        /// <summary>
        /// The base constructor already sets titulo and msg, so these assignments repeat that work.
        /// </summary>
        public MsgValidacaoException(string titulo, string msg)
            : base(titulo, msg)
        {
            this.titulo = titulo;
            this.msg = msg;
        }

        public MsgValidacaoException(string titulo, string msg, Exception inner)
            : base(titulo, msg, inner)
        {
            this.titulo = titulo;
            this.msg = msg;
        }

    }
}
