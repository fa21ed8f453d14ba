/*
 * Manages an animal's photo gallery through a domain data source that is filtered by the animal
 * id. Photos can come from files or from the webcam; each is stored at two sizes, and additions
 * and removals only change the data view until SubmitChanges is called from outside. An id of 0
 * disables the whole control. The webcam state lives in webCamLigada and a capture source that is
 * created lazily, and most actions turn the camera off before doing anything else. A captured
 * frame arrives asynchronously in source_CaptureImageCompleted, which adds it to the gallery.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Windows.Input;
using FentaNia.Helpers;
using SiUtilVisual;
using DraleRio.Models;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using FentaNia;

namespace SiComponentes.Controls.Animais
{
    public partial class AnimaisImagensControl : UserControl
    {

        private int idAnimais = 0;

        public int IdAnimais
        {
            get
            {
                return idAnimais;
            }

            set
            {
                idAnimais = value;
                // Zero means the animal has no stored id, so the warning text is shown and the
                // control is disabled instead of loading.
                if (idAnimais == 0)
                {
                    textBlockAviso.Visibility = Visibility.Visible;
                    this.IsEnabled = false;             
                }
                else
                {
                    textBlockAviso.Visibility = Visibility.Collapsed;
                    this.IsEnabled = true;
                    // If the source cannot load yet (for example, while it is busy or has pending
                    // changes), the method returns early: no reload happens and the previews are
                    // left as they were.
                    if (imagensAnimaisDomainDataSource.CanLoad == false)
                        return;
                    // The first query parameter carries the animal id that filters the images.
                    imagensAnimaisDomainDataSource.QueryParameters[0].Value = idAnimais;
                    imagensAnimaisDomainDataSource.Load();
                    imageNormal.Source = null;
                    imagePeq.Source = null;
                }
            }
        }

        public AnimaisImagensControl()
        {
            InitializeComponent();
            this.rec1.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Decodes the stored bytes of the selected record into bitmaps for the large and small
        /// previews; a missing array clears its preview.
        /// </summary>
        private void listBoxImagens_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(listBoxImagens.SelectedItem != null)
            {
                ImagensAnimais img = listBoxImagens.SelectedItem as ImagensAnimais;
                if(img.foto != null)
                {
                    MemoryStream ms = new MemoryStream(img.foto);
                    BitmapImage bmi = new BitmapImage();
                    bmi.SetSource(ms);
                    imageNormal.Source = bmi;
                }
                else
                {
                    imageNormal.Source = null;
                }
                
                if(img.fotoPeq != null)
                {
                    MemoryStream ms = new MemoryStream(img.fotoPeq);
                    BitmapImage bmi = new BitmapImage();
                    bmi.SetSource(ms);
                    imagePeq.Source = bmi;
                }
                else
                {
                    imagePeq.Source = null;
                }
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            DesativarWebCam();
            OpenFileDialog fileDialog = new OpenFileDialog();
            try
            {
                fileDialog.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (fileDialog.ShowDialog() == true)
            {

                ImagensAnimais img = new ImagensAnimais();
                img.descricao = fileDialog.File.Name;
                // Each file is converted twice, with 300x300 and 70x70 arguments, to give the full
                // image and the thumbnail. The record stays pending in the view until it is
                // submitted.
                img.foto = FentaNia.Helpers.Util.ObtemImagemArray(fileDialog.File, 300, 300);
                img.fotoPeq = FentaNia.Helpers.Util.ObtemImagemArray(fileDialog.File, 70, 70);
                img.idAnimais = idAnimais;

                imagensAnimaisDomainDataSource.DataView.Add(img);

            }
        }
 
        /// <summary>
        /// The camera is switched off before errors are handled after each load and each submit.
        /// </summary>
        private void imagensAnimaisDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            DesativarWebCam();
            GerenciaErroWindow.TrataErros(e,imagensAnimaisDomainDataSource);
        }

        private void imagensAnimaisDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            DesativarWebCam();
            GerenciaErroWindow.TrataErros(e, imagensAnimaisDomainDataSource);
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (listBoxImagens.SelectedItem != null)
                imagensAnimaisDomainDataSource.DataView.Remove(listBoxImagens.SelectedItem);
            imageNormal.Source = null;
            imagePeq.Source = null;
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            
            if (listBoxImagens.SelectedItem == null)
            {
               
                return;

            }
        }

        public bool GetTemAlteracoes()
        {
            // Reports whether the image source holds unsubmitted additions, removals or edits.
            if (imagensAnimaisDomainDataSource.HasChanges)
            {
                return true;
            }
            return false;
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            DesativarWebCam();
            if (listBoxImagens.SelectedItem == null)
                return;

            byte[] vFoto = (listBoxImagens.SelectedItem as ImagensAnimais).foto;
            SaveFileDialog sfd = new SaveFileDialog();
            try
            {
                // The extension is the text after the first dot of the description, so "gato.png"
                // gives the filter "png|*.png". A description with no dot makes the index throw,
                // and the default filter is kept.
                string ext = (listBoxImagens.SelectedItem as ImagensAnimais).descricao.Split('.')[1];
                sfd.Filter = ext + "|*." + ext;
            }
            catch (Exception) { }
                
            if (sfd.ShowDialog() == true)
            {
                Stream fs = null;
                try
                {
                    fs = sfd.OpenFile();
                    // Only the full-size bytes are written; the thumbnail is never exported.
                    fs.Write(vFoto, 0, vFoto.Length);
                }
                catch (Exception) { }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }

            }
        }

        private void button1_Copy_Click(object sender, RoutedEventArgs e)
        {
            AtivarDesativarWebCam();
        }

        /// <summary>
        /// Tracks whether the preview is on; source is created once and keeps its capture handler
        /// for the life of the control.
        /// </summary>
        Boolean webCamLigada = false;
        CaptureSource source = null;
        
        private void AtivarDesativarWebCam()
        {
            try
            {
                if (source == null)
                {
                    source = new CaptureSource();
                    source.CaptureImageCompleted += new EventHandler<CaptureImageCompletedEventArgs>(source_CaptureImageCompleted);
                }

                if (webCamLigada == false)
                {
                    // The flag and the preview are set before access is requested, so both report
                    // on even if the user refuses access and Start is never called.
                    webCamLigada = true;
                    rec1.Visibility = Visibility.Visible;

                    // Captura dispositivo default
                    var device = CaptureDeviceConfiguration.GetDefaultVideoCaptureDevice();
                    source.VideoCaptureDevice = device;
                    VideoBrush vb = new VideoBrush();
                    vb.SetSource(source);
                    rec1.Fill = vb;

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
                MessageBox.Show("DIFICULDADE AO ACESSAR DISPOSITIVO" + "\n\nERRO: " + ex.Message);
            }
        }

        public void DesativarWebCam()
        {
            // Does nothing until the camera has been used at least once.
            if (source == null)
                return;
            webCamLigada = false;
            rec1.Visibility = Visibility.Collapsed;
            source.Stop();
        }
        private void source_CaptureImageCompleted(object sender, CaptureImageCompletedEventArgs e)
        {
            try
            {
                ImagensAnimais img = new ImagensAnimais();
                // The timestamp has minute precision, so two captures within the same minute get
                // the same description.
                img.descricao = "FOTO " + DateTime.Now.ToString("dd_MM_yy_HH_mm");
                img.foto = FentaNia.Helpers.Util.ObtemImagemArray(e.Result, 300, 300);
                img.fotoPeq = FentaNia.Helpers.Util.ObtemImagemArray(e.Result, 70, 70);
                img.idAnimais = idAnimais;

                imagensAnimaisDomainDataSource.DataView.Add(img);
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO GRAVAR IMAGEM" + "\n\nERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Turns the camera on if needed and then requests a frame; the image arrives later in
        /// source_CaptureImageCompleted.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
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
                MessageBox.Show("DIFICULDADE AO ACESSAR DISPOSITIVO" + "\n\nERRO: " + ex.Message);
            }
        }

        private void imageNormal_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Visualiza imagem
            VisualizarImagemWindow w = new VisualizarImagemWindow();
            // Passes whatever the large preview currently shows, which may be null when no image
            // is selected.
            w.Imagem = imageNormal.Source as BitmapImage;
            w.Show();
        }
    }
}
