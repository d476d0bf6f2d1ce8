using System.Windows.Forms;

using GalroNix.Windows;

namespace GalroNix.AppFramework
{
    public static class AppBase
    {
        public abstract class AppBaseCore
        {
            protected Form _mainForm;

            /// <summary>
            /// Prepares Windows Forms before any window exists, then creates the application
            /// context that the settings and the main window read.
            /// </summary>
            protected void Initialize(bool useCompatibleTextRendering)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(useCompatibleTextRendering);
                AppContextCommonGeneric<AppContextKey.AppContextKeyCore>.Default = new SettingsHost.SettingsStore();
            }

            /// <summary>
            /// Runs the main window until the user closes it.
            /// </summary>
            public void ProtectedStartApp(string[] args)
            {
                Application.Run(CreateMainForm());
            }

            protected abstract Form CreateMainForm();
        }
    }
}
