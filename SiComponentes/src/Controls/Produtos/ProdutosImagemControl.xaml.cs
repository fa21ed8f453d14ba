/*
 * Manages the images of one base product: it lists them through a domain data source filtered by
 * the base product id, previews the full and small versions, and adds images from files or from a
 * webcam capture. It deletes images, picks the default one, and opens or saves the selected image.
 * Each image either stores its bytes inline or holds S3 object paths that are uploaded and fetched
 * over HTTP. Setting IdProdutoBase must come first, since zero disables the control. Most actions
 * stop the webcam first. Adding from files and deleting submit changes at once, while webcam
 * captures are only added to the view.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using DraleRio.Models;
using FentaNia;
using System.Net;
using System.Windows.Browser;
using SiUtilVisual;
using FentaNia.Helpers;
using System.IO;

namespace SiComponentes.Controls.Produtos
{
    public partial class ProdutosImagemControl : UserControl
    {
        /// <summary>
        /// Reports whether the data source has unsaved changes, such as a webcam capture that was
        /// added but not yet submitted.
        /// </summary>
        public bool GetTemAlteracoes()
        {
            if (produtosImagensDomainDataSource.HasChanges)
            {
                return true;
            }
            return false;
        }

        private Int32 idProdutoBase = 0;
        public Int32 IdProdutoBase
        {
            get { return idProdutoBase; }
            // Zero means there is no saved base product yet, so the control shows the warning text
            // and disables itself. Any other value clears the loaded items and the two previews,
            // then points the first query parameter at the new id, so images from the previous
            // product are not shown for the new one.
            set
            {
                idProdutoBase = value;
                if (idProdutoBase == 0)
                {
                    textBlockAviso.Visibility = Visibility.Visible;
                    IsEnabled = false;
                }
                else
                {
                    textBlockAviso.Visibility = Visibility.Collapsed;
                    IsEnabled = true;
                    produtosImagensDomainDataSource.Clear();
                    produtosImagensDomainDataSource.QueryParameters[0].Value = idProdutoBase;
                    imageNormal.Source = null;
                    imagePeq.Source = null;
                }
            }
        }

        public ProdutosImagemControl()
        {
            InitializeComponent();
            rec1.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Stops the camera and passes any load error to the shared error handler.
        /// </summary>
        private void produtosImagensDomainDataSource_Loaded(object sender, RoutedEventArgs e)
        {
            DesativarWebCam();
            GerenciaErroWindow.TrataErros(e, produtosImagensDomainDataSource);
        }

        /// <summary>
        /// Stops the camera and sends any submit error to the shared error handler.
        /// </summary>
        private void produtosImagensDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            DesativarWebCam();
            GerenciaErroWindow.TrataErros(e, produtosImagensDomainDataSource);
        }

        /// <summary>
        /// Deletes the selected image. It first removes the entity from the view, then deletes its
        /// full and small S3 objects when paths exist, and then submits, unless a submit is already
        /// running. In that case the removal stays pending, and GetTemAlteracoes still reports it.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            ProdutosImagens imagemRemover = (listBoxImagens.SelectedItem as ProdutosImagens);

            if (listBoxImagens.SelectedItem != null)
                produtosImagensDomainDataSource.DataView.Remove(listBoxImagens.SelectedItem);

            imageNormal.Source = null;
            imagePeq.Source = null;

            if(imagemRemover != null && !String.IsNullOrEmpty(imagemRemover.pathS3))
            {
                DimencionaImgApiUtil.DeleteImagemS3(imagemRemover.pathS3);
            }

            if (imagemRemover != null && !String.IsNullOrEmpty(imagemRemover.pathMinS3))
            {
                DimencionaImgApiUtil.DeleteImagemS3(imagemRemover.pathMinS3);
            }

            if (!produtosImagensDomainDataSource.IsSubmittingChanges)
                produtosImagensDomainDataSource.SubmitChanges();
        }

        /// <summary>
        /// Makes the selected image the only default one by clearing the flag on every listed item
        /// before setting it on the selection.
        /// </summary>
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            if (listBoxImagens.SelectedItem == null)
                return;

            DesmarcaPadrao();

            (listBoxImagens.SelectedItem as ProdutosImagens).padrao = true;
        }

        private void DesmarcaPadrao()
        {
            // The direct cast assumes every list item is a ProdutosImagens, so any other item type
            // throws InvalidCastException.
            foreach (Object item in listBoxImagens.Items)
            {
                ProdutosImagens imagem = (ProdutosImagens)item;
                imagem.padrao = false;
            }
        }

        /// <summary>
        /// Shows the selected image. Inline bytes take priority. If there are no bytes and an S3
        /// path exists, the image is downloaded asynchronously. If neither exists, the preview is
        /// cleared. The full and small previews are resolved on their own.
        /// </summary>
        private void listBoxImagens_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listBoxImagens.SelectedItem != null)
            {
                ProdutosImagens s = listBoxImagens.SelectedItem as ProdutosImagens;

                if (s.imagem != null)
                {
                    MemoryStream stream = new MemoryStream(s.imagem);
                    BitmapImage bitmap = new BitmapImage();
                    bitmap.SetSource(stream);

                    imageNormal.Source = bitmap;
                }
                else
                {
                    if (!String.IsNullOrEmpty(s.pathS3))
                    {
                        GetRemoteImageNormal(s.pathS3);
                    }
                    else
                    {
                        imageNormal.Source = null;
                    }
                }

                if (s.imagemPeq != null)
                {
                    MemoryStream stream = new MemoryStream(s.imagemPeq);
                    BitmapImage bitmap = new BitmapImage();
                    bitmap.SetSource(stream);

                    imagePeq.Source = bitmap;
                }
                else
                {
                    if (!String.IsNullOrEmpty(s.pathS3))
                    {
                        GetRemoteImageMin(s.pathMinS3);
                    }
                    else
                    {
                        imagePeq.Source = null;
                    }
                }            
            }
        }

        /// <summary>
        /// Builds the download address from the stored path. When the parameters enable S3 with a
        /// non-empty bucket, the prefix is the S3 host, then the bucket, then the company's cnpj
        /// folder. For example, bucket "b", cnpj 123 and path "prodImg/x.png" give
        /// ".../b/123/prodImg/x.png". Without that setting the prefix stays empty, so the path must
        /// already be an absolute URI, or the method returns without loading anything.
        /// </summary>
        public void GetRemoteImageNormal(string path, bool s3 = true)
        {
           if(String.IsNullOrEmpty(path))
            {
                return;                
            }
            String urlFormated = "";

            ParametrosGerais paramGerais = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            if (paramGerais != null)
            {
                if (paramGerais.usarBucketS3 && !String.IsNullOrEmpty(paramGerais.bucketS3))
                {
                    urlFormated = "https://s3.amazonaws.com/" + paramGerais.bucketS3 + "/";
                    urlFormated += FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent().Pessoa.PessoaJuridica.cnpj.ToString() + "/";

                }
            }

            // Each call uses a new WebClient, and the completion handler detaches itself
            // afterwards.
            WebClient client = new WebClient();

            Uri uri;
            if (!Uri.TryCreate(urlFormated + path, UriKind.Absolute, out uri))
            {
                return;
            }

            client.OpenReadCompleted += new OpenReadCompletedEventHandler(ReadCompletedNormal);

            client.OpenReadAsync(uri);
        }

        /// <summary>
        /// Runs when the download ends. If the download failed, reading e.Result throws, and the
        /// catch clears the preview instead of leaving the previous image in place.
        /// </summary>
        void ReadCompletedNormal(object sender, OpenReadCompletedEventArgs e)
        {
            try
            {
                WebClient client = (WebClient)sender;
                client.OpenReadCompleted -= ReadCompletedNormal;

                Stream stream = e.Result;

                BitmapImage image = new BitmapImage();
                image.SetSource(stream);

                imageNormal.Source = image;
            }
            catch (Exception)
            {
                imageNormal.Source = null;
            }
        }

        /// <summary>
        /// Does the same as GetRemoteImageNormal, but fills the small preview through
        /// ReadCompletedMin.
        /// </summary>
        public void GetRemoteImageMin(string path, bool s3 = true)
        {
            if (String.IsNullOrEmpty(path))
            {
                return;
            }
            String urlFormated = "";

            ParametrosGerais paramGerais = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            if (paramGerais != null)
            {
                if (paramGerais.usarBucketS3 && !String.IsNullOrEmpty(paramGerais.bucketS3))
                {
                    urlFormated = "https://s3.amazonaws.com/" + paramGerais.bucketS3 + "/";
                    urlFormated += FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent().Pessoa.PessoaJuridica.cnpj.ToString() + "/";

                }
            }

            WebClient client = new WebClient();

            Uri uri;
            if (!Uri.TryCreate(urlFormated + path, UriKind.Absolute, out uri))
            {
                return;
            }

            client.OpenReadCompleted += new OpenReadCompletedEventHandler(ReadCompletedMin);

            client.OpenReadAsync(uri);
        }

        /// <summary>
        /// Handles the small-image download the same way as ReadCompletedNormal.
        /// </summary>
        void ReadCompletedMin(object sender, OpenReadCompletedEventArgs e)
        {
            try
            {
                WebClient client = (WebClient)sender;
                client.OpenReadCompleted -= ReadCompletedMin;

                Stream stream = e.Result;

                BitmapImage image = new BitmapImage();
                image.SetSource(stream);

                imagePeq.Source = image;
            }
            catch (Exception)
            {
                imagePeq.Source = null;
            }
        }

        /// <summary>
        /// Adds one or more chosen image files to the current base product and submits them all
        /// together at the end.
        /// </summary>
        private async void button1_Click(object sender, RoutedEventArgs e)
        {
            DesativarWebCam();

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;

            try
            {
                fileDialog.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|" +
                                     "(*.png)|*.png";            
            }
            catch(Exception resultado)
            {
                MessageBox.Show(resultado.Message);
            }
            
            bool? result = fileDialog.ShowDialog();

            if (result == true)
            {
                foreach (FileInfo file in fileDialog.Files)
                {
                    // Each new file becomes the default, so after the loop the last file read is
                    // the one marked as default.
                    DesmarcaPadrao();

                    ProdutosImagens imagem = new ProdutosImagens();
                    imagem.padrao = true;
                    imagem.descricao = file.Name;

                    // With the checkbox ticked, the full and small versions are uploaded under
                    // paths built from the image's id. For example, an id "k" gives
                    // "prodImg/k.png" and "prodImg/min/k.png", and no inline bytes are kept. If
                    // either upload throws, the image falls back to inline bytes resized to
                    // 300x300 and 70x70, so it is still saved.
                    if (checkBox.IsChecked.HasValue  && checkBox.IsChecked.Value)
                    {
                        try
                        {
                            busyConvert.IsBusy = true;
                            if (String.IsNullOrEmpty(imagem.idu))
                            {
                                imagem.idu = Util.GetIDU();
                            }
                            DimencionaImgApiUtil.UploadImagemS3(Util.ObtemImagemArray(file), String.Format("prodImg/{0}.png", imagem.idu));
                            imagem.pathS3 = String.Format("prodImg/{0}.png", imagem.idu);

                            DimencionaImgApiUtil.UploadImagemPeqS3(Util.ObtemImagemArray(file), String.Format("prodImg/min/{0}.png", imagem.idu));
                            imagem.pathMinS3 = String.Format("prodImg/min/{0}.png", imagem.idu);

                            imagem.imagem = null;
                            imagem.imagemPeq = null;

                        }
                        catch (Exception resultado)
                        {

                            imagem.imagem = Util.ObtemImagemArray(file, 300, 300);
                            imagem.imagemPeq = Util.ObtemImagemArray(file, 70, 70);
                        }
                        finally
                        {
                            busyConvert.IsBusy = false;
                        }
                    }
                    else
                    {
                        imagem.imagem = Util.ObtemImagemArray(file, 300, 300);
                        imagem.imagemPeq = Util.ObtemImagemArray(file, 70, 70);
                    }

                    // The foreign key comes from the current IdProdutoBase, so a value of zero
                    // would attach images to no product. The control is disabled in that state.
                    imagem.idProdutosBase = idProdutoBase;
                    produtosImagensDomainDataSource.DataView.Add(imagem);
                }
                if (!produtosImagensDomainDataSource.IsSubmittingChanges)
                    produtosImagensDomainDataSource.SubmitChanges();
            }
        }

        /// <summary>
        /// For an S3-backed image, opens its full URL, built with the same prefix rule as
        /// GetRemoteImageNormal. Otherwise it writes the inline full-size bytes to a file the user
        /// picks.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            DesativarWebCam();

            if (listBoxImagens.SelectedItem == null)
                return;

            ProdutosImagens imagem = (ProdutosImagens)listBoxImagens.SelectedItem;

            if (!String.IsNullOrEmpty(imagem.pathS3))
            {
                String urlFormated = "";

                ParametrosGerais paramGerais = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

                if (paramGerais != null)
                {
                    if (paramGerais.usarBucketS3 && !String.IsNullOrEmpty(paramGerais.bucketS3))
                    {
                        urlFormated = "https://s3.amazonaws.com/" + paramGerais.bucketS3 + "/";
                        urlFormated += FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent().Pessoa.PessoaJuridica.cnpj.ToString() + "/";

                    }
                }
                Util.AbrirEndereco(urlFormated + imagem.pathS3);
            }
            else
            {
                byte[] bitmap = imagem.imagem;

                SaveFileDialog saveFileDialog = new SaveFileDialog();

                try
                {
                    // Takes the text after the first dot as the filter, so "foto.png" gives
                    // "png|*.png". A description with no dot throws here, and the dialog then
                    // keeps its default filter.
                    string extensao = ((ProdutosImagens)listBoxImagens.SelectedItem).descricao.Split('.')[1];

                    saveFileDialog.Filter = extensao + "|*." + extensao;
                }
                catch (Exception resultado) { }

                // show the save file dialog
                bool? dialogResult = saveFileDialog.ShowDialog();

                // process the result
                if (dialogResult == true)
                {
                    // get the specified stream
                    Stream fileStream = null;

                    // Write errors are swallowed, and the finally block still closes any stream
                    // that was opened.
                    try
                    {
                        fileStream = saveFileDialog.OpenFile();
                        fileStream.Write(bitmap, 0, bitmap.Length);
                    }
                    catch (Exception erro)
                    {
                    }
                    finally
                    {
                        if (fileStream != null)
                        {
                            fileStream.Close();
                        }
                    }

                }
            }   
        }

        private void button1_Copy_Click(object sender, RoutedEventArgs e)
        {
            AtivarDesativarWebCam();
        }

        #region Opera Imagem


        /// <summary>
        /// webCamLigada tracks whether the preview is on. source is created once and reused, so the
        /// capture handler is attached only once.
        /// </summary>
        private Boolean webCamLigada = false;
        private CaptureSource source = null;

        /// <summary>
        /// Toggles the webcam preview. Turning it on shows the rectangle, sets the default video
        /// device, and fills the rectangle with a video brush. Capture starts only if the user
        /// grants device access; otherwise the rectangle is visible but stays empty. Turning it off
        /// hides the rectangle and stops the capture. Any exception is shown in a message box.
        /// </summary>
        private void AtivarDesativarWebCam()
        {
            try
            {
                if (source == null)
                {
                    source = new CaptureSource();
                    source.CaptureImageCompleted += source_CaptureImageCompleted;
                }

                if (!webCamLigada)
                {
                    // Ativar
                    webCamLigada = true;
                    rec1.Visibility = Visibility.Visible;

                    VideoCaptureDevice device = CaptureDeviceConfiguration.GetDefaultVideoCaptureDevice();
                    source.VideoCaptureDevice = device;

                    VideoBrush _videoBrush = new VideoBrush();
                    _videoBrush.SetSource(source);

                    rec1.Fill = _videoBrush;

                    if (CaptureDeviceConfiguration.RequestDeviceAccess())
                    {
                        source.Start();
                    }
                }
                else
                {
                    // Desativar
                    webCamLigada = false;

                    rec1.Visibility = Visibility.Collapsed;
                    source.Stop();
                }
            }
            catch (Exception resultado)
            {
                MessageBox.Show("DIFICULDADE AO ACESSAR DISPOSITIVO" + "\n\n" + "ERRO: " + resultado.Message);
            }
        }

        /// <summary>
        /// Forces the camera off without toggling. It does nothing if the camera was never created.
        /// Other actions call it before opening dialogs or after data operations.
        /// </summary>
        public void DesativarWebCam()
        {
            if (source == null)
                return;

            webCamLigada = false;

            rec1.Visibility = Visibility.Collapsed;
            source.Stop();
        }

        /// <summary>
        /// Turns a captured frame into a new default image named with the capture time. It uses the
        /// same S3 upload and inline fallback as file import. The image is added to the view but
        /// not submitted here.
        /// </summary>
        private async void source_CaptureImageCompleted(object sender, CaptureImageCompletedEventArgs e)
        {
            try
            {
                // Atualiza imagens desmarcando
                DesmarcaPadrao();

                ProdutosImagens imagem = new ProdutosImagens();
                imagem.padrao = true;
                imagem.descricao = "FOTO " + DateTime.Now.ToString("dd_MM_yy_HH_mm");               
               
                if (checkBox.IsChecked.HasValue  && checkBox.IsChecked.Value)
                {
                    try
                    {
                        busyConvert.IsBusy = true;

                        if (String.IsNullOrEmpty(imagem.idu))
                        {
                            imagem.idu = Util.GetIDU();
                        }

                        DimencionaImgApiUtil.UploadImagemS3(Util.ObtemImagemArray(e.Result), String.Format("prodImg/{0}.png", imagem.idu));
                        imagem.pathS3 = String.Format("prodImg/{0}.png", imagem.idu);

                        DimencionaImgApiUtil.UploadImagemPeqS3(Util.ObtemImagemArray(e.Result), String.Format("prodImg/min/{0}.png", imagem.idu));
                        imagem.pathMinS3 = String.Format("prodImg/min/{0}.png", imagem.idu);

                        imagem.imagem = null;
                        imagem.imagemPeq = null;

                    }
                    catch (Exception resultado)
                    {

                        imagem.imagem = Util.ObtemImagemArray(e.Result, 300, 300);
                        imagem.imagemPeq = Util.ObtemImagemArray(e.Result, 70, 70);
                    }
                    finally
                    {
                        busyConvert.IsBusy = false;
                    }
                }
                else
                {
                    imagem.imagem = Util.ObtemImagemArray(e.Result, 300, 300);
                    imagem.imagemPeq = Util.ObtemImagemArray(e.Result, 70, 70);
                }

                imagem.idProdutosBase = idProdutoBase;
                produtosImagensDomainDataSource.DataView.Add(imagem);
            }
            catch (Exception resultado)
            {
                MessageBox.Show("DIFICULDADE AO GRAVAR IMAGEM" + "\n\n" + "ERRO: " + resultado.Message);
            }
        }

        /// <summary>
        /// Takes a photo, turning the camera on first if needed. The capture runs only if the
        /// camera ended up on, and the result arrives in source_CaptureImageCompleted.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if(!webCamLigada)
                {
                    AtivarDesativarWebCam();
                }

                if(webCamLigada)
                {
                    source.CaptureImageAsync();
                }
            }
            catch (Exception resultado)
            {
                MessageBox.Show("DIFICULDADE AO ACESSAR DISPOSITIVO" + "\n\n" + "ERRO: " + resultado.Message);
            }
        }

        #endregion Opera Imagem

        /// <summary>
        /// Opens the full-size preview in a separate viewer window when the image is right-clicked.
        /// If the preview is empty, no image is passed to the window.
        /// </summary>
        private void imageNormal_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            VisualizarImagemWindow v = new VisualizarImagemWindow();
            v.Imagem = imageNormal.Source as BitmapImage;
            v.Show();
        }                       
    }
}
