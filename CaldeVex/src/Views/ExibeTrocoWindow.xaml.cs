/*
 * Shows a change amount to the cashier and closes on OK, on Cancel or from the keyboard.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio.Models;
        
namespace CaldeVex.Views
{
    public partial class ExibeTrocoWindow : ChildWindow
    {
        decimal troco;

        public ExibeTrocoWindow()
        {
            InitializeComponent();
        }


        public decimal Troco
        {
            get { return troco; }
            set
            {
                troco = value;
                // Setting Troco also refreshes the text block, formatted with "c2" as currency
                // with two decimals in the current culture.
                textBlockTroco.Text = troco.ToString("c2");
            }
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

        private void ChildWindow_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter accepts like OK. Escape calls Close without setting DialogResult, unlike the
            // Cancel button.
            if (e.Key == Key.Enter)
            {
                this.DialogResult = true;
            }
            else if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }
    }
}
