// Substituto de System.Windows.Media.Animation do Silverlight 5: não há o que animar; Begin e Stop nada fazem.
namespace System.Windows.Media.Animation
{
    public abstract class Timeline : DependencyObject
    {
    }

    public class Storyboard : Timeline
    {
        public void Begin()
        {
        }

        public void Stop()
        {
        }
    }
}
