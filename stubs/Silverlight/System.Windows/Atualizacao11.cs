// Substituto da atualização da aplicação fora do navegador e do conteúdo do hospedeiro (tela cheia) do Silverlight 5:
// não há servidor de onde baixar a nova versão, então a verificação termina sem atualização.
namespace System.Windows
{
    public class CheckAndDownloadUpdateCompletedEventArgs : EventArgs
    {
        public CheckAndDownloadUpdateCompletedEventArgs(bool updateAvailable, Exception error)
        {
            UpdateAvailable = updateAvailable;
            Error = error;
        }

        public bool UpdateAvailable { get; private set; }

        public Exception Error { get; private set; }
    }

    public delegate void CheckAndDownloadUpdateCompletedEventHandler(object sender, CheckAndDownloadUpdateCompletedEventArgs e);
}

namespace System.Windows.Interop
{
    [Flags]
    public enum FullScreenOptions
    {
        None = 0,
        StaysFullScreenWhenUnfocused = 1
    }

    /// <summary>O conteúdo do plug-in: tamanho e tela cheia.</summary>
    public class Content
    {
        private bool telaCheia;

        public double ActualWidth { get; set; }

        public double ActualHeight { get; set; }

        public FullScreenOptions FullScreenOptions { get; set; }

        public bool IsFullScreen
        {
            get { return telaCheia; }
            set
            {
                if (telaCheia == value) return;
                telaCheia = value;
                if (FullScreenChanged != null) FullScreenChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler FullScreenChanged;

        public event EventHandler Resized;
    }
}
