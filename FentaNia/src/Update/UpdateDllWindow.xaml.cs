/*
 * Child window whose OK and Cancel buttons only set DialogResult to true or false. This closes the
 * window and reports the choice to whoever opened it.
 */
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.Update
{
    public partial class UpdateDllWindow : ChildWindow
    {
        public UpdateDllWindow()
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
