namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The shared controls' helpers.
    /// </summary>
    public static class HelperMethods
    {
        /// <summary>
        /// The app's text of the entry the key names, in the text resources' culture; null when the
        /// store holds none.
        /// </summary>
        public static string GetLocalizedString(string key)
            => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(key, Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
    }
}
