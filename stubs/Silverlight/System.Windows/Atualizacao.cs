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
        StaysFullScreenWhenUnfocused = 1
    }

    /// <summary>O conteúdo do plug-in: tela cheia.</summary>
    public class Content
    {
        public FullScreenOptions FullScreenOptions { get; set; }

        public bool IsFullScreen { get; set; }
    }
}
