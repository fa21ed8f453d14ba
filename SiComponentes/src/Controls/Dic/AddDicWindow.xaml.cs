/*
 * Dialog that adds an entry to one of eight lookup lists chosen by tipo, and can upload an image
 * for it. Setting tipo labels the input field. OK sends the upper-cased text through
 * GetAddDicQuery and, on success, exposes the returned Id and Descricao in idObj and descricaoObj
 * before closing with true. The image button works apart from OK: it resizes a chosen PNG or JPEG
 * and uploads it under a folder derived from tipo and a name derived from the current text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.MyModels;
using DraleRio.Models;
using FentaNia.Helpers;
using SiUtilVisual;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using FenmeLix;

namespace SiComponentes.Controls.Dic
{
    public partial class AddDicWindow : ChildWindow
    {
        private int _tipo;
        /// <summary>
        /// Values 1 to 8 each set a label; any other value leaves the previous label text in place.
        /// </summary>
        public int tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                _tipo = value;
                if (tipo==1)
                {
                    lblInfo.Text = "DEPARTAMENTO";
                }
                else if (tipo==2)
                {
                    lblInfo.Text = "CATEGORIA";
                }
                else if (tipo == 3)
                {
                    lblInfo.Text = "TAMANHO";
                }
                else if (tipo == 4)
                {
                    lblInfo.Text = "COR";
                }
                else if (tipo == 5)
                {
                    lblInfo.Text = "FABRICANTE";
                }
                else if (tipo == 6)
                {
                    lblInfo.Text = "MARCA";
                }
                else if (tipo == 7)
                {
                    lblInfo.Text = "MODELO";
                }
                else if (tipo == 8)
                {
                    lblInfo.Text = "MENU";
                }
            }
        }

        /// <summary>
        /// Results for the caller, read after DialogResult is true. They keep 0 and "" when the
        /// load returns no rows.
        /// </summary>
        public int idObj=0;
        public string descricaoObj="";

        public AddDicWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtInfo.Text))
            {
                MessageBox.Show("Informe um valor");
            }
            else
            {
                DadosContext ctx = new DadosContext();
                // The text is upper-cased before sending, so "azul" and "AZUL" reach the service
                // as the same value.
                EntityQuery<ListaDado> qr = ctx.GetAddDicQuery(tipo, txtInfo.Text.ToUpper());
                ctx.Load<ListaDado>(qr, LoadOk, null);
                // Stays disabled until LoadOk runs, so a second click cannot send another request
                // while one is pending.
                OKButton.IsEnabled = false;
            }
        }

        private void LoadOk(LoadOperation<ListaDado> lo)
        {
            // Re-enabled on both outcomes so the user can retry after an error.
            OKButton.IsEnabled = true;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                string erros = Util.CarregaErrosValidacao(lo);
                MessageBox.Show("Dificuldade ao adicionar informação\n\nERRO: "+erros);
            }
            else 
            {
                // With several rows the last one wins; with none, the window still closes with
                // true.
                foreach (ListaDado item in lo.Entities)
                {
                    idObj = item.Id;
                    descricaoObj = item.Descricao;
                }
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private async void button_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            // A failure while setting the filter is only reported; the file dialog still opens.
            try
            {
                op.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";   
            }
            catch (Exception ex)
            {               
                System.Windows.MessageBox.Show(ex.Message);
            }
            bool? ret = op.ShowDialog();
            // Cancelling the file dialog does nothing further.
            if (ret == true)
            {
                // The folder falls back to "origem" when tipo is outside 1 to 8.
                string pasta = "origem";
                if (tipo == 1){ pasta = "Dept"; }
                else if (tipo == 2) { pasta = "Categ"; }
                else if (tipo == 3) { pasta = "Tam"; }
                else if (tipo == 4) { pasta = "Cor"; }
                else if (tipo == 5) { pasta = "Fab"; }
                else if (tipo == 6) { pasta = "Marca"; }
                else if (tipo == 7) { pasta = "Model"; }
                else if (tipo == 8) { pasta = "Menu"; }
                // For example, "Azul Claro" with tipo 4 becomes the key "Cor/azul_claro.png". The
                // key always ends in .png, whatever type the chosen file was.
                string nome = txtInfo.Text.ToLower().Replace(' ', '_');
                try
                {
                    // Shown during resizing and uploading, and cleared in finally on success or
                    // failure.
                    busyConvert.IsBusy = true;
                    // The chosen file is read into bytes and resized first; only the resized bytes
                    // are uploaded.
                    byte[] itembytesConvertido = await DimencionaImgApiUtil.ResizeImg(op.File.Name, Util.ObtemImagemArray(op.File), 512, 512, 75);
                    // The upload is awaited, so its failures are caught here and the busy
                    // indicator stays on until it finishes.
                    await DimencionaImgApiUtil.UploadS3(itembytesConvertido, pasta + "/" + nome + ".png");
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Dificuldade ao salvar imagem\n\nERRO: " + ex.Message);
                }
                finally
                {
                    busyConvert.IsBusy = false;
                }
            }
        }
    }
}
