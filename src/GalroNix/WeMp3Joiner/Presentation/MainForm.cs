using System.Drawing;
using System.Windows.Forms;

using GalroNix.AppFramework;
using GalroNix.Windows;

namespace GalroNix.WeMp3Joiner.Presentation
{
    public static class MainForm
    {
        /// <summary>
        /// The main window, titled with the application name and showing the small logo.
        /// </summary>
        public class MainFormCore : Form
        {
            public MainFormCore()
            {
                var settings = (SettingsHost.SettingsStore)AppContextCommonGeneric<AppContextKey.AppContextKeyCore>.Default;
                Text = SettingsHost.SettingsStore.DefaultApplicationName;
                Icon = Icon.FromHandle(((Bitmap)settings.ApplicationLogoSmallImage).GetHicon());
            }
        }
    }
}
