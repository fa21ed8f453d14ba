// Substituto de System.Windows.Threading do Silverlight 5: o Dispatcher da linha de execução única da interface e o
// DispatcherTimer, que dispara Tick a cada Interval enquanto estiver ligado. Quando um hospedeiro roda a linha da
// interface (Executa), BeginInvoke põe a ação na fila dela e as ações rodam ali, uma de cada vez, com o
// DispatcherSynchronizationContext como contexto de sincronização; uma exceção que escapa de uma ação vai para
// Application.UnhandledException, como no tempo de execução. Sem essa linha, BeginInvoke roda a ação na hora, uma de
// cada vez (uma ação pedida de outra linha espera a que está rodando terminar).
using System.Collections.Generic;
using System.Threading;

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        internal static readonly Dispatcher Atual = new Dispatcher();

        /// <summary>A vez da "linha da interface" sem hospedeiro: quem a tem roda; os outros esperam.</summary>
        internal static readonly object Interface = new object();

        private readonly Queue<Action> fila = new Queue<Action>();
        private Thread linha;
        private bool encerrar;
        private bool rodando;

        public void BeginInvoke(Action a)
        {
            lock (fila)
            {
                if (linha != null)
                {
                    fila.Enqueue(a);
                    Monitor.PulseAll(fila);
                    return;
                }
            }
            lock (Interface)
            {
                a();
            }
        }

        /// <summary>
        /// O hospedeiro faz da linha atual a linha da interface e roda as ações da fila até Encerra. A primeira ação
        /// é a dada (o início da aplicação).
        /// </summary>
        public void Executa(Action inicio)
        {
            lock (fila)
            {
                linha = Thread.CurrentThread;
                encerrar = false;
                fila.Enqueue(inicio);
            }
            SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(this));
            while (true)
            {
                Action acao;
                lock (fila)
                {
                    rodando = false;
                    Monitor.PulseAll(fila);
                    while (fila.Count == 0 && !encerrar)
                    {
                        Monitor.Wait(fila);
                    }
                    if (encerrar)
                    {
                        linha = null;
                        fila.Clear();
                        Monitor.PulseAll(fila);
                        return;
                    }
                    acao = fila.Dequeue();
                    rodando = true;
                }
                try
                {
                    acao();
                }
                catch (Exception ex)
                {
                    if (!Application.Current.DisparaUnhandledException(ex))
                    {
                        Console.Error.WriteLine("Exceção não tratada: " + ex);
                    }
                }
            }
        }

        /// <summary>Termina a linha da interface depois da ação que está rodando.</summary>
        public void Encerra()
        {
            lock (fila)
            {
                encerrar = true;
                Monitor.PulseAll(fila);
            }
        }

        /// <summary>
        /// Espera (de outra linha) a interface ficar ociosa: fila vazia e nenhuma ação rodando durante o intervalo dado
        /// (o tempo de as respostas pendentes voltarem para a fila).
        /// </summary>
        public void EsperaOcioso(TimeSpan quieto)
        {
            DateTime desde = DateTime.Now;
            lock (fila)
            {
                while (linha != null)
                {
                    if (fila.Count > 0 || rodando)
                    {
                        Monitor.Wait(fila);
                        desde = DateTime.Now;
                        continue;
                    }
                    TimeSpan falta = quieto - (DateTime.Now - desde);
                    if (falta <= TimeSpan.Zero)
                    {
                        return;
                    }
                    Monitor.Wait(fila, falta);
                }
            }
        }
    }

    /// <summary>O contexto de sincronização da linha da interface: Post vai para a fila do Dispatcher.</summary>
    public class DispatcherSynchronizationContext : SynchronizationContext
    {
        private readonly Dispatcher dispatcher;

        public DispatcherSynchronizationContext(Dispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            dispatcher.BeginInvoke(() => d(state));
        }

        public override SynchronizationContext CreateCopy()
        {
            return new DispatcherSynchronizationContext(dispatcher);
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
                    Dispatcher.Atual.BeginInvoke(() =>
                    {
                        EventHandler tick = Tick;
                        if (IsEnabled && tick != null) tick(this, EventArgs.Empty);
                    });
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
