/*
 * Declares a static class whose only member is a nested class pairing a templated page with an
 * error string.
 */
using Foundation;
using UIKit;
using Xamarin.Forms;

namespace PendoForms
{
    internal static class PageExtensions
    {
        internal sealed class PageAnalyzerResponse
        {
            internal TemplatedPage templatedPage;

            internal string error;
        }
    }
}
