// Substituto dos eventos de botão do mouse do Silverlight 5 (MouseButtonEventArgs): não há mouse; a posição é a
// origem.
namespace System.Windows.Input
{
    public class MouseButtonEventArgs : RoutedEventArgs
    {
        public Point Posicao { get; private set; }

        public bool Handled { get; set; }

        public Point GetPosition(UIElement relativeTo)
        {
            return Posicao;
        }
    }

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}
