using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Club.ChildWindows
{
    /// <summary>
    /// Recorta a foto recebida em imagem. Com OK, imagem passa a ter o recorte (300 por 300, como
    /// a foto da webcam); sem recortar, volta a foto recebida.
    /// </summary>
    public partial class CortarFotoWindow : ChildWindow
    {
        private byte[] _imagem;

        public CortarFotoWindow()
        {
            InitializeComponent();
        }

        public byte[] imagem
        {
            get { return _imagem; }
            set
            {
                _imagem = value;
                // Null keeps the image already displayed and gives the crop control nothing new.
                if (_imagem == null)
                    return;
                BitmapImage bi = new BitmapImage();
                bi.SetSource(new MemoryStream(_imagem));
                imageLogo.Source = bi;
                cropControl.Source = bi;
            }
        }

        private void btnCortar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                WriteableBitmap recorte = cropControl.CropImage();
                // Each crop is scaled to 300 by 300. A failed crop leaves imagem unchanged.
                _imagem = Util.ObtemImagemArray(recorte, 300, 300);
                imageLogo.Source = recorte;
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO CORTAR IMAGEM\n\nERRO: " + ex.Message);
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancel does not undo a crop already made; imagem keeps it, so callers read imagem
            // only when DialogResult is true.
            this.DialogResult = false;
        }
    }
}
