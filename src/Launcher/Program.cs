/*
 * Starts the application and, if startup throws, shows one error message box instead of letting
 * the exception leave Main. The text and caption come from the startup resources. If building them
 * fails too, both exception messages are joined into a fallback text from the string table.
 */
using System;
using Strings;

namespace Launcher
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            try
            {
                StartApp(args);
            }
            catch (Exception err)
            {
                string message;
                string caption;
                // This nested try keeps a failure while reading the resources from hiding the
                // first error, so the message box is still shown.
                try
                {
                    HandleStartupException(err, out message, out caption);
                }
                catch (Exception err2)
                {
                    message = string.Format(StringTable.GetErrorFormat(), err.Message + StringTable.GetSeparator() + err2.Message);
                    caption = StringTable.GetErrorTitle();
                }
                System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private static void StartApp(string[] args)
        {
            var mainApplication = new Shell.MainApplication();
            mainApplication.ProtectedStartApp(args);
        }

        private static void HandleStartupException(Exception exception, out string message, out string caption)
        {
            message = string.Format(GalroNix.WeMp3Joiner.Startup.Properties.StartupResources.CriticalErrorMessage, exception.Message);
            caption = GalroNix.WeMp3Joiner.Startup.Properties.StartupResources.CriticalError;
        }
    }
}
