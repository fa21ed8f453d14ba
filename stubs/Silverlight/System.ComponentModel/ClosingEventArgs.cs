// Substituto de System.ComponentModel.ClosingEventArgs do Silverlight 5: o aviso de que a janela da aplicação vai
// fechar, que pode ser cancelado.
namespace System.ComponentModel
{
    public class ClosingEventArgs : CancelEventArgs
    {
    }
}
