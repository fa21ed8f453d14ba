// Substituto de controles do Silverlight 5 SDK que as telas de NF-e (FenmeLix) usam: DescriptionViewer (o "?" que mostra a
// descrição de um campo). Nada é desenhado.
namespace System.Windows.Controls
{
    public class DescriptionViewer : Control
    {
    }
}
