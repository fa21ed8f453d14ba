// Substituto de System.Windows.Threading do Silverlight 5: Dispatcher.BeginInvoke roda a ação na hora; DispatcherTimer
// dispara Tick a cada Interval enquanto estiver ligado. Como na linha de execução única da interface, as ações do
// Dispatcher e os Tick rodam uma de cada vez (uma ação pedida de outra linha espera a que está rodando terminar).
namespace System.Windows.Threading
{
    public class Dispatcher
    {
        internal static readonly Dispatcher Atual = new Dispatcher();

        /// <summary>A vez da "linha da interface": quem a tem roda; os outros esperam.</summary>
        internal static readonly object Interface = new object();

        public void BeginInvoke(Action a)
        {
            lock (Interface)
            {
                a();
            }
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
                    lock (Dispatcher.Interface)
                    {
                        EventHandler tick = Tick;
                        if (IsEnabled && tick != null) tick(this, EventArgs.Empty);
                    }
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
