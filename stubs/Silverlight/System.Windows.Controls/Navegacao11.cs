// Substituto da página de navegação do Silverlight 5 (System.Windows.Controls.Page): um UserControl com título e os
// pontos de entrada e saída da navegação; NavigationService guarda a última navegação pedida.
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    public class Page : UserControl
    {
        public Page()
        {
            NavigationService = new NavigationService();
        }

        public string Title { get; set; }

        public NavigationService NavigationService { get; private set; }

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        protected virtual void OnNavigatedFrom(NavigationEventArgs e)
        {
        }

        /// <summary>O quadro de navegação chama ao mostrar a página.</summary>
        public void DisparaNavegacao(Uri uri)
        {
            OnNavigatedTo(new NavigationEventArgs(uri));
        }
    }
}

namespace System.Windows.Navigation
{
    public sealed class NavigationService
    {
        public Uri Source { get; private set; }

        public bool CanGoBack { get { return false; } }

        public bool Navigate(Uri source)
        {
            Source = source;
            return true;
        }

        public void GoBack()
        {
        }
    }
}
