/*
 * Runs a dialog for editing a Sócio B member's dependent and that dependent's photo. Assigning
 * current binds the record to the form. For a saved record it also makes sure the record has an
 * image GUID and asynchronously loads the stored photo. A new photo comes either from a file or
 * from WebCamWindow. In both cases the bytes go into arq, are previewed in imageLogo, and are
 * submitted through contextoImg as a type-4 ImagensDado keyed by the dependent's img GUID. Save As
 * writes arq to disk. OK and Cancel only set DialogResult; nothing here saves the dependent record
 * itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.IO;
using System.ServiceModel.DomainServices.Client;

using TallaTro.ClubModels;
using ZenviRix.Services;
using FentaNia.Helpers;
using SiComponentes.Controls.Club.Dicionarios;
using SiComponentes.Controls.Club.ChildWindows;
using TallaTro.MyClubModels;


namespace SiComponentes.Controls.Club.SociB
{
	public partial class DadosDependSocioBWindow : ChildWindow
    {
        /// <summary>
        /// A single context serves both the photo load and the photo submit. Its ImagensDados set
        /// is cleared before each one, so only the entity just fetched or just added is tracked
        /// when SubmitChanges runs.
        /// </summary>
        private ClubContext contextoImg = new ClubContext();
        DependentesSocioB _current;
        /// <summary>
        /// For a null record, or one whose id is zero or less, the setter stops right after
        /// binding. That is why Novo assigns the image GUID itself.
        /// </summary>
        public DependentesSocioB current
        {
            get
            {
                return _current;
            }
            set
            {
                _current = value;
                this.DataContext = _current;
                if (_current == null || _current.id <= 0)
                    return;

                // An existing record without an image key gets a new GUID, so a photo saved later
                // has something to be keyed by.
                if (current.img == null)
                    current.img = System.Guid.NewGuid().ToString();

                // The old photo is cleared before the asynchronous load. If the new record has no
                // stored image, the previous dependent's photo does not stay on screen.
                imageLogo.Source = null;
                if (_current != null)
                    GetImagem();
            }
        }

        /// <summary>
        /// Bytes of the photo last loaded, picked or captured. Save As does nothing while this is
        /// null.
        /// </summary>
        byte[] arq;

        public DadosDependSocioBWindow()
		{
			// Required to initialize variables
			InitializeComponent();
            this.comboGrau.ItemsSource = DicionariosUtil.GetGraus();
            this.comboSexo.ItemsSource = DicionariosUtil.GetSexo();
		}

        /// <summary>
        /// Builds a blank dependent with a fresh image GUID and all three flags set to true, linked
        /// to the member by codigoSocio. It then goes through the current setter, which binds the
        /// new record.
        /// </summary>
        public void Novo(String codigoSocio)
        {
            DependentesSocioB it = new DependentesSocioB();
            it.img = System.Guid.NewGuid().ToString();
            it.cartPiscina = true;
            it.cartSocial = true;
            it.universitario = true;

            it.codSocio = codigoSocio;
         
            this.current = it;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        public void GetImagem()
        {
            // Uses the same empty code, GUID and type 4 that the save paths write, so the photos
            // saved here are the ones this query looks for.
            var query = contextoImg.GetImagemByCodigoQuery("", current.img, 4);
            contextoImg.ImagensDados.Clear();
            contextoImg.Load(query, LoadImg, null);
        }

        /// <summary>
        /// Load errors are marked handled without any message, so the image simply stays empty.
        /// Only the first returned entity with non-null arquivo is shown and kept in arq.
        /// </summary>
        private void LoadImg(LoadOperation<ImagensDado> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            else
            {
                if (!lo.IsCanceled)
                {
                    foreach (var item in lo.Entities)
                    {
                        if ((item.arquivo != null))
                        {
                            arq = item.arquivo;
                            MemoryStream m = new MemoryStream(item.arquivo);
                            BitmapImage bitmap = new BitmapImage();
                            bitmap.SetSource(m);
                            imageLogo.Source = bitmap;
                            break;
                        }
                    }
                }
            }
        }

        private void btnSelFoto_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            try
            {
                f.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (f.ShowDialog() == true)
            {
                btnSelFoto.IsEnabled = false;
                contextoImg.ImagensDados.Clear();

                // The picked file goes through Util.ObtemImagemArray with 300 and 300 before it is
                // stored. The result, not the raw file, is what is previewed, uploaded and later
                // written by Save As.
                arq = Util.ObtemImagemArray(f.File, 300, 300);
                contextoImg.ImagensDados.Add(
                    new ImagensDado()
                    {
                        tipo = 4,
                        arquivo = arq,
                        codigoGuid = _current.img,
                        codigo = ""
                    });

                // The preview appears at once, before the submit completes.
                MemoryStream m = new MemoryStream(arq);
                BitmapImage bitmap = new BitmapImage();
                bitmap.SetSource(m);
                imageLogo.Source = bitmap;

                // Together with the disabled button, this blocks another pick while the submit is
                // pending. SaveImg undoes both.
                busy.IsBusy = true;
                contextoImg.SubmitChanges(SaveImg, null);
            }
        }

        /// <summary>
        /// Re-enables the UI whatever the outcome. Only a failed save produces a message; a
        /// successful one is silent.
        /// </summary>
        private void SaveImg(SubmitOperation lo)
        {
            busy.IsBusy = false;
            btnSelFoto.IsEnabled = true;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO SALVAR IMAGEM" + "\n\nERRO: " + lo.Error.Message);
            }
        }

        private void btnSelWebCam_Click(object sender, RoutedEventArgs e)
        {
            // The webcam window is shown without blocking. Its result is handled in
            // TelaWebCam_Closed.
            WebCamWindow w = new WebCamWindow();
            w.Closed += new EventHandler(TelaWebCam_Closed);
            w.Show();
        }

        private void TelaWebCam_Closed(object sender, EventArgs e)
        {
            WebCamWindow w = sender as WebCamWindow;

            // Only a confirmed close with captured bytes replaces the photo. Cancelling leaves
            // both the preview and arq unchanged.
            if (w.DialogResult == true)
            {
              
                if (w.current != null)
                {
                    btnSelFoto.IsEnabled = false;
                    contextoImg.ImagensDados.Clear();

                    // The webcam photo replaces the bytes
                    // Save As writes.
                    arq = w.current;
                    contextoImg.ImagensDados.Add(
                        new ImagensDado()
                        {
                            tipo = 4,
                            arquivo = arq,
                            codigoGuid = _current.img,
                            codigo = ""
                        });

                    MemoryStream m = new MemoryStream(arq);
                    BitmapImage bitmap = new BitmapImage();
                    bitmap.SetSource(m);
                    imageLogo.Source = bitmap;

                    busy.IsBusy = true;
                    contextoImg.SubmitChanges(SaveImg, null);
                }
            }
        }

        /// <summary>
        /// The try around the filter swallows any error from setting it. Write errors are swallowed
        /// too, and the finally block still closes the stream.
        /// </summary>
        private void btnSaveAs_Click(object sender, RoutedEventArgs e)
        {
            if (this.arq == null)
                return;

            byte[] image = this.arq;

            SaveFileDialog dlg = new SaveFileDialog();
            try
            {
                String aux = ".jpg";
                dlg.Filter = aux + "|*." + aux;
            }
            catch (Exception) { }

            if (dlg.ShowDialog() == true)
            {
                Stream fileStream = null;
                try
                {
                    fileStream = dlg.OpenFile();
                    fileStream.Write(image, 0, image.Length);
                }
                catch (Exception) { }
                finally
                {
                    if (fileStream != null)
                        fileStream.Close();
                }
            }
        }
	}
}
