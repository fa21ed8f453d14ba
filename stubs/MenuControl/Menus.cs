// Substituto do assembly MenuControl (barra de menus das aplicações Silverlight): MenuBar guarda os itens de topo,
// MenuItem guarda o texto (MenuText, ou Header nas páginas que o usam), os subitens e o evento Click; nada é desenhado.
using System.Windows;
using System.Windows.Controls;

namespace MenuControl
{
    public class MenuBar : ItemsControl
    {
    }

    public class MenuItem : ItemsControl
    {
        public string MenuText { get; set; }

        public object Header { get; set; }

        public event RoutedEventHandler Click;
    }
}
