/*
 * Holds an error as an object, a text and an exception, together with a title, an id and an int
 * tipo; it has no key attribute and no logic.
 */
using System;

namespace DraleRio.MyModels
{
    public class ErroValidacaoDado
    {
        public ErroValidacaoDado() { }
        //Atributos
        public object entidade{ get; set; }
        public string erros { get; set; }
        public Exception exception { get; set; }
        public int idErroValidacaoDado { get; set; }
        public string titulo { get; set; }
        //1 - Entidade, 2 - Mensagem, 3 - Excessão
        public int tipo { get; set; }
    } 
}
