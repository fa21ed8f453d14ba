// Substituto da captura de vídeo do Silverlight 5 (System.Windows.Media): não há câmera. A configuração não acha
// dispositivo e nega o acesso, então a captura nunca começa; CaptureImageAsync, se chamada, termina sem imagem
// (um quadro preto de 320x240) pelo evento, como a câmera faria.
using System.Windows.Media.Imaging;

namespace System.Windows.Media
{
    public class CaptureDevice : DependencyObject
    {
    }

    public class VideoCaptureDevice : CaptureDevice
    {
    }

    public static class CaptureDeviceConfiguration
    {
        public static bool RequestDeviceAccess()
        {
            return false;
        }

        public static VideoCaptureDevice GetDefaultVideoCaptureDevice()
        {
            return null;
        }
    }

    public class CaptureImageCompletedEventArgs : EventArgs
    {
        public CaptureImageCompletedEventArgs(WriteableBitmap result)
        {
            Result = result;
        }

        public WriteableBitmap Result { get; private set; }
    }

    public class CaptureSource : DependencyObject
    {
        public VideoCaptureDevice VideoCaptureDevice { get; set; }

        public event EventHandler<CaptureImageCompletedEventArgs> CaptureImageCompleted;

        /// <summary>Sem câmera não há o que começar.</summary>
        public void Start()
        {
        }

        public void Stop()
        {
        }

        public void CaptureImageAsync()
        {
            if (CaptureImageCompleted != null) CaptureImageCompleted(this, new CaptureImageCompletedEventArgs(new WriteableBitmap(320, 240)));
        }
    }


    public class VideoBrush : Brush
    {
        public void SetSource(CaptureSource source)
        {
        }
    }
}

namespace System.Windows
{
    // Como no Silverlight, o argumento de falha de mídia e imagem fica em System.Windows.
    public class ExceptionRoutedEventArgs : RoutedEventArgs
    {
    }
}
