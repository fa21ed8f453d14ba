/*
 * Lets the user pick an image either from a file or from a frame captured by the default webcam,
 * and returns it as bytes through Foto. Both paths pass the source image with 300, 300 to the same
 * helper, store the result in foto and show a preview in imageFoto. A single CaptureSource is
 * created the first time the camera is used and is reused afterwards. The webCamLigada flag tracks
 * whether the preview is on, and the toggle, capture and shutdown methods all read or reset it. OK
 * closes the window only once foto is set, and OK, Cancel and closing all stop the camera.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    public partial class ImagemOSWindow : ChildWindow
    {
        /// <summary>
        /// Null until a file is chosen or a capture completes; OK will not close the window while
        /// it is null.
        /// </summary>
        private byte[] foto;

        public ImagemOSWindow()
        {
            InitializeComponent();

            comboDataFoto.SelectedDate = DateTime.Now;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (foto != null)
            {
                // Stops the camera before the dialog returns so the capture device is released.
                DesativarWebCam();
                this.DialogResult = true;
            }
            else
                MessageBox.Show("Selecione uma foto");
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DesativarWebCam();
            this.DialogResult = false;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            //Selecionar foto do computador
            OpenFileDialog dlg = new OpenFileDialog();
            try
            {
                dlg.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // ShowDialog returns a nullable bool, so both a cancelled dialog (false) and null are
            // treated as no selection.
            if (dlg.ShowDialog() == true)
            {
                this.foto = FentaNia.Helpers.Util.ObtemImagemArray(dlg.File, 300, 300);
                imageFoto.Source = FentaNia.Helpers.Util.GetImagem(foto);
            }
        }

        public byte[] Foto
        {
            get { return foto; }
            set { foto = value; }
        }

        private bool webCamLigada = false;
        private CaptureSource source = null;

        private void button1_Copy_Click(object sender, RoutedEventArgs e)
        {
            AtivarDesativarWebCam();
        }

        private void AtivarDesativarWebCam()
        {
            try
            {
                // Creating the source only once also means the completion handler is attached only
                // once, even after repeated toggling.
                if (source == null)
                {
                    source = new CaptureSource();
                    source.CaptureImageCompleted += new EventHandler<CaptureImageCompletedEventArgs>(source_CaptureImageCompleted); ;
                }


                if (webCamLigada == false)
                {
                    webCamLigada = true;

                    rec1.Visibility = Visibility.Visible;

                    #region <Select Video Source>

                    VideoCaptureDevice videoCaptureDevice = CaptureDeviceConfiguration.GetDefaultVideoCaptureDevice();
                    source.VideoCaptureDevice = videoCaptureDevice;

                    #endregion

                    #region <Show Video Capture in RECTANGLE>
                    // The VideoBrush paints the live frames from the source into rec1 as a
                    // preview.
                    VideoBrush vBrush = new VideoBrush();
                    vBrush.SetSource(source);
                    rec1.Fill = vBrush;
                    #endregion

                    // Asks the user for permission; Start runs only when access is granted.
                    if (CaptureDeviceConfiguration.RequestDeviceAccess())
                    {
                        source.Start();
                    }
                }
                else
                {
                    webCamLigada = false;

                    rec1.Visibility = Visibility.Collapsed;
                    source.Stop();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO ACESSAR DISPOSITIVO\n\nERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Does nothing if no source was ever created, so OK, Cancel and Closing can call it
        /// whether or not the camera was used.
        /// </summary>
        public void DesativarWebCam()
        {
            if (source != null)
            {
                webCamLigada = false;
                rec1.Visibility = Visibility.Collapsed;
                source.Stop();
            }
        }

        /// <summary>
        /// Runs when CaptureImageAsync finishes, and replaces any photo previously chosen from a
        /// file.
        /// </summary>
        private void source_CaptureImageCompleted(object sender, CaptureImageCompletedEventArgs e)
        {
            try
            {

                this.foto = FentaNia.Helpers.Util.ObtemImagemArray(e.Result, 300, 300);
                imageFoto.Source = FentaNia.Helpers.Util.GetImagem(this.foto);
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO GRAVAR IMAGEM\n\nERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Turns the camera on if it is off, then checks the flag again so a capture is requested
        /// in the same click; the image arrives later in source_CaptureImageCompleted.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                if (webCamLigada == false)
                {
                    AtivarDesativarWebCam();
                }

                if (webCamLigada == true)
                {
                    source.CaptureImageAsync();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO ACESSAR DISPOSITIVO\n\nERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Handles closing without the buttons, so the camera is stopped on that path too.
        /// </summary>
        private void ChildWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DesativarWebCam();
        }


    }
}
