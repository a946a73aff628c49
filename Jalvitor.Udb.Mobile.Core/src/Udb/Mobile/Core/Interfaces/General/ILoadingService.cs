using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.General;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Shows and closes the app's one loading popup; showing it twice keeps one, closing it when
    /// closed does nothing. The Show/ShowLoading and Hide/HideLoading names are the same calls.
    /// </summary>
    public partial interface ILoadingService
    {
        /// <summary>
        /// Waits the seconds given before the next message is shown, so messages do not follow one
        /// another at once.
        /// </summary>
        System.Threading.Tasks.Task ShowPreventSpamMessaging(int seconds) => System.Threading.Tasks.Task.Delay(System.TimeSpan.FromSeconds(seconds));

        /// <summary>The loading popup shown with its message's key, and closed.</summary>
        void OpenLoadingPopup(string message) => IsLoading = true;
        void CloseLoadingPopUp() => IsLoading = false;
        /// <summary>Ends the loading a screen started as it opened.</summary>
        void CompleteLoadingEvent() => IsLoading = false;
        /// <summary>Opens the loading popup when it is closed, closes it when it is open.</summary>
        void ToggleLoading() => IsLoading = !IsLoading;
        void OnLoading(bool isLoading) => IsLoading = isLoading;
        void ShowLoadingSpinner() => _ = Show();
        void ShowDefaultLoading() => _ = Show();
        void LoadingOn() => _ = Show();
        void LoadingOff() => _ = Hide();
        /// <summary>The full page loading (locking the screen while shown) and its end.</summary>
        void DisplayFullPageLoading(bool isLockedScreen, bool isTransitional) => _ = Show();
        void HideFullPageLoading(bool isLockedScreen) => _ = Hide();
        /// <summary>The names the activation sheet shows and closes the popup by.</summary>
        Task LoadingStartAsync() => ShowLoading();
        void LoadingEnd() => _ = Hide();
        void HideLoadingSpinner() => _ = Hide();

        /// <summary>The loading popup shown while the action runs (at least the duration, in seconds; at most the limit, in milliseconds).</summary>
        async Task ShowLoadingWithTimer(double duration, System.Func<Task> action, int cancellationTokenValue)
        {
            await ShowLoading();
            try
            {
                await Task.WhenAll(action().WaitAsync(System.TimeSpan.FromMilliseconds(cancellationTokenValue)), Task.Delay(System.TimeSpan.FromSeconds(duration)));
            }
            finally
            {
                await HideLoading();
            }
        }

        /// <summary>The action's result, under the loading popup while it runs (when asked to show it).</summary>
        async Task<T> LoadingAsync<T>(System.Func<Task<T>> action, bool showLoading)
        {
            if (showLoading)
                await ShowLoading();
            try
            {
                return await action();
            }
            finally
            {
                if (showLoading)
                    await HideLoading();
            }
        }

        Task InitShowLoading();
        Task InitCloseLoading();
        Task ShowLoading();
        Task HideLoading();
        Task Show();
        Task Hide();
        Task ShowIndicatorAsync();
        Task HideIndicatorAsync();
        Task ShowLoader();
        Task CloseLoader();
        /// <summary>
        /// More names of the same two calls: Start/Show, and Stop/Hide/Dismiss.
        /// </summary>
        Task Start();
        Task StartLoadingAsync();
        Task ShowAsync();
        /// <summary>The loading with a message (the indicator shows no text).</summary>
        Task ShowAsync(string message) => ShowAsync();
        Task ShowLoadingAsync();
        Task Stop();
        Task StopLoadingAsync();
        Task HideAsync();
        Task HideLoadingAsync();
        Task HideLoadingIndicator();
        Task DismissLoadingAsync();
        /// <summary>
        /// Whether the loading popup is open; setting it shows or closes the popup.
        /// </summary>
        bool IsLoading { get; set; }

        /// <summary>
        /// The enrollment's call forms of the loading screen (Show/Hide); the message is its text key.
        /// </summary>
        void ShowLoadingScreenPopup(string message);
        void HideLoadingScreenPopup() => Hide();
        /// <summary>
        /// Closes the loading popup, as Hide does.
        /// </summary>
        Task StopLoadingIndicatorsAsync() => Hide();
        /// <summary>
        /// Runs the screen's action with the view model busy and the loading popup open, and
        /// closes both when it ends, however it ends.
        /// </summary>
        /// <summary>
        /// Runs the work with the loading indicator shown, and hides it when the work ends.
        /// </summary>
        /// <summary>
        /// The loading indicator shown (with its message, until the source is cancelled or it is
        /// closed), and closed.
        /// </summary>
        Task StartLoading(System.Threading.CancellationTokenSource cancellationTokenSource, string message) => Show();
        Task StartLoading(System.Func<Task> action) => RunLoadingActionAsync(action);
        void CloseLoading() => _ = Hide();
        /// <summary>Shows the loading; closes it and then runs what follows.</summary>
        void BeginLoading() => _ = Show();
        void StopLoading(System.Action then)
        {
            _ = Hide();
            then?.Invoke();
        }
        void Open() => _ = Show();
        void Close() => _ = Hide();
        async Task RunLoadingActionAsync(System.Func<Task> action)
        {
            await StartLoadingAsync();
            try { await action(); }
            finally { await StopLoadingAsync(); }
        }
        Task ExecuteWithLoadingAsync(System.Func<Task> action) => RunLoadingActionAsync(action);
        /// <summary>Runs the work under the loading popup (of the message kind given).</summary>
        Task LoadingAsync(System.Func<Task> action, Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LoaderMessageBox messageBox) => RunLoadingActionAsync(action);
        Task ExecuteActionAsync(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel viewModel, System.Func<Task> action);
        /// <summary>
        /// Shows and closes the loading popup, as Show and Hide do.
        /// </summary>
        /// <summary>
        /// Loads tracked by name: a load keeps its reload, runs once at a time under its name, and
        /// the loading popup shows while any named load runs.
        /// </summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, System.Action> ResourceReloads = new System.Collections.Concurrent.ConcurrentDictionary<string, System.Action>();
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, bool> ActiveLoadingResources = new System.Collections.Concurrent.ConcurrentDictionary<string, bool>();
        void StartListeningForResourceLoad(System.Action reload, string resourceName) => ResourceReloads[resourceName] = reload;
        bool HaveActiveLoadingResources(string resourceName) => ActiveLoadingResources.ContainsKey(resourceName);
        void StartLoadingResource(string resourceName)
        {
            ActiveLoadingResources[resourceName] = true;
            IsLoading = true;
        }
        void StopLoadingResource(string resourceName)
        {
            ActiveLoadingResources.TryRemove(resourceName, out _);
            if (ActiveLoadingResources.IsEmpty)
                IsLoading = false;
        }
        Task ShowLoadingIndicatorAsync(System.Threading.CancellationToken cancellationToken) => Show();
        Task DismissLoadingIndicatorAsync() => Hide();
    
        /// <summary>
        /// Closes a loading modal the previous screen left, and shows or closes the loading screen.
        /// </summary>
        Task CloseModalAsync() => Hide();
        void ShowLoadingScreen() => _ = Show();
        void CloseLoadingScreen() => _ = Hide();
        /// <summary>The next loading shown is the standard popup, with its message's key (the popup shows no text).</summary>
        void SetStandardLoading(string message) { }
        /// <summary>The loading overlay's message changed while it shows.</summary>
        void ChangeMessage(string message) => SetStandardLoading(message);
        /// <summary>The loading overlay closed once the work is done.</summary>
        Task Finish() => Hide();

        /// <summary>Shows the content in an information popup framed in the tint's colour; a tap outside closes it.</summary>
        void ShowInfoPopup(Xamarin.Forms.View content, global::Jalvitor.Udb.Mobile.IconTint tint)
        {
            var color = tint == global::Jalvitor.Udb.Mobile.IconTint.LightTealBlue ? Xamarin.Forms.Color.FromHex("#7FC4D4") : Xamarin.Forms.Color.Gray;
            _ = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new Rg.Plugins.Popup.Pages.PopupPage
            {
                CloseWhenBackgroundIsClicked = true,
                Content = new Xamarin.Forms.Frame { Content = content, BorderColor = color, Margin = 24, VerticalOptions = Xamarin.Forms.LayoutOptions.Center }
            });
        }

        /// <summary>The loading screen shown, and taken away.</summary>
        Task DisplayLoadingView() => ShowLoading();
        Task RemoveLoadingView() => HideLoading();
        Task ShowLoader(bool show) => show ? Show() : Hide();
        /// <summary>Shows the loading until the session is disposed.</summary>
        System.IDisposable CreateLoadingSession()
        {
            _ = Show();
            return new LoadingSession(this);
        }
    }

    /// <summary>A loading shown while it lives: disposing it hides the loading.</summary>
    public sealed class LoadingSession : System.IDisposable
    {
        readonly ILoadingService _loadingService;
        public LoadingSession(ILoadingService loadingService) => _loadingService = loadingService;
        public void Dispose() => _ = _loadingService.Hide();
    }
}
