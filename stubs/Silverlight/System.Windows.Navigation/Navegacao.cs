// Substituto de System.Windows.Navigation do Silverlight 5: os argumentos do fim de uma navegação.
namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
        public NavigationEventArgs(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; private set; }
    }

    public delegate void LoadCompletedEventHandler(object sender, NavigationEventArgs e);
}
