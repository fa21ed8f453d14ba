// Substituto da página de navegação do Silverlight 5 (System.Windows.Controls.Page): um UserControl com o ponto de
// entrada da navegação.
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    public class Page : UserControl
    {
        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}
