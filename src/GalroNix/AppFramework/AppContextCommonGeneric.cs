namespace GalroNix.AppFramework
{
    /// <summary>
    /// Holds the application context for the key type T.
    /// </summary>
    public static class AppContextCommonGeneric<T> where T : class
    {
        public static T Default { get; set; }
    }
}
