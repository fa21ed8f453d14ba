/*
 * Quantity prompt dialog. The OK button and the Enter key both run AcaoOK, which accepts only a
 * positive decimal, stores it in quant and closes with DialogResult true. Cancel closes with
 * false, and callers should read quant only after a true result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SiComponentes.Views.PreVenda
{
    public partial class QuantWindow : ChildWindow
    {
        public decimal quant { get; set; }

        public QuantWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoOK();
        }

        private void AcaoOK()
        {
            decimal quantTemp = 0;
            // Parsing uses the current culture. Text that is not a number, such as "abc", is
            // rejected, and so are "0" and "-1"; the message appears and the dialog stays open.
            if (!decimal.TryParse(textBox.Text, out quantTemp) || quantTemp <= 0)
            {
                MessageBox.Show("INFORME UMA QUANTIDADE VÁLIDA");
            }
            else
            {
                quant = quantTemp;
                DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AcaoOK();
            }
        }
    }
}
