using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using ZenviRix.Services;

namespace SiComponentes.Controls.Animais
{
    /// <summary>
    /// Cadastro rápido de um tipo de evento a partir dos eventos do animal. Com OK, tipoCurrent fica com o registro já salvo no servidor.
    /// </summary>
    public partial class TipoEventoChildWindow : ChildWindow
    {
        private readonly DadosContext contexto = new DadosContext();

        public TipoEventoChildWindow()
        {
            InitializeComponent();
        }

        public TipoEventosAnimais tipoCurrent { get; private set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtNome.Text))
            {
                MessageBox.Show("Informe a descrição do tipo de evento");
                return;
            }
            // The description is stored in upper case with fixed default colors.
            tipoCurrent = new TipoEventosAnimais { descricao = txtNome.Text.ToUpper(), corFonte = "Black", corFundo = "White" };
            contexto.TipoEventosAnimais.Add(tipoCurrent);
            contexto.SubmitChanges(SalvoOk, null);
        }

        private void SalvoOk(SubmitOperation so)
        {
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                // Taken out of the context so a retry does not submit the failed entity again;
                // tipoCurrent goes back to null.
                contexto.TipoEventosAnimais.Remove(tipoCurrent);
                tipoCurrent = null;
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
