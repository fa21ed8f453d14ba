/*
 * Edits the Marcas records loaded through MarcasDomainDataSource and listed in MarcasDataGrid.
 * Rows are added or removed only in the source's DataView; those pending changes are sent with
 * SubmitChanges or dropped with RejectChanges, each behind an OK/Cancel prompt. A brand image is
 * picked from disk, resized and uploaded through FentaNia helpers under the Marca folder, and its
 * key is written into s3TextBox. When a row with a pathS3 is selected, its picture is downloaded
 * asynchronously with WebClient and shown in the image control.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DraleRio.Models;

namespace SiComponentes.Controls.Produtos
{
    public partial class MarcasControl : UserControl
    {
        public MarcasControl()
        {
            InitializeComponent();
        }

        private void MarcasDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
             // Load results go to detalhesAvisoControl1.TrataErros together with the data source;
             // its return value leads to no further action here.
             if (detalhesAvisoControl1.TrataErros(e, MarcasDomainDataSource))
             {
                 
             }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // New brands start with black text on a white background and exibirSite set to true,
            // and stay pending until SubmitChanges.
            this.MarcasDomainDataSource.DataView.Add(new DraleRio.Models.Marcas { corFonte = "Black", corFundo = "White", exibirSite = true });
        }

        private void MarcasDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true for the submit result.
            if (detalhesAvisoControl1.TrataErros(e, MarcasDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (
            MessageBox.Show("Tem certeza que deseja remover o(s) Departamento(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Selected items are copied first so that removing them from the DataView does not
            // change SelectedItems while it is being enumerated.
            List<DraleRio.Models.Marcas> listaRemovidos = new List<DraleRio.Models.Marcas>();

            foreach (DraleRio.Models.Marcas Marcas in this.MarcasDataGrid.SelectedItems)
            {
                listaRemovidos.Add(Marcas);

            }

            foreach (DraleRio.Models.Marcas Marcas in listaRemovidos)
            {
                this.MarcasDomainDataSource.DataView.Remove(Marcas);

            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (
            MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Sends every pending add, edit and removal in the DataView; the outcome is reported
            // through the SubmittedChanges event.
            this.MarcasDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (
            MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            this.MarcasDomainDataSource.RejectChanges();
        }


        private async void button_Click(object sender, RoutedEventArgs e)
        {
            // A description is required because the uploaded file name is built from it.
            if (this.descricaoTextBox.Text == "")
            {
                MessageBox.Show("Informe uma descrição primeiro");
                return;
            }


            var dialogo = new OpenFileDialog();
            try
            {
                dialogo.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

            if (dialogo.ShowDialog() == true)
            {

                string pasta = "Marca";

                Random r = new Random();

                // Lower-cases the description, turns spaces into underscores and appends a number
                // from 1000 to 9998; "Marca Azul" with 4821 gives marca_azul4821, stored as
                // Marca/marca_azul4821.png.
                string nomeArquivo = this.descricaoTextBox.Text.ToLower().Replace(' ', '_') + r.Next(1000, 9999);

                try
                {
                    // busyConvert stays on while the image is resized and uploaded, and the
                    // finally block turns it off even when a step throws.
                    busyConvert.IsBusy = true;

                    //resize e converte arquivos
                    byte[] arquivo = await FentaNia.Helpers.DimencionaImgApiUtil.ResizeImg(dialogo.File.Name,
                        FentaNia.Helpers.Util.ObtemImagemArray(dialogo.File), 512, 512, 75);

                    FentaNia.Helpers.DimencionaImgApiUtil.UploadS3(arquivo, string.Format("{0}/{1}.png", pasta, nomeArquivo));

                    this.s3TextBox.Text = string.Format("{0}/{1}.png", pasta, nomeArquivo);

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


        private void MarcasDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MarcasDataGrid.SelectedItem == null)
            {
                return;
            }

            // Clears the previous picture first, so a brand without pathS3 shows no image instead
            // of the last one loaded.
            image.Source = null;
            Marcas m = MarcasDataGrid.SelectedItem as Marcas;

            if (!string.IsNullOrEmpty(m.pathS3))
            {
                GetRemoteImageNormal(m.pathS3, true);
            }
            
        }

        public void GetRemoteImageNormal(string path, bool s3 = true)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }


            string urlBucket = "";

            ParametrosGerais parametrosGerais = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            // With a bucket configured, the bucket name and the company cnpj are prefixed to path,
            // so Marca/x.png under bucket b and cnpj 123 is read from .../b/123/Marca/x.png;
            // otherwise path must itself be an absolute URI.
            if (parametrosGerais != null && parametrosGerais.usarBucketS3 && !string.IsNullOrEmpty(parametrosGerais.bucketS3))
            {
                urlBucket = "https://s3.amazonaws.com/" + parametrosGerais.bucketS3 + "/";

                urlBucket = urlBucket + FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent().Pessoa.PessoaJuridica.cnpj.ToString() + "/";

            }

            WebClient wc = new WebClient();

            Uri uri;
            // A path that cannot form an absolute URI is skipped silently, leaving the image
            // empty.
            if (!Uri.TryCreate(urlBucket + path, UriKind.Absolute, out uri))
            {
                return;
            }

            wc.OpenReadCompleted += ReadCompletedNormal;

            wc.OpenReadAsync(uri);

        }



        void ReadCompletedNormal(object sender, OpenReadCompletedEventArgs e)
        {
            try
            {
                WebClient wc = (WebClient)sender;
                // Detaches the handler so this WebClient raises no further callbacks into the
                // control after its one read.
                wc.OpenReadCompleted -= ReadCompletedNormal;
                //Stream de retorno da imagem
                Stream result = e.Result;
                //Cria objeto de imagem
                BitmapImage im = new BitmapImage();
                //Define a fonte da imagem como o stream de retorno
                im.SetSource(result);
                //Define a fone da imagem no form
                image.Source = im;

            }

            catch (Exception)
            {


                // Reading e.Result throws when the download failed, and the image is then left
                // empty.
                image.Source = null;
            }

        }





    }
}
