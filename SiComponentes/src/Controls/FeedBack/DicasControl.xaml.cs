/*
 * Provides an editing screen for home-page tips: a paged grid bound to a domain data source,
 * buttons to add, remove, save and undo, and handling of an image attached to the current tip.
 * Adds, removals and edits collect in the data source's DataView and reach the server only through
 * SubmitChanges, while RejectChanges discards them. Load and submit results both go through
 * detalhesAvisoControl1.TrataErros, and a success message appears only when it returns true after
 * a submit. The tip's image is kept as a byte array on the item and decoded into a BitmapImage
 * both when a file is picked and when the grid selection changes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using FentaNia;
using FentaNia.Dicionarios;
using ZenviRix.Services;
using SiUtilVisual;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using System.IO;





namespace SiComponentes.Controls.FeedBack
{
    public partial class DicasControl : UserControl
    {
        public DicasControl()
        {
            this.InitializeComponent();
            // The status label stays hidden until an image is set or cleared.
            this.labelPronto.Visibility = Visibility.Collapsed;

            //Nunca será chamado em tempo de design, mas está aqui para não ter problemas
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                return;


            // This runs after the design-mode return, so the designer never reads the
            // dictionaries; LoadSize equals the pager's page size so each load fetches one page,
            // e.g. a page size of 20 loads 20 tips at a time.
            this.dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            this.dicasHomeDomainDataSource.LoadSize = this.dataPager1.PageSize;
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // A new tip starts as black text on white with title size 14 and message size 11; if
            // the view does not allow adding, the click does nothing.
            DraleRio.Models.DicasHome d = new DraleRio.Models.DicasHome();
            d.corFonte = "Black";
            d.corFundo = "White";
            d.tituloFonte = 14;
            d.mensagemFonte = 11;
            if (this.dicasHomeDomainDataSource.DataView.CanAdd)
                this.dicasHomeDomainDataSource.DataView.Add(d);
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            // Choosing Cancel leaves the selection untouched.
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Dica(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // The selection is copied first because removing items from the DataView changes the
            // grid's SelectedItems, which would disturb a loop running over it directly.
            List<DraleRio.Models.DicasHome> lDados = new List<DraleRio.Models.DicasHome>();

            foreach (DraleRio.Models.DicasHome d in dicasHomeDataGrid.SelectedItems)
            {
                lDados.Add(d);
            }

            foreach (DraleRio.Models.DicasHome d in lDados)
            {
                this.dicasHomeDomainDataSource.DataView.Remove(d);
            }            
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // All pending adds, edits and removals go to the server together; the outcome arrives
            // in dicasHomeDomainDataSource_SubmittedChanges.
            this.dicasHomeDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            this.dicasHomeDomainDataSource.RejectChanges();
        }
        #region depuracao
        private void dicasHomeDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The body is empty: calling TrataErros is what reports a failed load.
            if (this.detalhesAvisoControl1.TrataErros(e, this.dicasHomeDomainDataSource))
            {
            }

        }

        private void dicasHomeDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // Success is announced only when TrataErros returns true for the submit result.
            if (this.detalhesAvisoControl1.TrataErros(e, this.dicasHomeDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }

        }

        #endregion

        private void colorPicker1_ColorChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the two text boxes are recoloured as a preview; the item's corFonte is not
            // written here.
            this.tituloTextBox.Foreground    = new SolidColorBrush(this.colorPicker1.Color);
            this.mensagemTextBox.Foreground  = new SolidColorBrush(this.colorPicker1.Color);
        }

        [System.Security.SecuritySafeCritical]
        private void buttonDefinirImagem_Click(object sender, RoutedEventArgs e)
        {
            // With no current tip there is nowhere to store the image, so the dialog is never
            // opened.
            DraleRio.Models.DicasHome d = this.dicasHomeDomainDataSource.DataView.CurrentItem as DraleRio.Models.DicasHome;
            if (d == null)
                return;

            OpenFileDialog open = new OpenFileDialog();


            try 
            {                
                    // The first filter entry accepts png, jpg and jpeg, the second only png.
                    open.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // ShowDialog returns a nullable bool, so only an explicit true (a file chosen)
            // continues.
            if (open.ShowDialog() == true)
            {
                Stream myStream = null;
                try
                {
                    myStream = open.File.OpenRead();

                    // The buffer is sized to the whole file; Convert.ToInt32 throws for lengths
                    // beyond the int range, which the catch below turns into a message.
                    byte[] temp = new byte[open.File.Length];
                    myStream.Read(temp, 0, Convert.ToInt32(open.File.Length));

                    this.labelPronto.Visibility = Visibility.Visible;
                    this.labelPronto.Content = "Imagem definida";
                    this.labelPronto.Foreground = new SolidColorBrush(Colors.Blue);

                    // Storing the bytes on the entity is what gets them saved on the next submit;
                    // the preview is decoded from those same bytes.
                    d.imagem = temp;
                    MemoryStream strem = new MemoryStream(d.imagem);
                    BitmapImage image = new BitmapImage();
                    image.SetSource(strem);
                    imagemImage.Source = image;

                    //Para exibir a imagem eu tenho que converter de byte[] para uma stream
                    //depois tenho que setar a stream para o bitmapimage
                    //e por fim atribui isso ao image.Source

                }
                catch (Exception ex)
                {
                    // On failure the status label is hidden again and the exception text is shown.
                    this.labelPronto.Visibility = Visibility.Collapsed;
                    MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + ex.Message);
                }
                finally
                {
                    // The stream is null when OpenRead itself failed; otherwise it is closed
                    // whether the read succeeded or not.
                    if (myStream != null)
                    {
                        myStream.Close();
                    }
                }
            }

        }

        private void buttonLimparImagem_Click(object sender, RoutedEventArgs e)
        {                        
            DraleRio.Models.DicasHome d = this.dicasHomeDomainDataSource.DataView.CurrentItem as DraleRio.Models.DicasHome;
            if (d == null)
                return;

            // Clearing only changes the local item; the removal reaches the server on the next
            // save.
            d.imagem = null;

            this.labelPronto.Visibility = Visibility.Visible;
            this.labelPronto.Content = "Imagem removida";
            this.labelPronto.Foreground = new SolidColorBrush(Colors.Red);

            imagemImage.Source = null;
        }

        private void dicasHomeDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The preview is rebuilt from the current item's bytes on each selection change, and
            // cleared when there is no current item or it has no image.
            if (this.dicasHomeDomainDataSource.DataView.CurrentItem != null && (this.dicasHomeDomainDataSource.DataView.CurrentItem as DraleRio.Models.DicasHome).imagem != null)
            {
                DraleRio.Models.DicasHome d = this.dicasHomeDomainDataSource.DataView.CurrentItem as DraleRio.Models.DicasHome;
                MemoryStream strem = new MemoryStream(d.imagem);
                BitmapImage image = new BitmapImage();
                image.SetSource(strem);
                imagemImage.Source = image;
            }
            else
            {
                imagemImage.Source = null;
            }            
        }

    }
}
