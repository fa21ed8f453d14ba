// Substituto de System.Windows.Input do Silverlight 5 (teclas, KeyEventArgs e FocusManager). ICommand vem do próprio
// .NET.
namespace System.Windows.Input
{
    public enum Key
    {
        Back = 1,
        Enter = 3,
        Escape = 8,
        Space = 9,
        PageUp = 10,
        PageDown = 11,
        End = 12,
        Left = 14,
        Up = 15,
        Right = 16,
        Down = 17,
        Insert = 18,
        F1 = 56,
        F2 = 57,
        F3 = 58,
        F4 = 59,
        F5 = 60,
        F6 = 61,
        F7 = 62,
        F8 = 63,
        F9 = 64,
        F10 = 65,
        F11 = 66,
        F12 = 67,
        NumPad0 = 68,
        NumPad1 = 69,
        NumPad2 = 70,
        NumPad3 = 71,
        NumPad4 = 72,
        NumPad5 = 73,
        NumPad6 = 74,
        NumPad7 = 75,
        NumPad8 = 76,
        NumPad9 = 77,
        Multiply = 78,
        Add = 79,
        Subtract = 80,
        Decimal = 81,
        Divide = 82
    }

    public class KeyEventArgs : RoutedEventArgs
    {
        internal KeyEventArgs(Key key)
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
            // Returns only what Focado was set to. Silverlight returns the element that actually
            // holds focus.
            return Focado;
        }
    }
}
