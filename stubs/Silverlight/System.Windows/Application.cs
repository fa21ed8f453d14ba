// Substituto de System.Windows.Application, Deployment, ResourceDictionary e vizinhos do Silverlight 5: a aplicação
// guarda os recursos num dicionário, a janela principal e a origem (Host.Source); um hospedeiro dispara Startup,
// Exit e UnhandledException. Ao sair, as configurações do armazenamento isolado são gravadas, como o Silverlight faz.
// Sem aplicação criada, Current devolve uma aplicação simples.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Threading;

namespace System.Windows
{
    public class ResourceDictionary : IEnumerable
    {
        private readonly Dictionary<object, object> itens = new Dictionary<object, object>();

        public bool Contains(object key)
        {
            return itens.ContainsKey(key);
        }

        public void Add(object key, object value)
        {
            itens.Add(key, value);
        }

        public void Remove(object key)
        {
            itens.Remove(key);
        }

        public void Clear()
        {
            itens.Clear();
        }

        public object this[object key]
        {
            get
            {
                object valor;
                return itens.TryGetValue(key, out valor) ? valor : null;
            }
            set { itens[key] = value; }
        }

        public IEnumerator GetEnumerator()
        {
            return itens.GetEnumerator();
        }
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            ExceptionObject = ex;
            Handled = handled;
        }

        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    /// <summary>Origem da aplicação (o endereço do .xap); aqui, a pasta do programa.</summary>
    public class SilverlightHost
    {
        public SilverlightHost()
        {
            Source = new Uri(AppDomain.CurrentDomain.BaseDirectory);
            Content = new System.Windows.Interop.Content();
        }

        public Uri Source { get; set; }

        public System.Windows.Interop.Content Content { get; private set; }
    }

    /// <summary>Janela da aplicação fora do navegador: guarda conteúdo e estado; nada é mostrado.</summary>
    public enum WindowState
    {
        Normal,
        Minimized,
        Maximized
    }

    public class Window
    {
        public string Title { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public FrameworkElement Content { get; set; }

        public WindowState WindowState { get; set; }

        /// <summary>Antes de fechar; quem cancela mantém a janela aberta.</summary>
        public event EventHandler<System.ComponentModel.ClosingEventArgs> Closing;

        public void Show()
        {
        }

        public void Close()
        {
            var e = new System.ComponentModel.ClosingEventArgs();
            if (Closing != null) Closing(this, e);
        }
    }

    public class Application
    {
        private static Application atual;

        public Application()
        {
            Resources = new ResourceDictionary();
            Host = new SilverlightHost();
            MainWindow = new Window();
            atual = this;
        }

        public static Application Current
        {
            get
            {
                if (atual == null)
                {
                    new Application();
                }
                return atual;
            }
        }

        public ResourceDictionary Resources { get; set; }

        public UIElement RootVisual { get; set; }

        public Window MainWindow { get; private set; }

        public SilverlightHost Host { get; private set; }

        public bool IsRunningOutOfBrowser { get; set; }

        public event StartupEventHandler Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public event CheckAndDownloadUpdateCompletedEventHandler CheckAndDownloadUpdateCompleted;

        /// <summary>Sem servidor de atualizações: a verificação termina logo, sem versão nova.</summary>
        public void CheckAndDownloadUpdateAsync()
        {
            if (CheckAndDownloadUpdateCompleted != null)
                CheckAndDownloadUpdateCompleted(this, new CheckAndDownloadUpdateCompletedEventArgs(false, null));
        }

        /// <summary>O hospedeiro chama ao iniciar a aplicação.</summary>
        public void DisparaStartup(StartupEventArgs e)
        {
            if (Startup != null) Startup(this, e);
        }

        public void DisparaExit()
        {
            if (Exit != null) Exit(this, EventArgs.Empty);
            System.IO.IsolatedStorage.IsolatedStorageSettings.GravaAoSair();
        }

        /// <summary>Entrega uma exceção não tratada aos assinantes; devolve se algum a tratou.</summary>
        public bool DisparaUnhandledException(Exception ex)
        {
            var e = new ApplicationUnhandledExceptionEventArgs(ex, false);
            if (UnhandledException != null) UnhandledException(this, e);
            return e.Handled;
        }
    }

    public class Deployment
    {
        private static readonly Deployment atual = new Deployment();

        public static Deployment Current { get { return atual; } }

        public Dispatcher Dispatcher { get { return Dispatcher.Atual; } }
    }
}
