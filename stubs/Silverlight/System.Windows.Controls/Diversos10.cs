// Substituto de controles do Silverlight 5 SDK que as telas de NF-e (017) usam: DescriptionViewer (o "?" que mostra a
// descrição de um campo). Nada é desenhado; as propriedades guardam os valores.
namespace System.Windows.Controls
{
    public class DescriptionViewer : Control
    {
        public string Description { get; set; }

        public string GlyphTemplate { get; set; }

        public FrameworkElement Target { get; set; }
    }
}
