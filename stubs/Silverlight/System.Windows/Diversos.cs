// Substituto de tipos avulsos do Silverlight 5: Clipboard (área de transferência da aplicação, em memória),
// DataTemplate (modelo de cabeçalho, sem nada a desenhar) e DesignerProperties (nunca em modo de design aqui).
namespace System.Windows
{
    public static class Clipboard
    {
        private static string texto = "";

        public static void SetText(string text)
        {
            texto = text ?? "";
        }

        public static string GetText()
        {
            return texto;
        }

        public static bool ContainsText()
        {
            return texto.Length > 0;
        }
    }

    public class DataTemplate : DependencyObject
    {
    }
}

namespace System.ComponentModel
{
    public static class DesignerProperties
    {
        public static bool GetIsInDesignMode(System.Windows.DependencyObject element)
        {
            return false;
        }
    }
}
