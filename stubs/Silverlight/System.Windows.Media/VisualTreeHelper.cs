// Substituto do VisualTreeHelper do Silverlight 5 (System.Windows.Media): o pai de um elemento na árvore.
namespace System.Windows.Media
{
    public static class VisualTreeHelper
    {
        /// <summary>O elemento que contém este, ou null fora da árvore.</summary>
        public static DependencyObject GetParent(DependencyObject reference)
        {
            return (reference as FrameworkElement)?.Parent;
        }
    }
}
