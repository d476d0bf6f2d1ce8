namespace GalroNix.Windows.Configuration
{
    /// <summary>
    /// The shared base of the settings classes.
    /// </summary>
    internal abstract class ApplicationSettingsBaseCommon
    { }
}
