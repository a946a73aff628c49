namespace Jalvitor.Udb.Mobile.Localization.Resources
{
    /// <summary>
    /// The general texts of the message screens, read from the text store by entry name (null
    /// while the store has none).
    /// </summary>
    internal static class GeneralContent
    {
        private static string Get(string name) => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(name, Jalvitor.Udb.Mobile.Resources.TextResources.Culture);

        internal static string File_size_exceeded => Get(nameof(File_size_exceeded));
        internal static string File_already_exists => Get(nameof(File_already_exists));
        internal static string Case_exists => Get(nameof(Case_exists));
        internal static string YES => Get(nameof(YES));
        internal static string NO => Get(nameof(NO));
        internal static string OK => Get(nameof(OK));
        internal static string GotIt => Get(nameof(GotIt));
        internal static string Done => Get(nameof(Done));
    }
}
