/*
 * Dialog window for changing a receipt's partner: OK sets DialogResult to true and Cancel sets it
 * to false, which the caller checks after it closes.
 */
using System.Windows;
using System.Windows.Controls;

namespace CaldeVex.Views.Malote
{
    public partial class AlteraParceiroCupomWindow : ChildWindow
    {
        public AlteraParceiroCupomWindow()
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
