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

        /// <summary>The message kept for the next alert (ChangeMessage), and read back (PopulateMessage).</summary>
        private string _message;
        public void ChangeMessage(string message) => _message = message;
        public string PopulateMessage() => _message;

        private static string Limit(string text) =>
            text is { Length: > charactersPerProperty } ? text.Substring(0, charactersPerProperty) : text;
    }
}
