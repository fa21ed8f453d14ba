/*
 * Child dialog whose OK and Cancel handlers report the user's choice by setting DialogResult to
 * true or false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace FenmeLix.MDFe
{
    public partial class CancelaAvulsoWindow : ChildWindow
    {
        public CancelaAvulsoWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // In a ChildWindow, setting DialogResult also closes the dialog.
            this.DialogResult = true;

        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
