// Stand-in for Xamarin.CommunityToolkit's toast extensions (package not served here): only the members this app calls.
using System;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Extensions
{
    public static class ToastExtensions
    {
        /// <summary>
        /// Raised for every toast shown, with the element it was shown on; this headless stand-in
        /// draws nothing itself, so whoever presents the screen listens here.
        /// </summary>
        public static event EventHandler<ToastOptions> Displayed;

        /// <summary>
        /// Shows the toast over the element. The task completes once the toast is handed over.
        /// </summary>
        public static Task ShowToastAsync(this VisualElement element, ToastOptions options)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));
            Displayed?.Invoke(element, options ?? new ToastOptions());
            return Task.CompletedTask;
        }
    }
}
