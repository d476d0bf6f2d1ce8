using System.Drawing;

namespace GalroNix.WeMp3Joiner.Startup.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// The small logo, a blank placeholder image.
        /// </summary>
        internal static Bitmap app
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("GalroNix.WeMp3Joiner.Startup.Properties.app.png")); }
        }
    }
}
