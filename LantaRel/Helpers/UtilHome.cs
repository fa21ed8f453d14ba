/*
 * Finds the HomeControl by asking the page shown in the window's root Frame for it.
 */
using LantaRel.Controls.Home;
using LantaRel.Paginas.Home;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace LantaRel.Helpers
{
    public class UtilHome
    {
        public static HomeControl GetHomeControl()
        {
            Frame frame = Window.Current.Content as Frame;
            // The call is bound at runtime, so any page exposing GetHomeControl works, while other
            // pages throw.
            dynamic conteudo = frame.Content;

            HomeControl homeControl = conteudo.GetHomeControl();

            return homeControl;
        }
    }
}
