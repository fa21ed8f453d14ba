using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Views.PreVenda
{
    /// <summary>
    /// Troca o nome (mesa ou referência) da pré-venda: mostra o atual em txtAtual e devolve o novo em txtNovo.
    /// </summary>
    public partial class NomePreVendaChildWindow : ChildWindow
    {
        public NomePreVendaChildWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNovo.Text))
            {
                MessageBox.Show("Informe o novo nome");
                return;
            }
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
