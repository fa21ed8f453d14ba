/*
 * Confirmation dialog whose buttons only set DialogResult, true for OK and false for Cancel. Its
 * content comes entirely from InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace SiComponentes.Controls.Malotes
{
    public partial class AlteraVendedorCupomWindow : ChildWindow
    {
        public AlteraVendedorCupomWindow()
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
