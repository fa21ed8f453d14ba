/*
 * Edit form for an Afins record, held in current. When current is set to a record with a positive
 * id, the stored photo is fetched; responsible-member lookup, next-code lookup and postal-code
 * lookup each load asynchronously and write back into current or the form. Photos from a file, the
 * webcam or the crop window all follow the same path: clear contextoImg's pending images, add one
 * ImagensDado of type 2, show it, keep the bytes in arq, and submit. Most handlers dereference
 * current, so it must be set before the user acts.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using TallaTro.ClubModels;
using SiComponentes.Controls.Club.Dicionarios;
using System.Windows.Media.Imaging;
using TallaTro.MyClubModels;
using FentaNia.Helpers;
using DraleRio.MyModels;
using SiComponentes.Controls.Club.ChildWindows;


namespace SiComponentes.Controls.Club.Af
{
    public partial class FichaCadAfinsControl : UserControl
    {
        /// <summary>
        /// Backing field; assign through the current property so the image load is triggered.
        /// </summary>
        private Afins _current;
        /// <summary>
        /// One context for every image load and submit, so clearing ImagensDados before each step
        /// leaves at most one image entity loaded or pending.
        /// </summary>
        private ClubContext contextoImg = new ClubContext();
        /// <summary>
        /// Bytes of the photo last loaded or chosen; while null, save-as and crop return at once.
        /// </summary>
        byte[] arq;

        public FichaCadAfinsControl()
        {
            InitializeComponent();
            // The combos are filled once here; later changes to current do not refill them.
            comboEstado.ItemsSource = DicionariosUtil.GetUF();
            comboEstadoNatura.ItemsSource = DicionariosUtil.GetUF();
            comboSexo.ItemsSource = DicionariosUtil.GetSexo();
            comboSituacao.ItemsSource = DicionariosUtil.GetSituacoes();
        }

        public Afins current
        {
            get
            {
                return _current;
            }
            set
            {
                _current = value;
                // A null record, or one with id zero or below, returns without clearing the shown
                // photo or arq.
                if (_current == null || _current.id <= 0)
                {
                }
                else
                {
                    // Cleared before the async load, so if the record has no stored photo the
                    // image area stays empty.
                    imageLogo.Source = null;
                    if (_current != null)
                    {
                        GetImagem();
                    }
                   
                }
            }
        }


        /// <summary>
        /// Disables the code field and the responsible search and hides the next-code link.
        /// </summary>
        public void Editando()
        {
            txtCod.IsEnabled = false;
            btnBuscaResponsavel.IsEnabled = false;
            hlProximo.Visibility = Visibility.Collapsed;
        }

        #region Combos

        /// <summary>
        /// Uses its own context per call; the result arrives later in LoadOk.
        /// </summary>
        public void GetResponsavel(string matricula)
        {
            ClubContext ctx = new ClubContext();
            EntityQuery<Associados> qry = ctx.GetAssociadosByMatriculaQuery(matricula);
            ctx.Load(qry, LoadOk, null);
        }

        private void LoadOk(LoadOperation<Associados> lo)
        {
            // Marking the error handled keeps the failed load from being raised as an exception;
            // the user sees nothing and the name field keeps its old text.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            else
            {
                // Only the first match is used; no match leaves txtNomeResp unchanged.
                Associados oper = lo.Entities.FirstOrDefault();
                if (oper != null)
                {
                    txtNomeResp.Text = oper.nome;
                }
            }
        }

    
        #endregion 
        
        #region 
        /*———————————————————————————————————————————————————|
        | botão de busca utilizando a tela de pesquisa       |
        |———————————————————————————————————————————————————*/
        private void btnBuscaResponsavel_Click(object sender, RoutedEventArgs e)
        {
            // Non-modal window; the chosen member is read when it closes.
            PesqAssociadoWindow Tela = new PesqAssociadoWindow();
            Tela.Closed += new EventHandler(Tela_Closed);
            Tela.Show();
        }

        /*———————————————————————————————————————————————————|
        | carrega o número da matrícula                      |
        |———————————————————————————————————————————————————*/
        private void Tela_Closed(object sender, EventArgs e)
        {
            PesqAssociadoWindow Tela = (sender as PesqAssociadoWindow);

            // Only a confirmed dialog with a selected member writes its matricula into
            // current.responsavel; txtNomeResp is not refreshed here.
            if (Tela.DialogResult.HasValue && Tela.DialogResult.Value)
            {
                if (Tela.current != null)
                {
                    current.responsavel = Tela.current.matricula;
                }
            }
        }

        #endregion

        #region Imagens
        /// <summary>
        /// Asks the server for the next member code; LoadCodOk writes it into current.codSocio.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            ClubContext ctx = new ClubContext();
            EntityQuery<ListaDado> qry = ctx.GetProximoCodSocioAfinsQuery();
            ctx.Load(qry, LoadCodOk, null);
        }

        private void LoadCodOk(LoadOperation<ListaDado> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            else
            {
                ListaDado lista = lo.Entities.FirstOrDefault();
                if (lista != null)
                {
                    // For example, an IdInfo of 1520 becomes current.codSocio 1520, overwriting
                    // any typed value.
                    current.codSocio = lista.IdInfo;
                }
            }
        }

       
        public void GetImagem()
        {
            // Type 2 is the same value every submit below uses, so loads and saves address the
            // same image kind for this codSocio and img.
            var qry = contextoImg.GetImagemByCodigoQuery(current.codSocio, current.img, 2); // traz a imagem do item
            // Drops entities from earlier loads or unsaved adds so the results are not mixed with
            // them.
            contextoImg.ImagensDados.Clear();
            contextoImg.Load(qry, LoadImg, null);
        }

        private void LoadImg(LoadOperation<ImagensDado> e)
        {
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
            }
            else if (!e.IsCanceled)
            {
                // The first entity with bytes is shown and kept in arq; the rest are skipped.
                foreach (var obj in e.Entities)
                {
                    if (obj.arquivo != null)
                    {
                        arq = obj.arquivo;
                        MemoryStream img = new MemoryStream(obj.arquivo);
                        BitmapImage bitmapImage = new BitmapImage();
                        bitmapImage.SetSource(img);
                        imageLogo.Source = bitmapImage;
                        return;
                    }
                }
            }
        }

        private void btnSelFoto_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            try
            {
                // The first filter entry accepts png, jpg and jpeg; the second accepts png only.
                dialogo.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (dialogo.ShowDialog() == true)
            {
                btnSelFoto.IsEnabled = false;
                contextoImg.ImagensDados.Clear();
                // The chosen file is turned into bytes by Util.ObtemImagemArray with the arguments
                // 300 and 300.
                arq = Util.ObtemImagemArray(dialogo.File, 300, 300);

                // The new entity is keyed by the record's img and codSocio, so current must be set
                // first.
                contextoImg.ImagensDados.Add(new ImagensDado { tipo = 2, arquivo = arq, codigoGuid = current.img , codigo =current.codSocio});

                MemoryStream img = new MemoryStream(arq);
                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.SetSource(img);
                imageLogo.Source = bitmapImage;

                // The busy indicator and the disabled button stay until SaveImg runs, blocking a
                // second submit on the same context.
                busy.IsBusy = true;
                contextoImg.SubmitChanges(SaveImg, null);

            }
        }

        /// <summary>
        /// UI state is restored whether the submit worked or not; only a failure shows a message.
        /// </summary>
        private void SaveImg(SubmitOperation lo)
        {
            busy.IsBusy = false;
            btnSelFoto.IsEnabled = true;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO SALVAR IMAGEM" + "\n\n" +
                                "ERRO: " + lo.Error.Message);
            }
        }

        private void btnSelWebCam_Click(object sender, RoutedEventArgs e)
        {
            // Non-modal; the captured bytes are read in TelaWebCam_Closed.
            WebCamWindow Tela = new WebCamWindow();
            Tela.Closed += new EventHandler(TelaWebCam_Closed);
            Tela.Show();
        }

        private void TelaWebCam_Closed(object sender, EventArgs e)
        {
            WebCamWindow Tela = (sender as WebCamWindow);

            // Only a confirmed capture with bytes replaces arq and is submitted, following the
            // same steps as a file pick.
            if (Tela.DialogResult.HasValue && Tela.DialogResult.Value)
            {
                if (Tela.current != null)
                {
                    btnSelFoto.IsEnabled = false;
                    contextoImg.ImagensDados.Clear();
                    Byte[] imgTela = Tela.current;

                    arq = imgTela;
                    contextoImg.ImagensDados.Add(new ImagensDado { tipo = 2, arquivo = imgTela, codigoGuid = current.img, codigo = current.codSocio });

                    MemoryStream Img = new MemoryStream(imgTela);
                    BitmapImage BitImg = new BitmapImage();
                    BitImg.SetSource(Img);
                    imageLogo.Source = BitImg;

                    busy.IsBusy = true;
                    contextoImg.SubmitChanges(SaveImg, null);

                }
            }
        }


        private void btnSaveAs_Click(object sender, RoutedEventArgs e)
        {
            // Nothing to save before a photo is loaded or chosen.
            if (arq == null)
                return;

            Byte[] clArrayBytes = arq;

            SaveFileDialog dlgSave = new SaveFileDialog();
            try
            {
                string ext = ".jpg";
                // Set filter for file extension and default file extension 
                dlgSave.Filter = (ext + "|*." + ext);
            }
            catch (Exception )
            {
            }
            
            // Show save file dialog box 
            // Process save file dialog box results 
            if (dlgSave.ShowDialog() == true)
            {
                // The stream is closed in finally even when opening or writing throws; those
                // exceptions are caught and ignored.
                System.IO.Stream fs = null;
                try
                {
                    // Save document 
                    fs = dlgSave.OpenFile();
                    // Writes arq's bytes unchanged, in whatever format they are in.
                    fs.Write(clArrayBytes, 0, clArrayBytes.Length);
                }
                catch (Exception )
                {

                }
                finally
                {
                    if (fs != null)
                        fs.Close();
                }
            }
        }

        private void btnCortar_Click(object sender, RoutedEventArgs e)
        {
            if (arq == null)
                return;

            CortarFotoWindow Tela = new CortarFotoWindow();
            // Handled on Closing, so DialogResult and imagem are read before the window goes away.
            Tela.Closing += new EventHandler<CancelEventArgs>(TelaCorte_Closed);

            MemoryStream Img = new MemoryStream(arq);
            BitmapImage BitImg = new BitmapImage();
            BitImg.SetSource(Img);

            // The crop window gets the current bytes and returns the result in the same property.
            Tela.imagem = arq;
            Tela.Show();
        }

        private void TelaCorte_Closed(object sender, EventArgs e)
        {
            CortarFotoWindow Tela = (sender as CortarFotoWindow);

            // A confirmed crop replaces arq and is submitted like a new photo.
            if (Tela.DialogResult.HasValue && Tela.DialogResult.Value)
            {
                if (Tela.imagem != null)
                {
                    btnSelFoto.IsEnabled = false;
                    contextoImg.ImagensDados.Clear();
                    Byte[] resul = Tela.imagem;

                    arq = resul;
                    contextoImg.ImagensDados.Add(new ImagensDado { tipo = 2, arquivo = resul, codigoGuid = current.img, codigo = current.codSocio });


                    MemoryStream Img = new MemoryStream(resul);
                    BitmapImage BitImg = new BitmapImage();
                    BitImg.SetSource(Img);
                    imageLogo.Source = BitImg;

                    busy.IsBusy = true;
                    contextoImg.SubmitChanges(SaveImg, null);

                }
            }
        }
        #endregion

        #region CEP
        /// <summary>
        /// Looks up the postal code already typed into current.cep.
        /// </summary>
        private void btnBuscaCep_Click(object sender, RoutedEventArgs e)
        {
            CepContext ctx = new CepContext();
            EntityQuery<Cep> qry = ctx.GetCepQuery(current.cep);
            ctx.Load(qry, LoadCEPCompleto, null);
        }

        private void LoadCEPCompleto(LoadOperation<Cep> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            else
            {
                try
                {
                    foreach (Cep cep in lo.Entities)
                    {
                        Cep oper = cep;
                        // Resposta values: -1 service down, 0 not found, 1 full address, 2 only
                        // state and city; any other value is skipped.
                        if (oper.Resposta == -1)
                        {
                            // Exceptions thrown here stop the loop and reach the catch below,
                            // which shows the message.
                            throw new Exception("Serviço de CEP indisponível. Tente mais tarde.");
                        }
                        else if (oper.Resposta == 0)
                        {
                            throw new Exception("CEP não localizado.");
                        }
                        else if (oper.Resposta == 1)
                        {
                            current.bairro = oper.Bairro;
                            current.codigoUF = oper.Estado;
                            current.codigoMunicipio = oper.Cidade;
                            // With type "Rua" and street "das Flores", endereco becomes "Rua das
                            // Flores"; with no type, only the street is used.
                            if (oper.Tipo_logradouro != null && oper.Tipo_logradouro.Trim() != string.Empty)
                            {
                                current.endereco = oper.Tipo_logradouro.Trim();
                                current.endereco = current.endereco + " " + oper.Logradouro.Trim();
                            }
                            else
                                current.endereco = oper.Logradouro.Trim();

                        }
                        else if (oper.Resposta == 2)
                        {
                            // Bairro and endereco keep their current values in this case.
                            current.codigoUF = oper.Estado;
                            current.codigoMunicipio = oper.Cidade;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

            }
        }

        #endregion

    }
}
