using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WaterMonitor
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
            // The root is a Grid so that pages can later be swapped by replacing its children,
            // since RootVisual itself is set only once here.
            Grid g = new Grid();
            g.Children.Add(new LoginPage());
            this.RootVisual = g;
        }

        private void Application_Exit(object sender, EventArgs e)
        {
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // If the app is running outside of the debugger then report the exception using
            // the browser's exception mechanism. On IE this will display it a yellow alert 
            // icon in the status bar and Firefox will display a script error.
            if (!System.Diagnostics.Debugger.IsAttached)
            {

                // NOTE: This will allow the application to continue running after an exception has been thrown
                // but not handled. 
                e.Handled = true;
                // Reporting is queued on the dispatcher so this handler can finish before the
                // browser script runs.
                Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportErrorToDOM(e); });
            }
        }
        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Double quotes and CR/LF pairs are replaced so the message can sit inside the
                // double-quoted JavaScript string literal below.
                errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", "\\n");

                // Any failure while reporting is swallowed, so that an error in reporting cannot
                // raise a second unhandled exception.
                System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }

        public static Uri GetUri(string fileName)
        {
            string appUrl = Application.Current.Host.Source.AbsoluteUri;
            // The site ends at the first slash after the scheme's "//".
            return new Uri(appUrl.Substring(0, appUrl.IndexOf('/', appUrl.IndexOf("//") + 2) + 1) + fileName);
        }
    }
}
