using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>
        /// The app's navigation service (from the container), for the view models that show alerts
        /// and read the current page through it.
        /// </summary>
        protected static INavigationService NavigationService => ViewModelLocator.Resolve<INavigationService>();

        /// <summary>What the screen that opened this one is told once this one has loaded (handed on with the navigation).</summary>
        public object LoadCompletedEvent { get; set; }

        /// <summary>Opens the page of the key (its route).</summary>
        protected System.Threading.Tasks.Task NavigateToPage(string pageKey) => NavigationService.NavigateToAsync(pageKey);

        /// <summary>
        /// Records that the view model's screen opened (a page view of its name).
        /// </summary>
        protected void NotifyPageOpen() => PendoManager.TrackPageView(GetType().Name);

        /// <summary>
        /// Reads a value of the screen's query: a string is the raw string handed on (RawString), any
        /// other type the payload (TransferPayload) read from its JSON; a query without it leaves the
        /// view model as it is, and a payload that can't be read goes to the error callback.
        /// </summary>
        protected void ApplyQueryAttributes<T>(System.Collections.Generic.IDictionary<string, string> query, System.Action<T> onRead, System.Action<System.Exception> onError)
        {
            var key = typeof(T) == typeof(string) ? "RawString" : "TransferPayload";
            if (query == null || !query.TryGetValue(key, out var text) || text == null)
                return;
            T value;
            try
            {
                text = System.Uri.UnescapeDataString(text);
                value = typeof(T) == typeof(string) ? (T)(object)text : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(text);
            }
            catch (System.Exception exception)
            {
                onError?.Invoke(exception);
                return;
            }
            onRead(value);
        }

        /// <summary>
        /// Closes the view model's screen (its modal) once the change that asked for it has been
        /// shown (after the modal close delay).
        /// </summary>
        protected async void DelayedClosePageRequested()
        {
            await System.Threading.Tasks.Task.Delay(Constants.CloseModalDelayMilliseconds);
            await NavigationService.PopModalAsync();
        }
    }
}
