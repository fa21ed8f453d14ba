// Substituto de System.Windows.Shapes do Silverlight 5 (Shape, Line, Rectangle): guardam pincel e coordenadas; nada
// é desenhado.
using System.Windows.Media;

namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
        public Brush Fill { get; set; }
    }

    public class Line : Shape
    {
        public double X1 { get; set; }

        public double Y1 { get; set; }

        public double X2 { get; set; }

        public double Y2 { get; set; }
    }

    public class Rectangle : Shape
    {
    }
}
