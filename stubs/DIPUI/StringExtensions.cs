// Stand-in for DIPS.Xamarin.UI's string extension IsNotEmpty (package not served here): only the member this app calls.
namespace DIPS.Xamarin.UI.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// True when the text holds at least one character; null and "" are empty.
        /// </summary>
        public static bool IsNotEmpty(this string text) => !string.IsNullOrEmpty(text);
    }
}
