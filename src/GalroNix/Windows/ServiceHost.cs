/*
 * Creates the application's own folder under the user's application-data path from names held as
 * SettingsStore statics, so those names must be set before Startup runs.
 */
using System;
using System.IO;

namespace GalroNix.Windows
{
    public static class ServiceHost
    {
        public static class ServiceRoot
        {
            public static class StartupService
            {
                /// <summary>
                /// Makes sure the application's folder exists under the user's application data.
                /// </summary>
                public static void Startup()
                {
                    string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    // CreateDirectory also makes any missing parent folders and does nothing if
                    // the folder already exists; a null name makes Path.Combine throw.
                    Directory.CreateDirectory(Path.Combine(appData, SettingsHost.SettingsStore.DefaultApplicationName, SettingsHost.SettingsStore.ApplicationFolder));
                }
            }
        }
    }
}
