/*
 * Maintains the manufacturer list through a domain data source and a data grid, and handles each
 * manufacturer's image. The add, remove, save and undo buttons change only the data source's
 * pending changes; only save sends them to the server, and each of the last three first asks for
 * confirmation. The image button resizes a chosen file, uploads it to S3 and writes the storage
 * path into s3TextBox. Selecting a grid row downloads that manufacturer's stored image through a
 * WebClient and shows it in the image control.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.IO;
using FentaNia.Helpers;
using System.Windows.Media.Imaging;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Produtos
{
    public partial class FabricantesControl : UserControl
    {
        public FabricantesControl()
        {
            InitializeComponent();
        }

        private void FabricantesDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, FabricantesDomainDataSource))
            {

            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // A new manufacturer starts with black text on white and with exibirSite on. It stays
            // a pending change until save is confirmed.
            FabricantesDomainDataSource.DataView.Add(new DraleRio.Models.Fabricantes
            {
                corFonte = "Black",
                corFundo = "White",
                exibirSite = true
            });
        }

        private void FabricantesDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, FabricantesDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            //VALIDACAO CONFIRMACAO
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Departamento(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // The selection is copied first because removing rows from the view changes
            // SelectedItems, and that collection would otherwise change while it is being
            // enumerated.
            List<DraleRio.Models.Fabricantes> listaRemover = new List<DraleRio.Models.Fabricantes>();
            foreach (DraleRio.Models.Fabricantes item in FabricantesDataGrid.SelectedItems)
            {
                listaRemover.Add(item);
            }

            foreach (DraleRio.Models.Fabricantes item in listaRemover)
            {
                FabricantesDomainDataSource.DataView.Remove(item);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            //VALIDACAO COMFIRMACAO
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;


            FabricantesDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {          
            //VALIDACAO COMFIRMACAO
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Discards every pending add, edit and remove since the last successful submit.
            FabricantesDomainDataSource.RejectChanges();
        }

        private async void button_Click(object sender, RoutedEventArgs e)
        {
            // The description is required because the file name is built from it.
            if (descricaoTextBox.Text == "")
            {
                MessageBox.Show("Informe uma descrição primeiro");
                return;
            }

            OpenFileDialog dialog = new OpenFileDialog();
            try
            {
                dialog.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // ShowDialog returns a nullable bool, so a cancelled or closed dialog falls through
            // the true check and nothing happens.
            var result = dialog.ShowDialog();

            if (result == true)
            {
                try
                {
                    string pasta = "Fab";
                    Random rd = new Random();
                    // The name is the lowercased description with spaces turned into underscores,
                    // plus a random number from 1000 to 9998, since Next excludes its upper bound.
                    // For example, "Peça Alfa" can become "peça_alfa4821", stored as
                    // "Fab/peça_alfa4821.png".
                    string nomeArquivo = descricaoTextBox.Text.ToLower().Replace(' ','_') + rd.Next(1000, 9999).ToString();

                    try
                    {
                        busyConvert.IsBusy = true;
                        // The file's bytes are resized with the arguments 512, 512 and 75, and the
                        // returned array is what gets uploaded.
                        var array = await DimencionaImgApiUtil.ResizeImg(dialog.File.Name,
                            Util.ObtemImagemArray(dialog.File), 512, 512, 75);

                        byte[] imageDataNormal;

                        imageDataNormal = array;

                        DimencionaImgApiUtil.UploadS3(imageDataNormal, string.Format("{0}/{1}.png",pasta,nomeArquivo));

                        // The stored path is relative: no bucket and no cnpj. GetRemoteImageNormal
                        // adds those when it builds the download address.
                        s3TextBox.Text = string.Format("{0}/{1}.png",pasta,nomeArquivo);

                        imageDataNormal = null;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Dificuldade ao salvar imagem\n\nERRO: " + ex.Message);
                    }
                    finally
                    {
                        // The busy indicator is cleared whether the resize and upload succeed or
                        // fail.
                        busyConvert.IsBusy = false;
                    }

                    pasta = null;
                    rd = null;
                    nomeArquivo = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        private void FabricantesDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (FabricantesDataGrid.SelectedItem == null)
            { return; }

            // The previous image is cleared first, so a row without a path or a failed download
            // shows nothing instead of the last image.
            image.Source = null;

            DraleRio.Models.Fabricantes item = FabricantesDataGrid.SelectedItem as DraleRio.Models.Fabricantes;

            if (!string.IsNullOrEmpty(item.pathS3))
            {
                GetRemoteImageNormal(item.pathS3);
            }
        }

        #region Imagem Normal
        /// <summary>
        /// Builds the address from a prefix and the relative path, then downloads it asynchronously
        /// and shows it from ReadCompletedNormal.
        /// </summary>
        public void GetRemoteImageNormal(string path, bool s3 = true)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            // With S3 turned off or no bucket set, the prefix stays empty, so the path alone must
            // be an absolute address.
            string caminhoString = "";

            DraleRio.Models.ParametrosGerais parametro = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (parametro != null && parametro.usarBucketS3 && !string.IsNullOrEmpty(parametro.bucketS3))
            {
                // The prefix is the S3 host, then the bucket, then the current company's cnpj,
                // each followed by a slash. The stored "Fab/name.png" is then appended to it.
                caminhoString = "https://s3.amazonaws.com/" + parametro.bucketS3 + "/";
                caminhoString += FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent().Pessoa.PessoaJuridica.cnpj.ToString() + "/";
            }


            Uri aUri;
            // An address that does not parse as absolute is skipped silently and no request is
            // made.
            if (!Uri.TryCreate(caminhoString + path, UriKind.Absolute, out aUri))
            {
                return;
            }

            WebClient webClient = new WebClient();
            // Each call uses its own WebClient, so the handler gets the matching client back as
            // sender.
            webClient.OpenReadCompleted += new OpenReadCompletedEventHandler(ReadCompletedNormal);
            webClient.OpenReadAsync(aUri);

        }

        private void ReadCompletedNormal(object sender, OpenReadCompletedEventArgs e)
        {
            try
            {
                WebClient webClient = (WebClient)sender;
                // Detaching the handler releases this control from the client once its single
                // request has finished.
                webClient.OpenReadCompleted -= new OpenReadCompletedEventHandler(ReadCompletedNormal);
                // Reading Result rethrows a download error or cancellation, so the catch below
                // covers failed requests as well as bad image data.
                Stream stream = e.Result; ;

                BitmapImage TempImage = new BitmapImage();
                TempImage.SetSource(stream);
                image.Source = TempImage;
            }
            catch (Exception)
            {
                image.Source = null;
            }
        }
        #endregion
    }
}
