// Substituto de System.Windows.Navigation do Silverlight 5: os argumentos do fim de uma navegação.
namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
    }

    public delegate void LoadCompletedEventHandler(object sender, NavigationEventArgs e);
}
