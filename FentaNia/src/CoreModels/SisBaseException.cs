/*
 * Exception carrying a title, message, numeric type and text and background colour names for
 * showing the error; the message also goes to the base Exception, so Message matches msg.
 */
using System;

namespace FentaNia.CoreModels
{
    public class SisBaseException : Exception
    {
        public string titulo { get; set; }
        public string msg { get; set; }
        public int tipo { get; set; }
        public string corTexto { get; set; }
        public string corFundo { get; set; }

        /// <summary>
        /// Defaults to black text on a yellow background.
        /// </summary>
        public SisBaseException(string titulo, string msg, int tipo)
            : base(msg)
        {
            this.titulo = titulo;
            this.msg = msg;
            this.tipo = tipo;
            this.corTexto = "Black";
            this.corFundo = "Yellow";
        }

        public SisBaseException(string titulo, string msg, int tipo, string corTexto, string corFundo)
            : base(msg)
        {
            this.titulo = titulo;
            this.msg = msg;
            this.tipo = tipo;
            this.corTexto = corTexto;
            this.corFundo = corFundo;
        }

        /// <summary>
        /// These two constructors leave tipo at 0 and both colours null; the last one keeps the
        /// given exception as InnerException.
        /// </summary>
        public SisBaseException(string titulo, string msg)
            : base(msg)
        {
            this.titulo = titulo;
            this.msg = msg;
        }

        public SisBaseException(string titulo, string msg, Exception inner)
            : base(msg, inner)
        {
            this.titulo = titulo;
            this.msg = msg;
        }
    }
}
