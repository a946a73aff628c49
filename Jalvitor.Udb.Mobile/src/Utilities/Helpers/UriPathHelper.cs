using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Where the app is: the shell's current location, else the route of the page on top.
    /// </summary>
    public static class UriPathHelper
    {
        /// <summary>
        /// The location in lower case, for example "//loginpage"; empty when nothing is shown.
        /// </summary>
        public static string GetLocation(Page mainPage)
        {
            if (mainPage is Shell shell)
                return shell.CurrentState?.Location?.OriginalString?.ToLowerInvariant() ?? string.Empty;

            var stack = mainPage?.Navigation?.NavigationStack;
            var top = stack != null && stack.Count > 0 ? stack[stack.Count - 1] : mainPage;
            return top == null ? string.Empty : "//" + top.GetType().Name.ToLowerInvariant();
        }
    }
}
