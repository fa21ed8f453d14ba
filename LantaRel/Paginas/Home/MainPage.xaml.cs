using LantaRel.Controls.Home;
using Windows.UI.Xaml.Controls;

namespace LantaRel.Paginas.Home
{
    /// <summary>
    /// Página raiz do Frame da janela; UtilHome.GetHomeControl chega ao HomeControl por ela.
    /// </summary>
    public sealed partial class MainPage : Page
    {
        public MainPage()
        {
            this.InitializeComponent();
        }

        public HomeControl GetHomeControl()
        {
            return homeControl;
        }
    }
}
