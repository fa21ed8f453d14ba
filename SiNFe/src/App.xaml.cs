/*
 * Sets up the application lifecycle and the services the main page relies on. The constructor
 * wires the Startup, Exit and UnhandledException handlers and publishes the authentication context
 * as an application resource. Startup shows MainPage, registers the login component, installs
 * error handling and loads initial data. Out of browser, it also starts an asynchronous update
 * check, and App_CheckAndDownloadUpdateCompleted reports the result later. Exit disposes the
 * Sterling store, but only when something has registered one under "usaSterling".
 */
using System;
using System.Windows;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using FentaNia.Dicionarios;
using FentaNia.Erros;
using FentaNia.Sterling;
using FentaNia.Update;
using FentaNia;

namespace SiNFe
{
    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();

            // Serviço de autenticação da aplicação; o WebContext fica disponível como recurso "WebContext".
            WebContext webContext = new WebContext();
            webContext.Authentication = new FormsAuthentication();

            Current.Resources.Add("WebContext", WebContext.Current);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // RootVisual is set first because the update branch below, and its completion handler,
            // cast Current.RootVisual to MainPage to toggle borderAtuProg.
            this.RootVisual = new MainPage();

            // O LoginControl da MainPage usa este componente (recurso "fazLogin").
            FazLogin fazLogin = new FazLogin();
            Current.Resources.Add("fazLogin", fazLogin);

            TrataErros.RegistraErros();

            FentaNia.Helpers.Util.ObtemDadosIniciais(4);

            if (Current.IsRunningOutOfBrowser)
            {
                //Tenta baixar uma nova versão
                this.CheckAndDownloadUpdateCompleted += new CheckAndDownloadUpdateCompletedEventHandler(App_CheckAndDownloadUpdateCompleted);
                this.CheckAndDownloadUpdateAsync();
                // This downloading mark is cleared in App_CheckAndDownloadUpdateCompleted whatever
                // the outcome.
                DicionariosCurrent.IndicaBaixandoVersao();

                MainPage mp = ((MainPage)Current.RootVisual);
                mp.borderAtuProg.Visibility = Visibility.Visible;
            }

            FentaNia.Helpers.Util.VerificaAlteraCota();
        }

        //Executado após a conclusão da atualização
        private void App_CheckAndDownloadUpdateCompleted(object sender, CheckAndDownloadUpdateCompletedEventArgs e)
        {
            DicionariosCurrent.IndicaVersaoBaixada();

            MainPage mp = ((MainPage)Current.RootVisual);
            mp.borderAtuProg.Visibility = Visibility.Collapsed;

            // An error is shown on the home notice and logged locally, but the method does not
            // return, so UpdateAvailable is still checked afterwards.
            if (e.Error != null)
            {
                AvisoHomeControl.ExibeAvisoHome(DateTime.Now.ToString("dd/MM HH:mm") + " DIFICULDADE AO BAIXAR NOVA VERSÃO", e.Error.Message);
                TrataErros.GravaErroLocal(e.Error);
            }

            if (e.UpdateAvailable)
            {
                DicionariosCurrent.SetUltimaAtualizacaoSistema(DateTime.Now);

                if (DicionariosCurrent.VerificaVersaoCritica())
                {
                    // The critical flag is removed before the window closes, so the forced
                    // shutdown happens once for each critical version.
                    DicionariosCurrent.RemoveIndicaVersaoCritica();
                    MessageBox.Show("ATUALIZAÇÃO CRÍTICA BAIXADA COM SUCESSO !\n\nO SISTEMA SERÁ FECHADO PARA CONCLUIR A ATUALIZAÇÃO.\n\nPARA USAR A VERSÃO ATUALIZADA BASTA ABRI-LO NOVAMENTE");
                    // Closing MainWindow is valid here because this handler is only attached in
                    // the out-of-browser branch of Application_Startup.
                    App.Current.MainWindow.Close();
                }
                else
                {
                    AvisoHomeControl.ExibeAvisoHome(DateTime.Now.ToString("dd/MM HH:mm") + " NOVA VERSÃO BAIXADA E DISPONÍVEL", "NOVA VERSÃO DISPONÍVEL\n\nFeche a aplicação e abra novamente para começar a utilizar a nova versão\n\nEvite usar versões desatualizadas");
                    UpdateAppWindow tela = new UpdateAppWindow();
                    tela.Show();
                }
            }
        }

        private void Application_Exit(object sender, EventArgs e)
        {
            if (App.Current.Resources.Contains("usaSterling"))
            {
                // The resource is read with as, and Destruir is then called on the result.
                UsaSterling sti = App.Current.Resources["usaSterling"] as UsaSterling;
                sti.Destruir();
            }
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            TrataErros.ErroApp(e);
        }
    }
}
