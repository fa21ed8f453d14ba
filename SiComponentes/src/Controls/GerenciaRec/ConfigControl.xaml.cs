using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.GerenciaRec
{
    /// <summary>
    /// Configurações deste computador (guardadas localmente): diretório de trabalho, mesas, sessão, cozinha,
    /// romaneio, impressora fiscal e balança.
    /// </summary>
    public partial class ConfigControl : UserControl
    {
        public ConfigControl()
        {
            InitializeComponent();

            // Each field starts from the value stored on this computer.
            textBoxDiretorio.Text = DicionariosCurrent.GetDiretorioCurrent() ?? "";
            textBoxNumeroMesas.Text = DicionariosCurrent.GetNumeroMesas().ToString();
            checkBoxNaoEncerrarSessao.IsChecked = DicionariosCurrent.GetNaoEncerrarSessao();
            checkBoxNaoExibirMesas.IsChecked = DicionariosCurrent.GetNaoExibirMesas();
            checkBoxNaoImprimirCozinha.IsChecked = DicionariosCurrent.GetNaoImprimirCozinha();
            checkBoxRomaneioVenda.IsChecked = DicionariosCurrent.GetRomaneioVenda();
            checkBoxSemECF.IsChecked = DicionariosCurrent.GetSemECF();
            checkBoxUsarBalanca.IsChecked = DicionariosCurrent.GetUsarBalanca();
        }

        private void buttonSalvar_Click(object sender, RoutedEventArgs e)
        {
            int mesas;
            // Nothing is saved unless the number of mesas is a whole number of zero or more. Zero
            // is accepted.
            if (!int.TryParse(textBoxNumeroMesas.Text, out mesas) || mesas < 0)
            {
                MessageBox.Show("Número de mesas inválido");
                return;
            }

            // The directory is stored exactly as typed, even when empty.
            DicionariosCurrent.SetDiretorioCurrent(textBoxDiretorio.Text);
            DicionariosCurrent.SetNumeroMesas(mesas);
            // An indeterminate check box (null) is stored as false.
            DicionariosCurrent.SetNaoEncerrarSessao(checkBoxNaoEncerrarSessao.IsChecked == true);
            DicionariosCurrent.SetNaoExibirMesas(checkBoxNaoExibirMesas.IsChecked == true);
            DicionariosCurrent.SetNaoImprimirCozinha(checkBoxNaoImprimirCozinha.IsChecked == true);
            DicionariosCurrent.SetRomaneioVenda(checkBoxRomaneioVenda.IsChecked == true);
            DicionariosCurrent.SetSemECF(checkBoxSemECF.IsChecked == true);
            DicionariosCurrent.SetUsaBalanca(checkBoxUsarBalanca.IsChecked == true);

            MessageBox.Show("Configurações salvas");
        }
    }
}
