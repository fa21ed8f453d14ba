/*
 * Sets up the application object: the constructor hooks startup, exit and unhandled-exception
 * handlers before loading the XAML. Outside a debugger, unhandled exceptions are marked handled
 * and reported to the hosting page as a JavaScript error.
 */
using System;
using System.Windows;
using System.Windows.Browser;

namespace SiUtilVisual {
    public partial class App : Application {

        public App() {

            Startup += this.Application_Startup;
            Exit += this.Application_Exit;
            UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e) {
        }

        private void Application_Exit(object sender, EventArgs e) {
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e) {
            if (!System.Diagnostics.Debugger.IsAttached) {

                // Marking the exception handled keeps the plugin running; with a debugger attached
                // it stays unhandled and reaches the debugger.
                e.Handled = true;
                Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportErrorToDOM(e); });
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e) {
            try {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Double quotes become single quotes and CRLF becomes a literal \n, so the text
                // fits in the double-quoted script string below.
                errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", @"\n");

                // Any failure while building or evaluating the script is swallowed by the empty
                // catch.
                System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight 2 Application " + errorMsg + "\");");
            }
            catch (Exception) {
            }
        }
    }
}
