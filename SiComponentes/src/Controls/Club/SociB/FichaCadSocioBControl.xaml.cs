/*
 * Edits a SocioB record's form: the constructor fills the combo boxes, and assigning a saved
 * record loads its photo. Asynchronous domain-context queries look up the responsible member's
 * name, the next member code and the address for a postal code, and their callbacks write into the
 * controls or into current. A photo picked from a file, captured by webcam or cropped in a child
 * window follows the same path: empty the shared image context, add one ImagensDado, show it in
 * imageLogo and submit, with SaveImg restoring the controls. arq keeps the photo bytes for saving
 * to disk and cropping.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.IO;
using System.ServiceModel.DomainServices.Client;
using SiComponentes.Controls.Club.ChildWindows;
using DraleRio.MyModels;
using ZenviRix.Services;
using FentaNia.Helpers;
using System.ComponentModel;
using TallaTro.ClubModels;
using SiComponentes.Controls.Club.Dicionarios;
using TallaTro.MyClubModels;

namespace SiComponentes.Controls.Club.SociB
{
    public partial class FichaCadSocioBControl : UserControl
    {
        /// <summary>
        /// Record bound to the form; the lookup callbacks and photo handlers write through current,
        /// so they assume it has been set.
        /// </summary>
        SocioB _current;
        /// <summary>
        /// Bytes of the photo, set by LoadImg, file selection and webcam capture; null means no
        /// photo, and Save As and Cut then do nothing.
        /// </summary>
        byte[] arq;
        /// <summary>
        /// One context serves the photo load and every photo save; its ImagensDados set is emptied
        /// before each load and each new image, so a submit carries only the entity just added.
        /// </summary>
        ClubContext contextoImg = new ClubContext();

        public FichaCadSocioBControl()
        {
            InitializeComponent();

            // Each state combo gets the list from its own GetUF call.
            comboEstado.ItemsSource = DicionariosUtil.GetUF();
            comboEstadoNatura.ItemsSource = DicionariosUtil.GetUF();
            comboSexo.ItemsSource = DicionariosUtil.GetSexo();
            comboSituacao.ItemsSource = DicionariosUtil.GetSituacoes();
        }

        public SocioB current
        {
            get { return _current; }
            set
            {
                _current = value;

                // A null record or one with id <= 0 returns before the photo is touched, so
                // imageLogo and arq keep their previous values; e.g. id 0 stops here, while id 5
                // clears both and calls GetImagem.
                if (_current == null || (_current != null && _current.id <= 0))
                    return; // usuario voltou a tela, 

                imageLogo.Source = null; 

                arq = null;

                if (_current != null)
                    GetImagem();
            }
        }


        /// <summary>
        /// For an existing record: the code, the responsible member and the next-code link can no
        /// longer be changed.
        /// </summary>
        public void Editando()
        {
            txtCod.IsEnabled = false;
            btnBuscaResponsavel.IsEnabled = false;
            hlProximo.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Looks up Associados by matricula; LoadOk copies the first match's name into txtNomeResp.
        /// </summary>
        public void GetResponsavel(string matricula)
        {
            var context = new ClubContext();

            var query = context.GetAssociadosByMatriculaQuery(matricula);

            context.Load(query, LoadOk, null);

        }

        #region Load
        void LoadOk(LoadOperation<Associados> lo)
        {
            if (lo.HasError)
            {
                // Errors are marked handled and not shown, leaving txtNomeResp unchanged, as it
                // also stays when no member matches.
                lo.MarkErrorAsHandled();
            }
            else
            {
                var list = lo.Entities;

                var limita = list.FirstOrDefault<Associados>();

                if (limita != null)
                {
                    txtNomeResp.Text = limita.nome;
                }

            }
        }
        #endregion

        private void btnBuscaResponsavel_Click(object sender, RoutedEventArgs e)
        {
            PesqAssociadoWindow win = new PesqAssociadoWindow();
            win.Closed += new EventHandler(Tela_Closed);
            win.Show();
        }

        /// <summary>
        /// Only an OK result with a selected member copies its matricula into current.responsavel;
        /// txtNomeResp is not refreshed here.
        /// </summary>
        void Tela_Closed(object sender, EventArgs e)
        {
            var win = sender as PesqAssociadoWindow;
            if (win.DialogResult.HasValue && win.DialogResult.Value == true)
            {
                if (win.current != null)
                {
                    current.responsavel = win.current.matricula;
                }
            }
        }


        /// <summary>
        /// Requests the next free member code; LoadCodOk writes the first row's IdInfo into
        /// current.codSocio.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            ClubContext Ccontext = new ClubContext();
            var qquery = Ccontext.GetProximoCodSocioAfinsQuery();

            Ccontext.Load(qquery, LoadCodOk, null);
        }

        #region LoadCod

        void LoadCodOk(LoadOperation<ListaDado> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            else
            {
                var list = lo.Entities;

                var limita = list.FirstOrDefault();

                if (limita != null)
                {
                    current.codSocio = limita.IdInfo;

                }

            }
        }


        #endregion

        #region GetImagem

        /// <summary>
        /// Filters by the record's codSocio, its img identifier and the Socio image type, so
        /// current must not be null.
        /// </summary>
        public void GetImagem()
        {
            EntityQuery<ImagensDado> efiltro = contextoImg.GetImagemByCodigoQuery(current.codSocio, current.img, (int)TipoImagemEnum.Socio);
            contextoImg.ImagensDados.Clear();
            contextoImg.Load(efiltro, LoadImg, null);
        }

        void LoadImg(LoadOperation<ImagensDado> e)
        {
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
            }
            else if (!e.IsCanceled)
            {
                // Only the first entity with non-null bytes is kept and shown; if none has bytes,
                // the image cleared by the current setter stays empty.
                foreach (ImagensDado I in e.Entities)
                {
                    if (I.arquivo != null)
                    {
                        arq = I.arquivo;
                        MemoryStream memo = new MemoryStream(I.arquivo);
                        BitmapImage bpm = new BitmapImage();
                        bpm.SetSource(memo);
                        imageLogo.Source = bpm;
                        break;
                    }
                }

            }
        }
        #endregion

        #region SelectFoto
        private void btnSelFoto_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            try
            {
                // Any exception raised while setting the filter is shown in a message box and the
                // dialog still opens.
                ofd.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


            if (ofd.ShowDialog() == true)
            {
                btnSelFoto.IsEnabled = false;
                contextoImg.ImagensDados.Clear();

                // The bytes returned by Util.ObtemImagemArray for the chosen file and 300, 300 are
                // what gets shown, kept in arq and submitted.
                arq = Util.ObtemImagemArray(ofd.File, 300, 300);
                // The new entity carries the record's img and codSocio with the Socio type, the
                // same keys GetImagem queries by.
                contextoImg.ImagensDados.Add(new ImagensDado() { tipo = (int)TipoImagemEnum.Socio, arquivo = arq, codigoGuid = current.img, codigo = current.codSocio });

                MemoryStream memo = new MemoryStream(arq);
                BitmapImage bpm = new BitmapImage();
                bpm.SetSource(memo);
                imageLogo.Source = bpm;

                // The busy indicator and the disabled photo button stay that way until SaveImg
                // runs.
                busy.IsBusy = true;
                contextoImg.SubmitChanges(SaveImg, null);
            }

        }


        /// <summary>
        /// Completion for all three photo submits; the controls are restored whether or not the
        /// submit failed, and a failure is reported with the server message.
        /// </summary>
        void SaveImg(SubmitOperation lo)
        {
            busy.IsBusy = false;
            btnSelFoto.IsEnabled = true;

            if (lo.HasError == true)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO SALVAR IMAGEM\n\nERRO: " + lo.Error.Message);
            }

        }


        #endregion

        private void btnSelWebCam_Click(object sender, RoutedEventArgs e)
        {
            WebCamWindow win = new WebCamWindow();
            win.Closed += new EventHandler(TelaWebCam_Closed);
            win.Show();
        }

        void TelaWebCam_Closed(object sender, EventArgs e)
        {
            var win = sender as WebCamWindow;
            if (win.DialogResult.HasValue && win.DialogResult.Value == true)
            {
                if (win.current != null)
                {
                    btnSelFoto.IsEnabled = false;
                    contextoImg.ImagensDados.Clear();

                    // Webcam bytes are used as returned, without the resizing call used for files.
                    byte[] img = win.current;
                    arq = img;

                    contextoImg.ImagensDados.Add(new ImagensDado() { tipo = (int)TipoImagemEnum.Socio, arquivo = img, codigoGuid = current.img, codigo = current.codSocio });

                    MemoryStream memo = new MemoryStream(img);
                    BitmapImage bpm = new BitmapImage();
                    bpm.SetSource(memo);
                    imageLogo.Source = bpm;

                    busy.IsBusy = true;
                    contextoImg.SubmitChanges(SaveImg, null);
                }

            }
        }

        /// <summary>
        /// Writes arq to a file chosen by the user, byte for byte.
        /// </summary>
        private void btnSaveAs_Click(object sender, RoutedEventArgs e)
        {
            if (arq == null)
                return;

            var _pdf = arq;

            SaveFileDialog diag = new SaveFileDialog();

            try
            {
                var arquivo = ".jpg";

                diag.Filter = arquivo + "|*." + arquivo;

            }
            catch (Exception ex)
            {
            }



            if (diag.ShowDialog() == true)
            {
                Stream str = null;
                try
                {
                    str = diag.OpenFile();
                    // Exceptions while opening or writing are swallowed; the finally block closes
                    // the stream if it was opened.
                    str.Write(_pdf, 0, _pdf.Length);
                }
                catch (Exception Ex)
                {

                }
                finally
                {
                    if (str != null)
                        str.Close();
                }



            }

        }

        private void btnCortar_Click(object sender, RoutedEventArgs e)
        {

            if (arq == null)
                return;


            CortarFotoWindow wind = new CortarFotoWindow();
            // Handled on Closing, so DialogResult and imagem are read while the window is closing;
            // the CancelEventArgs handler accepts this EventArgs method.
            wind.Closing += new EventHandler<CancelEventArgs>(TelaCorte_Closed);

            MemoryStream memo = new MemoryStream(arq);
            BitmapImage bpm = new BitmapImage();
            bpm.SetSource(memo);

            wind.imagem = arq;
            wind.Show();
        }
        void TelaCorte_Closed(object sender, EventArgs e)
        {
            var win = sender as CortarFotoWindow;
            if (win.DialogResult.HasValue && win.DialogResult.Value == true)
            {
                // arq is not updated here, so Save As and a later crop use the bytes held before
                // this crop.
                if (win.imagem != null)
                {
                    btnSelFoto.IsEnabled = false;

                    contextoImg.ImagensDados.Clear();

                    byte[] img = win.imagem;

                    contextoImg.ImagensDados.Add(new ImagensDado() { tipo = (int)TipoImagemEnum.Socio, arquivo = img, codigoGuid = current.img, codigo = current.codSocio });

                    MemoryStream memo = new MemoryStream(img);
                    BitmapImage bpm = new BitmapImage();
                    bpm.SetSource(memo);
                    imageLogo.Source = bpm;

                    busy.IsBusy = true;
                    contextoImg.SubmitChanges(SaveImg, null);

                }

            }

        }

        /// <summary>
        /// Looks up current.cep; LoadCEPCompleto writes the address into current.
        /// </summary>
        private void btnBuscaCep_Click(object sender, RoutedEventArgs e)
        {
            CepContext context = new CepContext();

            EntityQuery<Cep> efiltro = context.GetCepQuery(current.cep);
            context.Load(efiltro, LoadCEPCompleto, null);



        }


        #region LoadCEP

        void LoadCEPCompleto(LoadOperation<Cep> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            else
            {
                try
                {
                    // Resposta -1 or 0 throws, so the catch shows the message and stops the loop;
                    // 1 fills bairro, UF, município and endereco; 2 fills only UF and município,
                    // keeping bairro and endereco.
                    foreach (Cep cep in lo.Entities)
                    {
                        Cep item = cep;
                        if (item.Resposta == -1)
                        {
                            throw new Exception("Serviço de CEP indisponível. Tente mais tarde.");
                        }

                        if (item.Resposta == 0)
                        {
                            throw new Exception("CEP não localizado.");
                        }

                        if (item.Resposta == 1)
                        {
                            current.bairro = item.Bairro;
                            current.codigoUF = item.Estado;
                            current.codigoMunicipio = item.Cidade;
                            // A type that is blank after trimming counts as absent; e.g. "Rua "
                            // and " das Flores" give "Rua das Flores", otherwise only the trimmed
                            // logradouro is used.
                            if (item.Tipo_logradouro != null && item.Tipo_logradouro.Trim() != string.Empty)
                            {
                                current.endereco = item.Tipo_logradouro.Trim();
                                current.endereco += " " + item.Logradouro.Trim();
                            }
                            else
                            {
                                current.endereco = item.Logradouro.Trim();
                            }
                        }
                        else if (item.Resposta == 2)
                        {
                            current.codigoUF = item.Estado;
                            current.codigoMunicipio = item.Cidade;
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion

    }
}
