using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using ZenviRix.Services;

namespace SiComponentes.Controls.Animais
{
    /// <summary>
    /// Cadastro rápido de uma raça a partir da ficha do animal. Com OK, racaCurrent fica com o registro já salvo no servidor.
    /// </summary>
    public partial class RacaChildWindow : ChildWindow
    {
        private readonly DadosContext contexto = new DadosContext();

        public RacaChildWindow()
        {
            InitializeComponent();
        }

        public Racas racaCurrent { get; private set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtNome.Text))
            {
                MessageBox.Show("Informe o nome da raça");
                return;
            }
            // The name is stored in upper case with fixed default colors.
            racaCurrent = new Racas { nome = txtNome.Text.ToUpper(), corFonte = "Black", corFundo = "White" };
            contexto.Racas.Add(racaCurrent);
            contexto.SubmitChanges(SalvoOk, null);
        }

        private void SalvoOk(SubmitOperation so)
        {
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                // Taken out of the context so a retry does not submit the failed entity again;
                // racaCurrent goes back to null.
                contexto.Racas.Remove(racaCurrent);
                racaCurrent = null;
                MessageBox.Show("Dificuldade ao salvar\n\nERRO: " + so.Error.Message);
                return;
            }
            // The window closes with true only after the server confirmed the save.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
