using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Wraps Xamarin.Essentials calls behind an interface so callers can swap them out.
    /// </summary>
    public interface IXamarinEssentialsService
    {
        /// <summary>The device's model, its operating system and version, and the app's version.</summary>
        string Device => Xamarin.Essentials.DeviceInfo.Model;
        string OperatingSystem => $"{Xamarin.Essentials.DeviceInfo.Platform} {Xamarin.Essentials.DeviceInfo.VersionString}";
        string AppVersion => GetVersionData();

        /// <summary>The customer's id and the session's, as the device's preferences keep them (null when none is kept).</summary>
        Task<string> GetCustomerIdAsync() => Task.FromResult(Utilities.Helpers.AppContainer.Instance.Resolve<IPreferencesService>().Get("CustomerId", (string)null));
        Task<string> GetSessionIdAsync() => Task.FromResult(Utilities.Helpers.AppContainer.Instance.Resolve<IPreferencesService>().Get("SessionId", (string)null));

        /// <summary>The app's version, as the cache's entries are kept under.</summary>
        string GetVersionData() => typeof(IXamarinEssentialsService).Assembly.GetName().Version?.ToString(3);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void BeginInvokeOnMainThread(Action action);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task Launcher_OpenAsync(Uri uri);

        /// <summary>Opens the bank's online application (its site's address) outside the app.</summary>
        Task LaunchApplication() => Launcher_OpenAsync(new Uri(Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IApplicationProperties>().GetApplicationSiteCoreBaseUrl()));

        /// <summary>
        /// Opens a local file by path; the title defaults to empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task Launcher_OpenAsync(string filePath, string title = "");

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void PhoneDialer_Open(string number);

        /// <summary>
        /// Launch modes are exposed as properties so callers need not reference the Essentials enum
        /// values directly.
        /// </summary>
        BrowserLaunchMode BrowserLaunchModeExternal { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        BrowserLaunchMode BrowserLaunchModeSystemPreferred { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Choose one of the two launch modes above for the mode argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task Browser_OpenAsync(string url, BrowserLaunchMode browserLaunchMode);

        /// <summary>
        /// Opens the address in the device's browser, outside the app.
        /// </summary>
        Task LaunchBrowserAsync(string url) => Browser_OpenAsync(url, BrowserLaunchModeExternal);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task ShareFile(string filePath, string title = "");

        /// <summary>
        /// The result can be null when the user cancels the picker, as with the Essentials file
        /// picker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<FileResult> PickFileAsync();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task CheckCameraStatusAsync();

        /// <summary>Asks for the location while the app is in use (a platform without it asks nothing).</summary>
        async Task SetLocationPermission()
        {
            try { await Permissions.RequestAsync<Permissions.LocationWhenInUse>(); }
            catch (NotImplementedInReferenceAssemblyException) { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task CopyToClipboard(string text);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task Share(ShareFileRequest request);

        /// <summary>
        /// Gives the app's bar the status-bar colour of the current light or dark theme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task ChangeStatusBarColor();
    
        /// <summary>
        /// Opens the address in the system's browser.
        /// </summary>
        void OpenBrowser(string url) => _ = Browser_OpenAsync(url, BrowserLaunchModeExternal);
        void OpenBrowser(System.Uri uri) => OpenBrowser(uri.ToString());

        /// <summary>The browser, as the sheets open an address in it (Browser.OpenAsync).</summary>
        EssentialsBrowser Browser => new EssentialsBrowser(this);

        /// <summary>
        /// Opens the phone's dialer on the number.
        /// </summary>
        Task PhoneDialerAsync(string number)
        {
            PhoneDialer_Open(number);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Whether the device is online; a platform that cannot tell counts as online, so the call itself
        /// then reports a failure.
        /// </summary>
        bool IsConnected
        {
            get
            {
                try { return Connectivity.NetworkAccess == NetworkAccess.Internet; }
                catch (Exception) { return true; }
            }
        }
}

    /// <summary>
    /// The browser of the essentials service: an address opens in the system's preferred browser.
    /// </summary>
    public sealed class EssentialsBrowser
    {
        private readonly IXamarinEssentialsService _service;

        public EssentialsBrowser(IXamarinEssentialsService service) => _service = service;

        public Task OpenAsync(string url) => _service.Browser_OpenAsync(url, _service.BrowserLaunchModeSystemPreferred);
    }
}
