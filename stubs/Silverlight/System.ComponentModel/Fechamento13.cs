// Substituto de System.ComponentModel.ClosingEventArgs do Silverlight 5: o aviso de que a janela da aplicação vai
// fechar, que pode ser cancelado quando o fechamento é cancelável.
namespace System.ComponentModel
{
    public class ClosingEventArgs : CancelEventArgs
    {
        public ClosingEventArgs(bool isCancelable)
        {
            IsCancelable = isCancelable;
        }

        public bool IsCancelable { get; private set; }
    }
}
