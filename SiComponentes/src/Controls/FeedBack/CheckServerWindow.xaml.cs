/*
 * Code-behind for a child dialog whose OK and Cancel buttons close it with a true or false
 * DialogResult for the caller to read.
 */
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.FeedBack
{
    public partial class CheckServerWindow : ChildWindow
    {
        public CheckServerWindow()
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
