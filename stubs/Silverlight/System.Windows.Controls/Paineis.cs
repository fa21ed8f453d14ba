// Substituto do WrapPanel do Toolkit do Silverlight 5: guarda os filhos; nada é medido nem desenhado.
namespace System.Windows.Controls
{
    public class WrapPanel : Panel
    {
    }
}
