/*
 * Keeps the application settings: the names, the folder and the version values are statics shared
 * by all callers, while the small logo belongs to each instance. The setters only store what they
 * are given and check nothing, so null is stored as it is.
 */
using System.Drawing;

using GalroNix.AppFramework;

namespace GalroNix.Windows
{
    public static class SettingsHost
    {
        /// <summary>
        /// The application's settings; its one instance is the default application context.
        /// </summary>
        public class SettingsStore : AppContextKey.AppContextKeyCore
        {
            private static string _versionLabel;
            private static string _versionText;
            private static bool _versionFlag;

            public static string DefaultApplicationName { get; set; }
            public static string DefaultApplicationIntName { get; set; }
            /// <summary>
            /// The setter is private, so code outside the class can change this only through
            /// SetApplicationFolder.
            /// </summary>
            public static string ApplicationFolder { get; private set; }

            /// <summary>
            /// MainFormCore reads this from the stored default context and casts it to Bitmap, so
            /// it must be set first.
            /// </summary>
            public Image ApplicationLogoSmallImage { get; private set; }

            public static void GetDialogProductVersionByLabel(string label, string text, bool flag)
            {
                _versionLabel = label;
                _versionText = text;
                _versionFlag = flag;
            }

            public static void SetApplicationFolder(string folder)
            {
                ApplicationFolder = folder;
            }

            public void SetApplicationLogoSmallImage(Image image)
            {
                ApplicationLogoSmallImage = image;
            }
        }
    }
}
