/*
 * A plain child window whose OK and Cancel buttons set DialogResult, which closes it. Its own
 * Closing handler is empty, so closing behaviour comes from handlers attached by callers, such as
 * GeraNFeByDevolucaoWindow.
 */
using System.Windows;
using System.Windows.Controls;

namespace FenmeLix.Devolucao
{
    public partial class NFeDevolucaoWindow : ChildWindow
    {
        public NFeDevolucaoWindow()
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

        private void ChildWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


    }
}
