// Substituto de System.Windows.Media do Silverlight 5: cores, pincéis e a base das imagens; nada é desenhado.
namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        // Como no Silverlight: duas cores são iguais quando os quatro canais são.
        public static bool operator ==(Color a, Color b)
        {
            return a.A == b.A && a.R == b.R && a.G == b.G && a.B == b.B;
        }

        public static bool operator !=(Color a, Color b)
        {
            return !(a == b);
        }

        public override bool Equals(object o)
        {
            return o is Color && this == (Color)o;
        }

        public override int GetHashCode()
        {
            return (A << 24) | (R << 16) | (G << 8) | B;
        }
    }

    public static class Colors
    {
        public static Color Black { get { return Color.FromArgb(255, 0, 0, 0); } }

        public static Color White { get { return Color.FromArgb(255, 255, 255, 255); } }

        public static Color Red { get { return Color.FromArgb(255, 255, 0, 0); } }

        public static Color Green { get { return Color.FromArgb(255, 0, 128, 0); } }

        public static Color Blue { get { return Color.FromArgb(255, 0, 0, 255); } }

        public static Color Yellow { get { return Color.FromArgb(255, 255, 255, 0); } }

        public static Color Brown { get { return Color.FromArgb(255, 165, 42, 42); } }

        public static Color Orange { get { return Color.FromArgb(255, 255, 165, 0); } }

        public static Color Purple { get { return Color.FromArgb(255, 128, 0, 128); } }

        public static Color Magenta { get { return Color.FromArgb(255, 255, 0, 255); } }

        public static Color Cyan { get { return Color.FromArgb(255, 0, 255, 255); } }

        public static Color Gray { get { return Color.FromArgb(255, 128, 128, 128); } }

        public static Color DarkGray { get { return Color.FromArgb(255, 169, 169, 169); } }

        public static Color LightGray { get { return Color.FromArgb(255, 211, 211, 211); } }
    }

    public class Brush : DependencyObject
    {
    }

    public class SolidColorBrush : Brush
    {
        /// <summary>
        /// The color is dropped. Silverlight's brush keeps it in its Color property.
        /// </summary>
        public SolidColorBrush(Color color)
        {
        }
    }

    public class ImageSource : DependencyObject
    {
    }
}
