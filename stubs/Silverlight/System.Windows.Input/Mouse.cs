// Substituto dos eventos de botão do mouse do Silverlight 5 (MouseButtonEventArgs): a posição é a que o código que
// dispara o evento informa.
namespace System.Windows.Input
{
    public class MouseButtonEventArgs : RoutedEventArgs
    {
        public MouseButtonEventArgs()
        {
        }

        public MouseButtonEventArgs(Point posicao)
        {
            Posicao = posicao;
        }

        public Point Posicao { get; private set; }

        public bool Handled { get; set; }

        public int ClickCount { get; set; }

        public Point GetPosition(UIElement relativeTo)
        {
            return Posicao;
        }
    }

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}
