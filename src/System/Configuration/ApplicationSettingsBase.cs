/*
 * Derives from the framework settings base class and adds no members of its own.
 */
namespace System.Configuration
{
    internal class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon
    {
        public ApplicationSettingsBase()
        { }
    }
}
