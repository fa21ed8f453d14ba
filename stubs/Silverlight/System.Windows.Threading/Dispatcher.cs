// Substituto de System.Windows.Threading do Silverlight 5: Dispatcher.BeginInvoke roda a ação na hora; DispatcherTimer
// dispara Tick a cada Interval enquanto estiver ligado.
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

    public class DispatcherTimer
    {
        private System.Threading.Timer relogio;

        public TimeSpan Interval { get; set; }

        public bool IsEnabled { get; private set; }

        public event EventHandler Tick;

        public void Start()
        {
            IsEnabled = true;
            if (relogio == null)
            {
                relogio = new System.Threading.Timer(delegate
                {
                    EventHandler tick = Tick;
                    if (IsEnabled && tick != null) tick(this, EventArgs.Empty);
                });
            }
            relogio.Change(Interval, Interval);
        }

        public void Stop()
        {
            IsEnabled = false;
            if (relogio != null) relogio.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }
    }
}
