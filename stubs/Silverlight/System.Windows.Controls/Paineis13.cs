// Substituto do WrapPanel do Toolkit do Silverlight 5: guarda os filhos e a orientação; nada é medido nem desenhado.
namespace System.Windows.Controls
{
    public class WrapPanel : Panel
    {
        public Orientation Orientation { get; set; }
    }
}
