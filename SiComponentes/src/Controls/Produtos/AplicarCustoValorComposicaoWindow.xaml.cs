/*
 * A confirmation dialog with no logic of its own: OK closes it with a true result and Cancel with
 * false, leaving the caller to act on that result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Browser;

namespace SiComponentes.Controls.Produtos
{
    public partial class AplicarCustoValorComposicaoWindow : ChildWindow
    {
        public AplicarCustoValorComposicaoWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
