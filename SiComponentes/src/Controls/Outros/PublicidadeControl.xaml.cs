/*
 * Edits advertisement records in a paged grid. Changes are collected locally and sent to the
 * server only on request. Add, remove and per-record image edits all go through
 * publicidadeDomainDataSource.DataView as pending changes. SubmitChanges saves them, and
 * RejectChanges undoes them after a confirmation prompt. The image of the current record is kept
 * as a byte array on the entity. That same array is decoded into a BitmapImage for the preview,
 * both when a file is picked and when the grid selection changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DraleRio.Models;
using FentaNia.Dicionarios;


namespace SiComponentes.Controls.Outros
{
    public partial class PublicidadeControl : UserControl
    {
        public PublicidadeControl()
        {
            InitializeComponent();
            // In the designer, setup stops here, so DicionariosCurrent is not called at design
            // time.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                return;

            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // With LoadSize equal to PageSize, each server load brings exactly one pager page. For
            // example, a page size of 20 loads 20 records per request.
            publicidadeDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void publicidadeDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, publicidadeDomainDataSource))
            { }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // The new entity stays pending in the view until hyperlinkButton2 submits it.
            publicidadeDomainDataSource.DataView.Add(new Publicidade());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Publicidade(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Selected items are copied first. Removing from the view while looping over
            // SelectedItems would change that collection during the loop.
            List<Publicidade> aRemover = new List<Publicidade>();
            foreach (Publicidade x in publicidadeDataGrid.SelectedItems)
            {
                aRemover.Add(x);
            }

            foreach (Publicidade x in aRemover)
            {
                // Removal is local only. The deletes reach the server on SubmitChanges, and
                // RejectChanges restores them.
                publicidadeDomainDataSource.DataView.Remove(x);
            }

        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            publicidadeDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            publicidadeDomainDataSource.RejectChanges();
        }

        private void publicidadeDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true for the submit result.
            if (detalhesAvisoControl1.TrataErros(e, publicidadeDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Publicidade x = publicidadeDomainDataSource.DataView.CurrentItem as Publicidade;
            // Without a current record, there is nothing to attach an image to, so the click does
            // nothing.
            if (x == null)
                return;
            OpenFileDialog fd = new OpenFileDialog();
            // Setting Filter throws on a malformed pattern string. The catch shows that message
            // and still opens the dialog.
            try
            {
                fd.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            // ShowDialog returns a bool?, so both Cancel (false) and null exit here.
            if (fd.ShowDialog() != true) return;
            System.IO.Stream stream = null;
            try
            {
                stream = fd.File.OpenRead();
                // The buffer is sized to the full file length. A length above Int32.MaxValue
                // throws here or in Convert.ToInt32, and the catch below reports it.
                byte[] file_to_save = new byte[fd.File.Length];
                stream.Read(file_to_save, 0, Convert.ToInt32(fd.File.Length));
                // The bytes are assigned to the entity before decoding. A file that cannot be
                // decoded as an image is still stored on the record, but the preview is not
                // updated.
                x.imagem = file_to_save;
                MemoryStream memoryStream = new MemoryStream(x.imagem);
                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.SetSource(memoryStream);
                imagemImage.Source = bitmapImage;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + exc.Message);
            }
            finally
            {
                // The file stream is closed whether reading or decoding succeeded or failed.
                if (stream != null)
                    stream.Close();
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            Publicidade x = publicidadeDomainDataSource.DataView.CurrentItem as Publicidade;
            if (x == null)
                return;
            // Clearing imagem is a pending change, like any other edit, until it is saved or
            // rejected.
            x.imagem = null;
            imagemImage.Source = null;
        }

        private void publicidadeDataGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The preview follows the view's current item. A record with no image, or no current
            // record at all, blanks the preview instead of showing the previous picture.
            if (publicidadeDomainDataSource.DataView.CurrentItem != null && (publicidadeDomainDataSource.DataView.CurrentItem as Publicidade).imagem != null)
            {
                Publicidade x = publicidadeDomainDataSource.DataView.CurrentItem as Publicidade;
                MemoryStream memoryStream = new MemoryStream(x.imagem);
                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.SetSource(memoryStream);
                imagemImage.Source = bitmapImage;
            }
            else
            {
                imagemImage.Source = null;
            }
        }
    }
}
