/*
 * Hosts the product image editor (produtoImagens) in a dialog. It passes the product id on to that
 * editor and switches the editor's webcam off before the window goes away.
 */
using System.Windows;
using System.Windows.Controls;
namespace SiComponentes.Controls.Produtos
{
    public partial class ImagensProdutoWindow : ChildWindow
    {
        private int idProduto = 0;
        public int IdProduto
        {
            get { return this.idProduto; }
            // The embedded editor takes its product from this value, so setting the id here is
            // what points the editor at a product.
            set {
                this.idProduto = value;
                this.produtoImagens.IdProdutoBase = this.idProduto;
            }
        }

        public ImagensProdutoWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes with a true result only once the editor reports no unsaved changes. Otherwise the
        /// window stays open.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.produtoImagens.GetTemAlteracoes())
            {
                MessageBox.Show("SALVE AS ALTERAÇÕES PRIMEIRO");
            }
            else
            {
                this.produtoImagens.DesativarWebCam();
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click_1(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChildWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Switches the webcam off on this path too, so it is released when the window is
            // closed without either button.
            this.produtoImagens.DesativarWebCam();
        }

    }
}
