/*
 * Carries one validation failure: an id, title, error text, the object concerned and an optional
 * exception.
 */
using System;

namespace QuateRel.MyModels
{
    public class ErroValidacaoDado
    {
        public int idErroValidacaoDado { get; set; }
        public string titulo { get; set; }
        public string erros { get; set; }
        public object entidade { get; set; }
        public Exception exception { get; set; }
    }
}
