/*
 * Child dialog that asks for a single validity date. OK exposes the picker's date in dataItem,
 * Cancel resets it to null, and both close the dialog by setting DialogResult.
 */
using System.Windows.Controls;
using System;
using System.Windows;
namespace SiComponentes.Controls.Planos
{
    public partial class ValidadeItemWindow : ChildWindow
    {

        public DateTime? dataItem { get; set; }

        public ValidadeItemWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            dataItem = comboValidade.SelectedDate;
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            dataItem = null;
            DialogResult = false;
        }
    }
}
