/*
 * A login control. Clicking the button or pressing Enter in the password box runs the same
 * routine, which shows a busy ring, disables the button and asks the user service to authenticate
 * the typed user and password. On success it sets the shared authenticated flag and calls the home
 * control to remove a tab and open the menu; a rejection or an exception shows a dialog instead. A
 * second button resets the shared session fields.
 */
using DadosLib.Helpers;
using DadosLib.Servicos;
using LantaRel.Helpers;
using System;
using System.Threading.Tasks;
using Windows.System;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;

namespace LantaRel.Controls.Home
{
    public sealed partial class AcessoControl : UserControl
    {
        UsuariosService usuariosService = new UsuariosService();

        public AcessoControl()
        {
            this.InitializeComponent();
        }

        async void button_Click(object sender, RoutedEventArgs e)
        {
            await Acessar();
        }

        async Task Acessar()
        {
            busy.IsActive = true;
            // Stops a second click from starting another authentication while this one is pending.
            button.IsEnabled = false;

            // If the call throws, the error is shown and the busy ring and button are restored.
            var autorizado = false;
            string erro = null;
            try
            {
                autorizado = await usuariosService.AutenticaUsuarioAsync(textBox.Text, passwordBox.Password);
            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }

            // These are restored before any dialog is shown, so the control is usable again
            // whatever the outcome.
            busy.IsActive = false;
            button.IsEnabled = true;

            if (erro != null)
            {
                var erroDialog = new MessageDialog(erro, "Aviso");
                erroDialog.Commands.Add(new UICommand("OK"));
                await erroDialog.ShowAsync();
                // Returning here keeps a failed call, where autorizado is still false, from also
                // being reported as invalid credentials.
                return;
            }

            if (!autorizado)
            {
                var messageDialog = new MessageDialog("USUÁRIO OU SENHA INVÁLIDOS", "Aviso");
                messageDialog.Commands.Add(new UICommand("OK"));
                await messageDialog.ShowAsync();
            }
            else
            {
                UtilConfig.Autenticado = true;
                UtilHome.GetHomeControl().RemoverAba(null);
                UtilHome.GetHomeControl().AbrirMenu();
            }
        }

        async void passwordBox_KeyUp(object sender, KeyRoutedEventArgs e)
        {
            // Only Enter triggers the login; other keys are ignored.
            if (e.Key == VirtualKey.Enter)
            {
                await Acessar();
            }
        }

        private void button_Copy_Click(object sender, RoutedEventArgs e)
        {
            // Logs out by clearing the session state that a successful login set.
            UtilConfig.Autenticado = false;
            UtilConfig.idUsuario = 0;
            UtilConfig.usuario = "";
        }
    }
}
