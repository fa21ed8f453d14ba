/*
 * Hooks the application's startup, exit and unhandled-exception events, then loads the
 * XAML-defined resources. When no debugger is attached, an unhandled exception is marked handled
 * and reported to the hosting web page by evaluating a JavaScript throw that carries the message
 * and stack trace.
 */
using System;
using System.Diagnostics;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Browser;

namespace FenmeLix
{
    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
        }

        private void Application_Exit(object sender, EventArgs e)
        {
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            if (!Debugger.IsAttached)
            {
                // Marking the exception handled keeps the application running instead of letting
                // the runtime tear it down.
                e.Handled = true;
                // The report is queued on the UI dispatcher instead of being run inside the
                // exception callback.
                Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportErrorToDOM(e); });
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                String msg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Double quotes become single quotes and CRLF becomes a literal \n so the text
                // stays inside the one-line JavaScript string literal.
                msg = msg.Replace('"', '\'').Replace("\r\n", "\\n");

                HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight 2 Application " + msg + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}
