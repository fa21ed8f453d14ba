using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;

namespace SiComponentes.Controls.NFe
{
    /// <summary>
    /// Pede a senha do certificado digital. Com OK a senha fica em Senha e, havendo empresa, em
    /// EmpresaCurrent.senhaCertificado, de onde quem abriu a janela a lê.
    /// </summary>
    public partial class SenhaCertificadoWindow : ChildWindow
    {
        public SenhaCertificadoWindow()
        {
            InitializeComponent();
        }

        public DraleRio.Models.Empresas EmpresaCurrent { get; set; }

        public string Senha { get; private set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Senha = passwordBoxSenha.Password;
            if (EmpresaCurrent != null)
            {
                EmpresaCurrent.senhaCertificado = Senha;
            }
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
