// Substituto de System.Windows.Input do Silverlight 5 (teclas, KeyEventArgs e FocusManager). ICommand vem do próprio
// .NET.
namespace System.Windows.Input
{
    public enum Key
    {
        None = 0,
        Back = 1,
        Tab = 2,
        Enter = 3,
        Shift = 4,
        Ctrl = 5,
        Alt = 6,
        Escape = 8,
        Space = 9,
        Delete = 19
    }

    public class KeyEventArgs : RoutedEventArgs
    {
        public KeyEventArgs(Key key)
        {
            Key = key;
        }

        public Key Key { get; private set; }

        public bool Handled { get; set; }
    }

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public static class FocusManager
    {
        internal static object Focado;

        public static object GetFocusedElement()
        {
            return Focado;
        }
    }
}
