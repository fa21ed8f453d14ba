/*
 * Edits one DependentesAfins record and its photo in a child window. Assigning current binds the
 * record as DataContext, and for saved records (id > 0) it makes sure img holds a GUID and then
 * loads the stored photo by that GUID with type 4 through a separate ClubContext. A photo chosen
 * from a file or from WebCamWindow is shown at once and submitted immediately as an ImagensDado
 * under the same GUID, apart from the record itself, which the caller saves after OK. The last
 * loaded or chosen bytes are kept in arq so Save As can write them out.
 */
using System;
using System.IO;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TallaTro.ClubModels;
using TallaTro.MyClubModels;
using SiComponentes.Controls.Club.ChildWindows;
using SiComponentes.Controls.Club.Dicionarios;
using ZenviRix.Services;
using FentaNia.Dicionarios;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Club.Af
{
    public partial class DadosDependAfinsWindow : ChildWindow
    {
        /// <summary>
        /// Used only for image queries and image submits; its ImagensDados set is cleared before
        /// each load or add, so a submit carries just the image added for this record.
        /// </summary>
        ClubContext contextoImg = new ClubContext();
        DependentesAfins _current;
        public DependentesAfins current
        {
            get { return _current; }
            set
            {
                _current = value;
                this.DataContext = _current;
                // A null record or one not yet saved (id <= 0, as from Novo) stops here after
                // binding: there is no stored photo to look up, and the GUID fix-up below is
                // skipped.
                if (_current == null || current.id <= 0) return;
                if (current.img == null)
                {
                    // A saved record with no img gets a fresh GUID so a photo can be stored under
                    // it; this edits the entity, so a cancelled dialog's RejectChanges in the list
                    // control undoes it.
                    current.img = Guid.NewGuid().ToString();
                }
                // Cleared before the asynchronous load so a previous record's picture is not left
                // showing when this one has none.
                imageLogo.Source = null;
                if (_current != null)
                {
                    GetImagem();
                }
            }
        }

        public DadosDependAfinsWindow()
        {
            InitializeComponent();
            comboGrau.ItemsSource = DicionariosUtil.GetGraus();
            comboSexo.ItemsSource = DicionariosUtil.GetSexo();
        }

        /// <summary>
        /// Builds a blank record for the given member code, with its own image GUID and three flags
        /// preset to true; going through the current setter binds it to the form, and because it
        /// has no positive id the setter makes no image query.
        /// </summary>
        public void Novo(string codigoSocio)
        {
            DependentesAfins e = new DependentesAfins();
            e.img = Guid.NewGuid().ToString();
            e.cartPiscina = true;
            e.cartSocial = true;
            e.universitario = true;
            e.codSocio = codigoSocio;
            current = e;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window; the caller's Closed handler reads it to
            // decide between saving and reverting.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        public void GetImagem()
        {
            // Empty codigo, the record's GUID and type 4 are the same values the file and webcam
            // handlers store, so a saved photo is found again by this query.
            EntityQuery<ImagensDado> result = contextoImg.GetImagemByCodigoQuery("", current.img, 4);
            // Drops image entities from an earlier load or add before the new results arrive.
            contextoImg.ImagensDados.Clear();
            contextoImg.Load(result, LoadImg, null);
        }

        private void LoadImg(LoadOperation<ImagensDado> e)
        {
            if (e.HasError)
            {
                // Load errors are swallowed: the image simply stays blank and arq keeps its
                // previous value.
                e.MarkErrorAsHandled();
            }
            else if (!e.IsCanceled)
            {
                foreach (ImagensDado c in e.Entities)
                {
                    // The first entity with non-null bytes is shown and copied to arq; any later
                    // ones are ignored.
                    if (c.arquivo != null)
                    {
                        arq = c.arquivo;
                        MemoryStream ms = new MemoryStream(c.arquivo);
                        System.Windows.Media.Imaging.BitmapImage img = new System.Windows.Media.Imaging.BitmapImage();
                        img.SetSource(ms);
                        imageLogo.Source = img;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Bytes of the photo currently shown; null until one is loaded or chosen, in which case
        /// Save As does nothing.
        /// </summary>
        private byte[] arq;

        private void btnSelFoto_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            try
            {
                openFileDialog1.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception error)
            {
                System.Windows.MessageBox.Show(error.Message);
            }
            if (openFileDialog1.ShowDialog() == true)
            {
                // Disabled until SaveImg runs, so a second photo cannot be submitted while one is
                // pending.
                btnSelFoto.IsEnabled = false;
                contextoImg.ImagensDados.Clear();
                arq = Util.ObtemImagemArray(openFileDialog1.File, 300, 300);
                contextoImg.ImagensDados.Add(new ImagensDado()
                {
                    tipo = 4,
                    arquivo = arq,
                    codigoGuid = current.img ,
                    codigo = ""
                });
                MemoryStream ms = new MemoryStream(arq);
                System.Windows.Media.Imaging.BitmapImage img = new System.Windows.Media.Imaging.BitmapImage();
                img.SetSource(ms);
                imageLogo.Source = img;
                busy.IsBusy = true;
                // The photo is saved right away and independently of OK or Cancel; cancelling the
                // dialog does not undo it.
                contextoImg.SubmitChanges(SaveImg, null);
            }
        }

        /// <summary>
        /// Runs when the image submit finishes, whether or not it succeeded; on failure the picture
        /// stays on screen even though it was not stored.
        /// </summary>
        private void SaveImg(SubmitOperation lo)
        {
            busy.IsBusy = false;
            btnSelFoto.IsEnabled = true;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                System.Windows.MessageBox.Show("DIFICULDADE AO SALVAR IMAGEM\n\nERRO: " + lo.Error.Message);
            }
        }

        /// <summary>
        /// The webcam window is not modal; its result is handled only when it closes.
        /// </summary>
        private void btnSelWebCam_Click(object sender, RoutedEventArgs e)
        {
            WebCamWindow TelaWebCam = new WebCamWindow();
            TelaWebCam.Closed += TelaWebCam_Closed;
            TelaWebCam.Show();
        }

        private void TelaWebCam_Closed(object sender, EventArgs e)
        {
            WebCamWindow Tela = sender as WebCamWindow;
            // A webcam photo is used only when that window closes with OK and has an image. It is
            // stored the same way as a file photo, and kept in arq for Save As.
            if (Tela.DialogResult == true)
            {
                if (Tela.current != null)
                {
                    btnSelFoto.IsEnabled = false;
                    contextoImg.ImagensDados.Clear();
                    var ad = Tela.current;
                    arq = ad;
                    contextoImg.ImagensDados.Add(new ImagensDado()
                    {
                        tipo = 4,
                        arquivo = ad,
                        codigoGuid = current.img ,
                        codigo = ""
                    });
                    MemoryStream ms = new MemoryStream(ad);
                    System.Windows.Media.Imaging.BitmapImage img = new System.Windows.Media.Imaging.BitmapImage();
                    img.SetSource(ms);
                    imageLogo.Source = img;
                    busy.IsBusy = true;
                    contextoImg.SubmitChanges(SaveImg, null);
                }
            }
        }

        private void btnSaveAs_Click(object sender, RoutedEventArgs e)
        {
            // Nothing to export until a photo has been loaded or chosen.
            if (arq == null)
                return;
            byte[] arquivo = arq ;
            SaveFileDialog objSaveFile = new SaveFileDialog();
            try
            {
                string extension = ".jpg";
                objSaveFile.Filter = extension + "|*." + extension;
            }
            catch (Exception)
            {
            }

            if (objSaveFile.ShowDialog() == true)
            {
                // Any error opening or writing the file is dropped without a message.
                try
                {
                    using (System.IO.Stream sr = objSaveFile.OpenFile())
                    {
                        sr.Write(arquivo, 0, arquivo.Length);
                        sr.Close();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

    }
}
