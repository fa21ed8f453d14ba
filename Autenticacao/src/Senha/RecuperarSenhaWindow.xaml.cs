/*
 * Asks for a login and requests password recovery for it. OKButton_Click requires a non-empty
 * login, then starts the RecuperarSenhaQuery load, disables OK and turns on the busy indicator
 * until the callback runs. LoadRespostaCompleto restores the controls. On error it passes the
 * operation to GerenciaErroWindow and stays open. Otherwise it tells the user that an e-mail with
 * new access data was sent and closes with DialogResult true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using ZenviRix.Services;
using SiUtilVisual;

namespace Autenticacao.Senha
{
    public partial class RecuperarSenhaWindow : ChildWindow
    {
        public RecuperarSenhaWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            String msgErro = "";
            if (String.IsNullOrEmpty(textBoxLogin.Text))
            {
                msgErro += "Informe o usuário usado por você para efetuar login no sistema\n";
            }
            if (!String.IsNullOrEmpty(msgErro))
            {
                MessageBox.Show(msgErro);
                return;
            }
           
            DadosContext _context = new DadosContext();
            EntityQuery<Funcionarios> func = _context.RecuperarSenhaQuery(textBoxLogin.Text);
            _context.Load(func, LoadRespostaCompleto, null);
            OKButton.IsEnabled = false;

            busyIndicator2.IsBusy = true;
        }

        private void LoadRespostaCompleto(LoadOperation<Funcionarios> lo)
        {
            OKButton.IsEnabled = true;
            busyIndicator2.IsBusy = false;
            // This window checks HasError itself and, unlike the password-change window, does not
            // call MarkErrorAsHandled here.
            if (lo.HasError)
            {
                GerenciaErroWindow.TrataErros(lo, null);                
                return;
            }
                     
            MessageBox.Show("Foi enviado um e-mail com os novos dados de acesso para seu e-mail cadastrado no sistema");
            
            this.DialogResult = true;
        }


        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }        
    }
}
