// Substituto de System.Windows.Media.Animation do Silverlight 5: Storyboard só marca se está rodando; não há o que
// animar.
namespace System.Windows.Media.Animation
{
    public abstract class Timeline : DependencyObject
    {
    }

    public class Storyboard : Timeline
    {
        public bool Rodando { get; private set; }

        public void Begin()
        {
            Rodando = true;
        }

        public void Stop()
        {
            Rodando = false;
        }
    }
}
