/*
 * Carries one service error: a numeric code, a title, a message and the exception behind it.
 */
using System;

namespace DadosLib.MyModels
{
    public class ErroServicoDado
    {
        public int codigoErro { get; set; }
        public string titulo { get; set; }
        public string mensagem { get; set; }
        public Exception ex { get; set; }
    }
}
