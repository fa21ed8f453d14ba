/*
 * Child window that cannot be closed. Its Closing handler cancels every close request that reaches
 * the Closing event.
 */
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.Update
{
    public partial class UpdateCriticoWindow : ChildWindow
    {
        public UpdateCriticoWindow()
        {
            InitializeComponent();
        }

        private void ChildWindow_Closing_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
