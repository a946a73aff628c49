namespace Jalvitor.Udb.Mobile.Resources.Strings
{
    /// <summary>
    /// The tab bar's texts the iOS shell reads through Resources.Strings: entries of the app's resources, each
    /// under its own name (null while the store has none).
    /// </summary>
    internal static class AppResources
    {
        internal static string MoreText => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(nameof(MoreText), Jalvitor.Udb.Mobile.Resources.AppResources.Culture);
    }
}
