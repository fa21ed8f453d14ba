/*
 * Confirmation dialog that reports the user's choice through DialogResult: OK sets it true and
 * Cancel sets it false, which also closes the ChildWindow.
 */
namespace SiComponentes.Controls.NCM {
    using System.Windows;
    using System.Windows.Controls;

    public partial class AplicarNCMWindow : ChildWindow {
        public AplicarNCMWindow() {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e) {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            DialogResult = false;
        }
    }
}
