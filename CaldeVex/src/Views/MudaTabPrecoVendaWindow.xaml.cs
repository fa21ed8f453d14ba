/*
 * Dialog that can only be accepted once one of its two radio options, radioSel or radioTodos, is
 * checked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;
using DraleRio.Models;

namespace CaldeVex.Views
{
    public partial class MudaTabPrecoVendaWindow : ChildWindow
    {
        public MudaTabPrecoVendaWindow()
        {
            InitializeComponent();
        }


        // Executes when the user clicks OK button.
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With neither option checked, a message asks the user to pick one and the window
            // stays open. IsChecked is a nullable bool, hence the comparison with true.
            if (radioSel.IsChecked == true || radioTodos.IsChecked == true)
                this.DialogResult = true;
            else
                MessageBox.Show("MARQUE UMA DAS OPÇÕES");            
        }

        // Executes when the user clicks Cancel button.
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
