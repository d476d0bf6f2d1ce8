/*
 * Reads the critical-error message and its title by name through one ResourceManager that is built
 * for StartupResources and shared by both properties.
 */
using System.Resources;

namespace GalroNix.WeMp3Joiner.Startup.Properties
{
    internal static class StartupResources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(StartupResources));

        internal static string CriticalErrorMessage
        {
            get { return resourceManager.GetString("CriticalErrorMessage"); }
        }

        internal static string CriticalError
        {
            get { return resourceManager.GetString("CriticalError"); }
        }
    }
}
