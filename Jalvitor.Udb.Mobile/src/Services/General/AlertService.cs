/*
 * Forwards each alert, action sheet and prompt to the application's main page, which CurrentPage
 * reads again on every call, so a page swapped in later is the one used. The methods hand back the
 * page's own tasks, so callers await the page's answer directly.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Services.General {
    public sealed class AlertService : IAlertService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AlertService()
        {
        }

        /// <summary>
        /// Each alert is shown by the application's current main page.
        /// </summary>
        private static Page CurrentPage => Application.Current.MainPage;

        public Task DisplayAlert(string title, string message, string cancel)
            => CurrentPage.DisplayAlert(title, message, cancel);

        public Task DisplayAlert(string title, string message, string accept, string cancel)
            => CurrentPage.DisplayAlert(title, message, accept, cancel);

        /// <summary>
        /// The task yields true when the yes button is pressed and false for no, as the page's
        /// two-button alert reports.
        /// </summary>
        public Task<bool> DisplayYesNoAlert(string title, string message, string yes, string no)
            => CurrentPage.DisplayAlert(title, message, yes, no);

        public Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons)
            => CurrentPage.DisplayActionSheet(title, cancel, destruction, buttons);

        public Task DisplayPromptAsync(string title, string message, string accept, string cancel, string placeholder, int maxLength, Keyboard keyboard, string initialValue)
            => CurrentPage.DisplayPromptAsync(title, message, accept, cancel, placeholder, maxLength, keyboard, initialValue);

        /// <summary>
        /// Only a null second button picks the one-button alert; an empty string still goes to the
        /// two-button form.
        /// </summary>
        public Task ShowPopup(string title, string message, string primaryButton, string secondaryButton = null)
            => secondaryButton == null ? DisplayAlert(title, message, primaryButton) : DisplayAlert(title, message, primaryButton, secondaryButton);
    }
}
