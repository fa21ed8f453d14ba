/*
 * Silverlight application entry point. The constructor wires lifecycle handlers and publishes a
 * forms-authenticated WebContext as a resource. Startup shows MainPage, registers a FazLogin
 * resource and error handling, and when running out of browser starts an asynchronous update
 * check. The completion handler then closes the app for critical updates, offers UpdateAppWindow
 * for ordinary ones, or notes on MainPage that there is none.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using FentaNia.Erros;
using FentaNia.Dicionarios;
using System.Windows.Browser;
using SiUtilVisual;
using FentaNia.Update;

namespace SiConfig
{
    public partial class App : Application
    {
        public App()
        {
            // Handlers are attached before InitializeComponent so they are in place before any
            // XAML-declared resources run.
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;
            InitializeComponent();

            // The resource entry is read from WebContext.Current after this context is created, so
            // XAML bindings to "WebContext" see the forms-authenticated instance.
            WebContext context = new WebContext();
            context.Authentication = new FormsAuthentication();
            Resources.Add("WebContext", WebContext.Current);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
            FazLogin fL = new FazLogin();
            App.Current.Resources.Add("fazLogin", fL);

            TrataErros.RegistraErros();

            if (App.Current.IsRunningOutOfBrowser)
            {
                // Initial data and the update check run only out of browser.
                FentaNia.Helpers.Util.ObtemDadosIniciais(2);
                CheckAndDownloadUpdateCompleted += new CheckAndDownloadUpdateCompletedEventHandler(App_CheckAndDownloadUpdateCompleted);
                // Completion arrives later through App_CheckAndDownloadUpdateCompleted, which
                // clears the "downloading" flag set on the next line.
                CheckAndDownloadUpdateAsync();

                FentaNia.Dicionarios.DicionariosCurrent.IndicaBaixandoVersao();
            }

            FentaNia.Helpers.Util.VerificaAlteraCota();
        }

        /// <summary>
        /// Marks the download finished first, so the flag clears even on error. An error is logged
        /// locally, and control still falls through to the UpdateAvailable check.
        /// </summary>
        private void App_CheckAndDownloadUpdateCompleted(object sender, CheckAndDownloadUpdateCompletedEventArgs e)
        {
            FentaNia.Dicionarios.DicionariosCurrent.IndicaVersaoBaixada();

            if (e.Error != null)
            {
                TrataErros.GravaErroLocal(e.Error);
            }

            if (e.UpdateAvailable)
            {
                FentaNia.Dicionarios.DicionariosCurrent.SetUltimaAtualizacaoSistema(DateTime.Now);

                // A critical update clears its flag before closing the window, so the next launch
                // does not show this message again.
                if (FentaNia.Dicionarios.DicionariosCurrent.VerificaVersaoCritica())
                {
                    FentaNia.Dicionarios.DicionariosCurrent.RemoveIndicaVersaoCritica();
                    MessageBox.Show("ATUALIZAÇÃO CRÍTICA BAIXADA COM SUCESSO !\n\nO SISTEMA SERÁ FECHADO PARA CONCLUIR A ATUALIZAÇÃO.\n\nPARA USAR A VERSÃO ATUALIZADA BASTA ABRI-LO NOVAMENTE");
                    App.Current.MainWindow.Close();
                    return;
                }
                else
                {
                    UpdateAppWindow win = new UpdateAppWindow();
                    win.Show();
                }
            }
            else
            {
                // With no update, the result is shown in MainPage's labelAviso, which relies on
                // RootVisual still being the MainPage set at startup.
                MainPage rootVisual = App.Current.RootVisual as MainPage;
                rootVisual.labelAviso.Content = "Sem atualização";
            }
        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // Every unhandled exception is handed to TrataErros.ErroApp.
            TrataErros.ErroApp(e);
        }
    }
}
