/*
 * Plain container with no logic for error details: a type, two message texts, a stack trace, an
 * inner message, an arbitrary object, an Acao value and a numeric code.
 */
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.MyModels
{
    public class ErroDado
    {
        public int Id { get; set; }
        public string Tipo { get; set; }
        public string MensagemUsuario { get; set; }
        public string Mensagem { get; set; }
        public string PilhaExecucao { get; set; }
        public string MensagemInner { get; set; }
        public object ObjetoDominio { get; set; }
        public Acao Acao { get; set; }
        public int codigoErro { get; set; }
    }
}
