using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using JalveDor.SiTef;
using DraleRio.Models;
using FentaNia.Dicionarios;
        
namespace CaldeVex.Views
{
    public partial class MenuSitefGerencialWindow : ChildWindow
    {


        /// <summary>
        /// Admin menu dialog that only reports OK or Cancel through DialogResult.
        /// </summary>
        public MenuSitefGerencialWindow()
        {
            InitializeComponent();
        }

        // Executes when the user clicks OK button.
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        // Executes when the user clicks Cancel button.
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
