/*
 * Dialog that displays a bitmap in its image control; OK and Cancel only set DialogResult.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace FentaNia
{
    public partial class VisualizarImagemWindow : ChildWindow
    {
        private BitmapImage imagem;

        public BitmapImage Imagem
        {
            get { return imagem; }
            // The setter pushes the bitmap straight into the image control, so assign it after
            // construction, once the controls exist.
            set { imagem = value; img.Source = imagem; }
        }

        public VisualizarImagemWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
