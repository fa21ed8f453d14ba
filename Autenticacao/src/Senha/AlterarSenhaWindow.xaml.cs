/*
 * Lets the logged-in user change their password. OKButton_Click gathers every validation message
 * and shows them together. If there are none, it disables OK, shows the busy indicator and loads
 * MudarSenhaQuery with the current user's name, the old password and the new password.
 * LoadRespostaCompleto re-enables the controls, hands errors to GerenciaErroWindow and, on
 * success, closes with DialogResult true. The Closing handler cancels any close while PodeFechar
 * is false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using ZenviRix.Services;
using SiUtilVisual;

namespace Autenticacao.Senha
{
    public partial class AlterarSenhaWindow : ChildWindow
    {
        public bool PodeFechar { get { return _podeFechar; } set { _podeFechar = value; } }
        private bool _podeFechar = true;
        public AlterarSenhaWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            String msgErro = "";
            if (String.IsNullOrEmpty(passwordBoxSenha.Password))
            {
                msgErro += "Informa a senha\n";
            }
            if (String.IsNullOrEmpty(passwordBoxNovaSenha.Password))
            {
                msgErro += "Informa a nova senha\n";
            }
            if (String.IsNullOrEmpty(passwordBoxConfirmaSenha.Password))
            {
                msgErro += "Informa a confirmação  de senha\n";
            }
            // The ?? keeps Equals from being called on null. An empty new password with a
            // non-empty confirmation adds this message as well as the empty-field one, while two
            // empty boxes match and add nothing here.
            if (!(passwordBoxNovaSenha.Password??"").Equals(passwordBoxConfirmaSenha.Password))
            {
                msgErro += "Nova senha e confirmação de senha precisam ser identicas\n";
            }
            if (!String.IsNullOrEmpty(msgErro))
            {
                MessageBox.Show(msgErro);
                return;
            }
            busyIndicator1.IsBusy = true;
            this.OKButton.IsEnabled = false;
           
            DadosContext _context = new DadosContext();

            Usuario usuarioLogado = DicionariosCurrent.GetUsuarioCurrent();
            EntityQuery<Funcionarios> func = _context.MudarSenhaQuery(usuarioLogado.Nome, passwordBoxSenha.Password, passwordBoxNovaSenha.Password);
            _context.Load(func, LoadRespostaCompleto, null);
        }

        private void LoadRespostaCompleto(LoadOperation<Funcionarios> lo)
        {
            busyIndicator1.IsBusy = false;
            OKButton.IsEnabled = true;
            // A false result from TrataErros counts as failure. The error is marked handled so the
            // load operation does not throw, and the window stays open with OK enabled for another
            // attempt.
            if (!GerenciaErroWindow.TrataErros(lo, null))
            {
                lo.MarkErrorAsHandled();
                return;
            }
            MessageBox.Show("Senha alterada com sucesso");
            PodeFechar = true;

            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChildWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!PodeFechar)
            {
                e.Cancel = true;
            }
        }
    }
}
