// Substituto da captura de vídeo do Silverlight 5 (System.Windows.Media): não há câmera. A configuração não acha
// dispositivo e nega o acesso, então a captura nunca começa; CaptureImageAsync, se chamada, termina sem imagem
// (um quadro preto de 320x240) pelo evento, como a câmera faria.
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;

namespace System.Windows.Media
{
    public enum CaptureState
    {
        Stopped = 0,
        Started = 1,
        Failed = 2
    }

    public class CaptureDevice : DependencyObject
    {
        public string FriendlyName { get; set; }

        public bool IsDefaultDevice { get; set; }
    }

    public class VideoCaptureDevice : CaptureDevice
    {
    }

    public class AudioCaptureDevice : CaptureDevice
    {
    }

    public static class CaptureDeviceConfiguration
    {
        public static bool AllowedDeviceAccess { get { return false; } }

        public static bool RequestDeviceAccess()
        {
            return false;
        }

        public static VideoCaptureDevice GetDefaultVideoCaptureDevice()
        {
            return null;
        }

        public static ReadOnlyCollection<VideoCaptureDevice> GetAvailableVideoCaptureDevices()
        {
            return new ReadOnlyCollection<VideoCaptureDevice>(new VideoCaptureDevice[0]);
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

        public AudioCaptureDevice AudioCaptureDevice { get; set; }

        public CaptureState State { get; private set; }

        public event EventHandler<CaptureImageCompletedEventArgs> CaptureImageCompleted;

        public event EventHandler<ExceptionRoutedEventArgs> CaptureFailed;

        /// <summary>Sem câmera a captura falha (CaptureFailed) e o estado fica Failed.</summary>
        public void Start()
        {
            if (VideoCaptureDevice == null)
            {
                State = CaptureState.Failed;
                if (CaptureFailed != null) CaptureFailed(this, new ExceptionRoutedEventArgs(new InvalidOperationException("Nenhuma câmera disponível.")));
                return;
            }
            State = CaptureState.Started;
        }

        public void Stop()
        {
            State = CaptureState.Stopped;
        }

        public void CaptureImageAsync()
        {
            if (CaptureImageCompleted != null) CaptureImageCompleted(this, new CaptureImageCompletedEventArgs(new WriteableBitmap(320, 240)));
        }
    }


    public class VideoBrush : Brush
    {
        public object Fonte { get; private set; }

        public Stretch Stretch { get; set; }

        public void SetSource(CaptureSource source)
        {
            Fonte = source;
        }
    }

    public enum Stretch
    {
        None = 0,
        Fill = 1,
        Uniform = 2,
        UniformToFill = 3
    }
}

namespace System.Windows
{
    // Como no Silverlight, o argumento de falha de mídia e imagem fica em System.Windows.
    public class ExceptionRoutedEventArgs : RoutedEventArgs
    {
        public ExceptionRoutedEventArgs(Exception erro)
        {
            ErrorException = erro;
        }

        public Exception ErrorException { get; private set; }
    }
}
