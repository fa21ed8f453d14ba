/*
 * Confirmation child window whose OK and Cancel buttons only set DialogResult to true or false,
 * which also closes the dialog.
 */
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Parametrizacao
{
    public partial class AplicarParametrosGeraisWindow : ChildWindow
    {
        public AplicarParametrosGeraisWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The caller reads DialogResult after the window closes to tell OK from Cancel.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
