/*
 * Dialog that lists every cedente from FentaNia.Dicionarios.CedentesCadastrados. It closes with
 * DialogResult true only when a cedente is selected, and false on cancel.
 */
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class SelecionaCedenteWindow : ChildWindow
    {
        public SelecionaCedenteWindow()
        {
            InitializeComponent();
            FentaNia.Dicionarios.CedentesCadastrados cedenteCadastrado = new FentaNia.Dicionarios.CedentesCadastrados();
            listCedentes.ItemsSource = cedenteCadastrado.ListaTodosCedentes;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With no selection the dialog stays open and a message asks the user to choose one.
            if (listCedentes.SelectedItem == null)
            {
                MessageBox.Show("Escolha um CEDENTE da lista");
            }
            else
                this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void listCedentes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void txtEMail_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Typing in the e-mail box ticks the send-by-e-mail option. Clearing the text does not
            // untick it.
            chkEnviarEMail.IsChecked = true;
        }
    }
}
