/*
 * Edits one Dependentes record, bound as the window's DataContext, and manages that record's photo
 * through a single shared ClubContext. Assigning current binds the record and, for a saved record,
 * makes sure it has a GUID in img, then asynchronously loads the type 4 image keyed by that GUID.
 * A new photo comes from a file picker or a webcam window. Either way, the context's image set is
 * cleared, one ImagensDado keyed by the GUID is added and shown, and the change is submitted, with
 * SaveImg restoring the UI. The bytes last loaded or chosen stay in arq for Save As.
 */
#define TRACE
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiComponentes.Controls.Club.Dicionarios;
using ZenviRix.Services;
using System.Windows.Media.Imaging;
using System.IO;
using FentaNia.Helpers;
using System.ServiceModel.DomainServices.Client;
using TallaTro.MyClubModels;
using TallaTro.ClubModels;

namespace SiComponentes.Controls.Club.Assoc
{
    public partial class DadosDependAssociadosWindow : ChildWindow
    {
        /// <summary>
        /// Shared by the image load and both upload paths; each path clears ImagensDados first, so
        /// the set holds only the image being loaded or added.
        /// </summary>
        ClubContext contextoImg = new ClubContext();
        Dependentes _current;
        public Dependentes current
        {
            get { return _current; }
            set
            {
                _current = value;
                this.DataContext = _current;
                // An id of zero or below, as for a record built by Novo, skips the lookup because
                // nothing can be stored yet; Novo has already given it a GUID.
                if (_current == null || _current.id <= 0)
                { }
                else
                {
                    if (current.img == null)
                    {
                        // A saved record without img gets a fresh GUID so that its photo has a key
                        // to load and upload under.
                        current.img = Guid.NewGuid().ToString();
                    }
                    // Clears the previous record's picture before the asynchronous load, so a
                    // record with no stored image shows none.
                    imageLogo.Source = null;
                    if (_current != null) GetImagem();
                }   
            }
        }

        //metodo novo
        public void Novo(string matricula)
        {
            Dependentes item = new Dependentes();
            // New records get their own GUID up front, so a photo picked before the first save is
            // still keyed to this dependent.
            item.img = Guid.NewGuid().ToString();
            item.cartPiscina = true;
            item.cartSocial = true;
            item.universitario = true;
            item.matricula = matricula;
            current = item;
        }
        public DadosDependAssociadosWindow()
        {
            InitializeComponent();
            // Both combos are filled in the constructor, before any record is bound, so the bound
            // values can resolve against them.
            comboGrau.ItemsSource = DicionariosUtil.GetGraus();
            comboSexo.ItemsSource = DicionariosUtil.GetSexo();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        byte[] arq;

        public void GetImagem()
        {
            // The GUID from current.img and type 4 select the image; LoadImg handles the result
            // when the load completes.
            EntityQuery<ImagensDado> qimg = contextoImg.GetImagemByCodigoQuery("", current.img, 4);
            contextoImg.ImagensDados.Clear();
            contextoImg.Load<ImagensDado>(qimg, LoadImg, null);
        }

        private void LoadImg(LoadOperation<ImagensDado> e)
        {
            // Marking the error handled keeps a failed load from being raised as an exception; the
            // picture simply stays empty.
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
            }
            else if (!e.IsCanceled)
            {
                // Only the first entity with bytes is shown, and its bytes are kept in arq so Save
                // As can write them.
                foreach (ImagensDado img in e.Entities)
                {
                    if (img.arquivo != null)
                    {
                        arq = img.arquivo;
                        MemoryStream ms = new MemoryStream(img.arquivo);
                        BitmapImage bitmapImage = new BitmapImage();
                        bitmapImage.SetSource(ms);
                        imageLogo.Source = bitmapImage;
                        break;
                    }

                }
            }
        }



        private void btnSelFoto_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            try
            {
                ofd.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            if (ofd.ShowDialog() == true)
            {
                // The button stays disabled until SaveImg runs, so a second upload cannot be
                // started while one is pending.
                btnSelFoto.IsEnabled = false;
                contextoImg.ImagensDados.Clear();
                // File images go through Util.ObtemImagemArray with 300 by 300 arguments, unlike
                // webcam bytes, which are used as captured.
                arq = Util.ObtemImagemArray(ofd.File, 300, 300);
                contextoImg.ImagensDados.Add(new ImagensDado() { tipo = 4, arquivo = arq, codigoGuid = current.img, codigo = "" });

                MemoryStream ms = new MemoryStream(arq);
                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.SetSource(ms);
                imageLogo.Source = bitmapImage;
                busy.IsBusy = true;
                contextoImg.SubmitChanges(SaveImg, null);
            }
        }

        private void SaveImg(SubmitOperation lo)
        {
            // SaveImg runs on success and failure alike, so the busy indicator and button are
            // always restored; the preview is kept either way.
            busy.IsBusy = false;
            btnSelFoto.IsEnabled = true;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO SALVAR IMAGEM\n\nERRO: " + lo.Error.Message);
            }
        }

        private void btnSelWebCam_Click(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Club.ChildWindows.WebCamWindow TelaWebCam = new SiComponentes.Controls.Club.ChildWindows.WebCamWindow();
            TelaWebCam.Closed += new EventHandler(TelaWebCam_Closed);
            TelaWebCam.Show();
        }

        void TelaWebCam_Closed(object sender, EventArgs e)
        {
            SiComponentes.Controls.Club.ChildWindows.WebCamWindow tela = sender as SiComponentes.Controls.Club.ChildWindows.WebCamWindow;

            // Only an accepted webcam dialog that returned bytes replaces the photo; cancelling
            // leaves everything unchanged.
            if (tela.DialogResult.HasValue)
            {
                if (tela.DialogResult.Value)
                {
                    if (tela != null)
                    {
                        if (tela.current != null)
                        {
                            btnSelFoto.IsEnabled = false;
                            contextoImg.ImagensDados.Clear();

                            // Webcam bytes are uploaded as returned, without resizing, and kept
                            // in arq for Save As.
                            byte[] img = tela.current;
                            arq = img;
                            contextoImg.ImagensDados.Add(new ImagensDado() { tipo = 4, arquivo = img, codigoGuid = current.img, codigo = "" });

                            MemoryStream ms = new MemoryStream(img);
                            BitmapImage bitmapImage = new BitmapImage();
                            bitmapImage.SetSource(ms);
                            imageLogo.Source = bitmapImage;

                            busy.IsBusy = true;
                            contextoImg.SubmitChanges(SaveImg, null);


                        }
                    }
                }
            }
        }

        private void btnSaveAs_Click(object sender, RoutedEventArgs e)
        {
            // Nothing can be saved until a photo has been loaded or chosen.
            if (arq == null)
                return;

            byte[] buf = arq;

            SaveFileDialog sfd = new SaveFileDialog();
            try
            {
                string strExt = ".jpg";
                sfd.Filter = strExt + "|*." + strExt;

            }
            catch (Exception) { }
            if (sfd.ShowDialog() == true)
            {
                System.IO.Stream fileStream = null;


                try
                {
                    fileStream = sfd.OpenFile();

                    // The stored bytes are written unchanged, so the file holds whatever format
                    // arq already has.
                    fileStream.Write(buf, 0, buf.Length);

                }
                catch (Exception) { }
                finally { if (fileStream != null) fileStream.Close(); }
            }
        }




    }
}
