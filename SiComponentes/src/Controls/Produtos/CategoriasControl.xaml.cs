/*
 * Edits product categories shown in a data grid and bound to a domain data source. New rows get
 * default colours, and removals are staged in the DataView; Save and Undo then submit or reject
 * every pending change after the user confirms. Load and submit results go through
 * detalhesAvisoControl1.TrataErros, which decides whether success is reported. The image button
 * resizes a chosen picture, uploads it under a key built from the description and writes that key
 * into s3TextBox. Selecting a row downloads its stored picture asynchronously with WebClient, and
 * the completion handler blanks the image on any failure.
 */
using System;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DraleRio.Models;
using System.Collections.Generic;

namespace SiComponentes.Controls.Produtos
{
    public partial class CategoriasControl : UserControl
    {
        public CategoriasControl()
        {
            InitializeComponent();
        }
        private void categoriasDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Load results, including errors, are handed to TrataErros together with the data
            // source; nothing else runs after loading.
            if (detalhesAvisoControl1.TrataErros(e, categoriasDomainDataSource))
            {
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // A new category starts with black text on a white background and is visible on the
            // site; it stays a pending insert until the changes are submitted.
            categoriasDomainDataSource.DataView.Add(new Categorias() { corFonte = "Black", corFundo = "White", exibirSite = true });
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Categorias(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            List<Categorias> listaExcluir = new List<Categorias>();

            // Copies the selection first, because removing rows from the DataView changes
            // SelectedItems while it is being enumerated.
            foreach (Categorias item in this.categoriasDataGrid.SelectedItems)
            {
                listaExcluir.Add(item);
            }

            foreach (Categorias item in listaExcluir)
            {
                // Removing from the DataView only stages the deletion; nothing reaches the server
                // until hyperlinkButton2_Click calls SubmitChanges.
                categoriasDomainDataSource.DataView.Remove(item);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Submits all pending inserts, edits and removals in one batch; the result arrives
            // later in categoriasDomainDataSource_SubmittedChanges.
            categoriasDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Discards every pending change, so staged removals come back and unsaved new rows
            // disappear.
            categoriasDomainDataSource.RejectChanges();
        }


        private void categoriasDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, categoriasDomainDataSource))
            {
                // Shown only when TrataErros returns true for the submit result.
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private async void button_Click(object sender, RoutedEventArgs e)
        {
            // The upload key is built from the description, so an empty text stops here before the
            // file dialog opens.
            if (descricaoTextBox.Text == "")
            {
                MessageBox.Show("Informe uma descrição primeiro");
                return;
            }

            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            try
            {
                openFileDialog1.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            bool? dialogResult = openFileDialog1.ShowDialog();

            // A false or null result means the dialog was cancelled, so nothing is uploaded and
            // s3TextBox keeps its value.
            if (dialogResult == true)
            {
                string pastaRepo;
                string code;
                pastaRepo = "Categ";
                Random r = new Random();
                // Builds the file key from the description: lowercased, spaces turned into
                // underscores, plus a random number from 1000 to 9998. For example, "Bebidas
                // Frias" can become "Categ/bebidas_frias4821.png".
                code = descricaoTextBox.Text.ToLower().Replace(' ', '_') + r.Next(1000, 9999);
                try
                {
                    // The busy indicator covers the awaited resize and the upload, and the finally
                    // block clears it even when either step throws.
                    busyConvert.IsBusy = true;

                    // The picture is resized to 512 x 512 with 75 as the last argument, before
                    // upload.
                    byte[] imgDimecionada2 = await FentaNia.Helpers.DimencionaImgApiUtil.ResizeImg(openFileDialog1.File.Name, FentaNia.Helpers.Util.ObtemImagemArray(openFileDialog1.File), 512, 512, 75);
                    // The key is relative and carries no bucket or company prefix;
                    // GetRemoteImageNormal adds those when the image is read back.
                    FentaNia.Helpers.DimencionaImgApiUtil.UploadS3(imgDimecionada2, string.Format("{0}/{1}.png", pastaRepo, code));
                    // Reached only when the resize and UploadS3 do not throw, so a failed upload
                    // leaves the previous key in the text box.
                    s3TextBox.Text = string.Format("{0}/{1}.png", pastaRepo, code);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Dificuldade ao salvar imagem\n\nERRO: " + ex.Message);
                }
                finally
                {
                    busyConvert.IsBusy = false;
                }
            }
        }

        private void categoriasDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (categoriasDataGrid.SelectedItem == null)
                return;


            // Clears the old picture first, so a category with no pathS3 shows nothing instead of
            // the previous category's image.
            image.Source = null;

            Categorias item = categoriasDataGrid.SelectedItem as Categorias;
            if (!string.IsNullOrEmpty(item.pathS3))
            {
                // The download is asynchronous; image is filled later by ReadCompletedNormal.
                GetRemoteImageNormal(item.pathS3, true);
            }
        }


        #region Obtem Imagem

        public void GetRemoteImageNormal(string path,bool s3 = true)
        {
            if (string.IsNullOrEmpty(path))
                return;
            string urlPrefix = "";
            DraleRio.Models.ParametrosGerais parametrosGeraisPadrao = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (parametrosGeraisPadrao != null && parametrosGeraisPadrao.usarBucketS3 && !string.IsNullOrEmpty(parametrosGeraisPadrao.bucketS3))
            {
                urlPrefix = "https://s3.amazonaws.com/" + parametrosGeraisPadrao.bucketS3 + "/";
                urlPrefix = urlPrefix + FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent().Pessoa.PessoaJuridica.cnpj.ToString() + "/";
            }

            WebClient client = new WebClient();

            Uri uri;
            if (!Uri.TryCreate(urlPrefix + path, UriKind.Absolute, out uri))
                return;

            // The handler is attached before the read starts, so the completion event is always
            // handled by ReadCompletedNormal.
            client.OpenReadCompleted += ReadCompletedNormal;
            client.OpenReadAsync(uri);
        }

        void ReadCompletedNormal(object sender, OpenReadCompletedEventArgs e)
        {
            try
            {
                WebClient client = (WebClient)sender;
                // Detaches the handler so the finished WebClient keeps no reference to this
                // control.
                client.OpenReadCompleted -= ReadCompletedNormal;
                // e.Result throws when the download failed or was cancelled; the catch then leaves
                // the image empty.
                Stream receiveStream = e.Result;

                BitmapImage bim = new BitmapImage();
                // SetSource decodes the downloaded stream. A stream that is not a valid image
                // throws here, and the catch clears the picture.
                bim.SetSource(receiveStream);
                image.Source = bim;
            }
            catch (Exception)
            {
                image.Source = null;
            }
        }

        #endregion
    }
}
