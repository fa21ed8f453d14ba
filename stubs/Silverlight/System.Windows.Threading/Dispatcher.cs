// Substituto de System.Windows.Threading do Silverlight 5: Dispatcher.BeginInvoke roda a ação na hora.
namespace System.Windows.Threading
{
    public class Dispatcher
    {
        internal static readonly Dispatcher Atual = new Dispatcher();

        public bool CheckAccess()
        {
            return true;
        }

        public void BeginInvoke(Action a)
        {
            a();
        }

        public void BeginInvoke(Delegate d, params object[] args)
        {
            d.DynamicInvoke(args);
        }
    }
}
