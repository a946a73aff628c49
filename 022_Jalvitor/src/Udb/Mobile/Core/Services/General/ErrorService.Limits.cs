namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed partial class ErrorService
    {
        /// <summary>
        /// A caller's property key, cut to charactersPerProperty characters.
        /// </summary>
        private static string KeyLimit(string key) => Limit(key);

        /// <summary>
        /// A caller's property value, cut to charactersPerProperty characters.
        /// </summary>
        private static string ValueLimit(string value) => Limit(value);

        private static string Limit(string text) =>
            text is { Length: > charactersPerProperty } ? text.Substring(0, charactersPerProperty) : text;
    }
}
