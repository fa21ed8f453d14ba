// Substituto de System.Windows.Documents do Silverlight 5 (os trechos de texto de um TextBlock): um Run guarda o seu
// texto e o nome; nada é desenhado.
namespace System.Windows.Documents
{
    public abstract class TextElement : DependencyObject
    {
        public string Name { get; set; }
    }

    public abstract class Inline : TextElement
    {
    }

    public class Run : Inline
    {
        public string Text { get; set; }
    }
}
