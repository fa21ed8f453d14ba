/*
 * Webcam capture dialog that keeps the last captured, resized photo in current as bytes. Loading
 * the window switches the preview on, and the toggle button flips it. The capture button switches
 * the preview on if needed, then requests a frame asynchronously; source_CaptureImageCompleted
 * converts that frame and shows it in imageLogo and the crop control. The crop button then
 * replaces current with the cropped area. The CaptureSource is created lazily once and reused, and
 * closing the window stops it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;
using System.ComponentModel;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Club.ChildWindows
{
    public partial class WebCamWindow : ChildWindow
    {
        /// <summary>
        /// Tracks whether the preview is on, and decides which branch the toggle takes.
        /// </summary>
        bool webCamLigada = false;
        byte[] _current;

        CaptureSource source = null;

        public WebCamWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            AtivarDesativarWebCam();
        }


        private void AtivarDesativarWebCam()
        {
            try
            {
                // Created once with its completion handler attached once, so repeated toggles
                // never stack duplicate handlers.
                if (source == null)
                {
                    source = new CaptureSource();
                    source.CaptureImageCompleted += new EventHandler<CaptureImageCompletedEventArgs>(source_CaptureImageCompleted);
                }

                if (webCamLigada == false)
                {
                    // The flag and button text switch before device access is known. If access is
                    // refused, the preview stays unstarted while the next click takes the stop
                    // branch.
                    webCamLigada = true;
                    rec1.Visibility = System.Windows.Visibility.Visible;
                    var videoCaptureSource = CaptureDeviceConfiguration.GetDefaultVideoCaptureDevice();
                    source.VideoCaptureDevice = videoCaptureSource;
                    var videoBrush = new VideoBrush();
                    videoBrush.SetSource(source);
                    rec1.Fill = videoBrush;

                    if (CaptureDeviceConfiguration.RequestDeviceAccess())
                        source.Start();

                    btnCapt.Content = "PARAR CAPTURA";
                }
                else
                {
                    btnCapt.Content = "INICIAR CAPTURA";
                    webCamLigada = false;
                    rec1.Visibility = System.Windows.Visibility.Collapsed;
                    source.Stop();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO ACESSAR DISPOSITIVO\n\nERRO: " + ex.Message);
            }
        }


        public void DesativarWebCam()
        {
            // Nothing to stop if the camera was never created. Unlike the toggle, the button text
            // is left as it is.
            if (source == null)
                return;
            webCamLigada = false;
            rec1.Visibility = System.Windows.Visibility.Collapsed;
            source.Stop();
        }


        public byte[] current
        {
            get { return _current; }
            set { _current = value; }
        }


        private void source_CaptureImageCompleted(object sender, CaptureImageCompletedEventArgs e)
        {
            try
            {

                // The converted bytes become current and are decoded back into one BitmapImage for
                // both image controls, so what is shown matches what current holds.
                current = Util.ObtemImagemArray(e.Result, 300, 300);

                var stream = new MemoryStream(current);
                var image = new BitmapImage();
                image.SetSource(stream);
                imageLogo.Source = image;
                cropControl.Source = image;
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO GRAVAR IMAGEM\n\nERRO: " + ex.Message);
            }
        }

        private void button_Copy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!webCamLigada)
                    AtivarDesativarWebCam();

                // Checked again after the toggle, so a frame is requested only while the flag says
                // the preview is on.
                if (webCamLigada)
                    source.CaptureImageAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO ACESSAR DISPOSITIVO\n\nERRO: " + ex.Message);
            }
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            AtivarDesativarWebCam();
        }

        private void ChildWindow_Closing(object sender, CancelEventArgs e)
        {
            DesativarWebCam();
        }

        private void btnCortar_Click(object sender, RoutedEventArgs e)
        {
            WriteableBitmap imagem = cropControl.CropImage();
            // The cropped bitmap goes through the same 300 by 300 conversion, while the crop
            // control keeps its uncropped source.
            current = Util.ObtemImagemArray(imagem, 300, 300);
            imageLogo.Source = imagem;
        }
    }
}
