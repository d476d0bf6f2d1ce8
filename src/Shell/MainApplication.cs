/*
 * Sets up the application object. The constructor initializes the base, then fills the shared
 * settings store with names, a version label, a file filter and a folder from the string table,
 * and runs the startup service. CreateMainForm later sets the small logo and creates the main
 * form.
 */
using System.Windows.Forms;

using GalroNix.AppFramework;
using GalroNix.Windows;
using GalroNix.WeMp3Joiner.Presentation;
using Strings;

namespace Shell
{
    public class MainApplication : AppBase.AppBaseCore
    {
        public MainApplication()
        {
            base.Initialize(false);
            SettingsHost.SettingsStore.DefaultApplicationName = StringTable.GetProductName();
            SettingsHost.SettingsStore.DefaultApplicationIntName = StringTable.GetApplicationIntName();
            SettingsHost.SettingsStore.GetDialogProductVersionByLabel(StringTable.GetVersionLabel(), StringTable.GetFileFilter(), false);
            SettingsHost.SettingsStore.SetApplicationFolder(StringTable.GetOutputFolder());
            ServiceHost.ServiceRoot.StartupService.Startup();
        }
        protected override Form CreateMainForm()
        {
            ((SettingsHost.SettingsStore)AppContextCommonGeneric<AppContextKey.AppContextKeyCore>.Default).SetApplicationLogoSmallImage(GalroNix.WeMp3Joiner.Startup.Properties.Resources.app);
            _mainForm = new MainForm.MainFormCore();
            return _mainForm;
        }
    }
}
