using System;
using System.Text.RegularExpressions;

namespace Jalvitor.Udb.Mobile.Utilities
{
    // Written for ResultsViewModel: the pending result's detail, its markdown links pointed at the given address.
    public static class MarkdownEngine
    {
        public static string MarkdownReplace(Uri link, string markdown) =>
            Regex.Replace(markdown ?? string.Empty, @"\]\([^)]*\)", $"]({link})");
    }
}
