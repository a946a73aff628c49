using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Push
{
    /// <summary>
    /// A link the app was opened with: the whole address, its host, its path and query, and each
    /// query key with its value.
    /// </summary>
    public sealed class AppLinkRequest
    {
        public string Url { get; set; }

        public string Host { get; set; }

        public string PathAndQuery { get; set; }

        public Dictionary<string, string> QueryStrings { get; } = new Dictionary<string, string>();
    }
}
