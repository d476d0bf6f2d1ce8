namespace GalroNix.AppFramework
{
    public static class AppContextKey
    {
        /// <summary>
        /// The key type of the default application context.
        /// </summary>
        public class AppContextKeyCore
        { }
    }
}
