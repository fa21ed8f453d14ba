/*
 * Shows the current user's settings. On load it reads the user from DicionariosCurrent, fills the
 * role list and the text boxes from that object, and sets it as DataContext. A hyperlink opens the
 * password-change window.
 */
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using ZenviRix.Services;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using System.ServiceModel.DomainServices.Client;

namespace Autenticacao
{
    public partial class ConfigUsuarioControl : UserControl
    {
        public ConfigUsuarioControl()
        {
            InitializeComponent();
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            Senha.AlterarSenhaWindow alterarSenhaWin = new Senha.AlterarSenhaWindow();
            // Show returns at once, so the dialog runs without blocking this control, and its
            // result is not read here.
            alterarSenhaWin.Show();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Usuario user = DicionariosCurrent.GetUsuarioCurrent();

            listBoxFuncoes.ItemsSource= user.Roles;
            txtDescontoMax.Text = user.tempoExpiraSenha.ToString();
            txtSizePage.Text = user.tamanhoPaginas.ToString();
            // Uses a two-digit day and month, a four-digit year and a 24-hour clock.
            txtChagePass.Text = user.ultimaMudancaSenha.ToString("dd/MM/yyyy HH:mm");
            txtPessoaVinculada.Text = user.idFuncionario.ToString();

            this.DataContext = user;
        }
    }
}
