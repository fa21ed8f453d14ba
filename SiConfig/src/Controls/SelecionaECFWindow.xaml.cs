/*
 * Provides a modal OK/Cancel dialog whose DialogResult tells the caller which button was chosen.
 */
using System.Windows;
using System.Windows.Controls;

namespace SiConfig.Controls
{
    public partial class SelecionaECFWindow: ChildWindow
    {
        public SelecionaECFWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the ChildWindow and raises its Closed event with this
            // value.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
