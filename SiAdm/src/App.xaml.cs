/*
 * Application entry for SiAdm. It wires the startup, exit and unhandled-exception handlers, sets
 * forms authentication on a new WebContext and publishes it as the "WebContext" resource. Startup
 * shows MainPage, registers a FazLogin instance as "fazLogin", calls TrataErros.RegistraErros and
 * loads initial data. When running out of browser, it also starts an update check; the completion
 * handler reports errors, records the update time, and either closes the window for a critical
 * version or shows an update notice. Exit calls Destruir on the Sterling helper registered as
 * "usaSterling", if there is one.
 */
using System;
using System.IO.IsolatedStorage;
using System.Windows;
using DraleRio;
using FentaNia.Dicionarios;
using FentaNia.Erros;
using FentaNia.Helpers;
using FentaNia.Sterling;
using FentaNia.Update;
using FentaNia.Autenticacao;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using FentaNia;

namespace SiAdm
{
    public partial class App : Application
    {

        /// <summary>
        /// Handlers are attached before InitializeComponent, and the WebContext is created after
        /// it.
        /// </summary>
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();

            // Specify the authentication service to use.
            WebContext webContext = new WebContext();
            // Forms authentication is the service that FazLogin's Login, LoadUser and Logout calls
            // go through.
            webContext.Authentication = new FormsAuthentication();

            // Make the WebContext available to the entire application via resource
            // lookup, but also to the data access layer, enabling it to send logged-in
            // user information to other tiers.
            Current.Resources.Add("WebContext", WebContext.Current);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {

            // RootVisual is set first because the update branch and the update callback cast it
            // back to MainPage to reach borderAtuProg.
            this.RootVisual = new MainPage();

            FazLogin fazLogin = new FazLogin();
            // Registered as a resource so other parts of the application can reach this same
            // FazLogin instance by key.
            Current.Resources.Add("fazLogin", fazLogin);

            FentaNia.Erros.TrataErros.RegistraErros();

            FentaNia.Helpers.Util.ObtemDadosIniciais(2);

            // Update checks run only out of browser. In the browser, borderAtuProg is never made
            // visible from here.
            if (Current.IsRunningOutOfBrowser)
            {
                //Tenta baixar uma nova versão
                this.CheckAndDownloadUpdateCompleted += new CheckAndDownloadUpdateCompletedEventHandler(App_CheckAndDownloadUpdateCompleted);
                // The check is asynchronous. Its result arrives in
                // App_CheckAndDownloadUpdateCompleted, which also hides borderAtuProg again.
                this.CheckAndDownloadUpdateAsync();
                DicionariosCurrent.IndicaBaixandoVersao();

                MainPage mp = ((MainPage)Current.RootVisual);
                mp.borderAtuProg.Visibility = Visibility.Visible;
            }

            // Runs right after the update check has been started, without waiting for its result.
            FentaNia.Helpers.Util.VerificaAlteraCota();
        }

        //Executado após a conclusão da atualização
        private void App_CheckAndDownloadUpdateCompleted(object sender, CheckAndDownloadUpdateCompletedEventArgs e)
        {
            // The downloading mark set at startup is cleared first, whatever the outcome.
            DicionariosCurrent.IndicaVersaoBaixada();

            MainPage mp = ((MainPage)Current.RootVisual);
            mp.borderAtuProg.Visibility = Visibility.Collapsed;

            // An error is shown in the home notice area with a dd/MM HH:mm timestamp and written
            // to the local error log. The method then still checks UpdateAvailable.
            if (e.Error != null)
            {
                AvisoHomeControl.ExibeAvisoHome(DateTime.Now.ToString("dd/MM HH:mm") + " DIFICULDADE AO BAIXAR NOVA VERSÃO", e.Error.Message);
                TrataErros.GravaErroLocal(e.Error);
            }

            mp.borderAtuProg.Visibility = Visibility.Collapsed;

            if (e.UpdateAvailable)
            {
                // The update time is recorded only when a new version was actually downloaded.
                DicionariosCurrent.SetUltimaAtualizacaoSistema(DateTime.Now);

                // For a critical version, the mark is removed before the message is shown and the
                // main window is closed.
                if (DicionariosCurrent.VerificaVersaoCritica())
                {
                    DicionariosCurrent.RemoveIndicaVersaoCritica();
                    MessageBox.Show("ATUALIZAÇÃO CRÍTICA BAIXADA COM SUCESSO !\n\nO SISTEMA SERÁ FECHADO PARA CONCLUIR A ATUALIZAÇÃO.\n\nPARA USAR A VERSÃO ATUALIZADA BASTA ABRI-LO NOVAMENTE");
                    App.Current.MainWindow.Close();
                }
                else
                {
                    AvisoHomeControl.ExibeAvisoHome(DateTime.Now.ToString("dd/MM HH:mm") + " NOVA VERSÃO BAIXADA E DISPONÍVEL", "NOVA VERSÃO DISPONÍVEL\n\nFeche a aplicação e abra novamente para começar a utilizar a nova versão\n\nEvite usar versões desatualizadas");
                    // A non-critical update leaves the application running and shows
                    // UpdateAppWindow alongside the home notice.
                    UpdateAppWindow tela = new UpdateAppWindow();
                    tela.Show();
                }
            }
        }

        private void Application_Exit(object sender, EventArgs e)
        {
            // The key exists only if some part of the application registered a Sterling helper
            // under "usaSterling".
            if (App.Current.Resources.Contains("usaSterling"))
            {
                UsaSterling sti = App.Current.Resources["usaSterling"] as UsaSterling;
                sti.Destruir();
            }
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // Every unhandled exception is passed to TrataErros.ErroApp. Whether it is marked
            // handled is decided there.
            TrataErros.ErroApp(e);
        }
    }
}
