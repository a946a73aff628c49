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

        /// <summary>
        /// The named items a screen hands the next one as one text (a JSON object of texts); an
        /// empty text gives no items.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> ConvertToDictionary(string items)
            => string.IsNullOrEmpty(items) ? new System.Collections.Generic.Dictionary<string, string>()
                : Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(items);
    }
}
