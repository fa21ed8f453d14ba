/*
 * Shows a product picture from raw image bytes and hides itself when there is none or when its
 * link is clicked.
 */
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Produtos
{
    public partial class ProdImgPanel : UserControl
    {
        private byte[] imagem;
        public byte[] Imagem
        {
            get { return imagem; }
            set
            {
                // A null array collapses the panel and drops the image. Any other value makes the
                // panel visible again and decodes the bytes through Util.GetImagem.
                imagem = value;
                if (imagem == null)
                {
                    this.Visibility = Visibility.Collapsed;
                    this.imgProd.Source = null;
                }
                else
                {
                    this.Visibility = Visibility.Visible;
                    this.imgProd.Source = FentaNia.Helpers.Util.GetImagem(imagem);
                }
            }
        }
        public ProdImgPanel()
        {
            InitializeComponent();
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Only hides the panel; Imagem keeps its bytes, and assigning it again shows the
            // panel.
            this.Visibility = Visibility.Collapsed;
        }

    }
}
