using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Essentials;
using System.Threading.Tasks;

using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed class XamarinEssentialsService : IXamarinEssentialsService
    {
        public Xamarin.Essentials.BrowserLaunchMode BrowserLaunchModeExternal { [MethodImpl(MethodImplOptions.NoInlining)] get; } = Xamarin.Essentials.BrowserLaunchMode.External;
        public Xamarin.Essentials.BrowserLaunchMode BrowserLaunchModeSystemPreferred { [MethodImpl(MethodImplOptions.NoInlining)] get; } = Xamarin.Essentials.BrowserLaunchMode.SystemPreferred;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeginInvokeOnMainThread(Action action)
        {
#if ANDROID
            Device.BeginInvokeOnMainThread(() =>
            {
                action();
            });
#else
            MainThread.BeginInvokeOnMainThread(action);
#endif
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task Browser_OpenAsync(string url, Xamarin.Essentials.BrowserLaunchMode browserLaunchMode)
        {
            await Browser.OpenAsync(url, browserLaunchMode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task Clipboard_SetAsync(string text)
        {
#if ANDROID
            await Clipboard.SetTextAsync(text);
#else
#endif
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task File_SaveAsync(string filePath, string title)
        {
#if ANDROID
            await Plugin.FileUploader.Abstractions.CrossFileDownloader.Current.DownloadAndSaveAsync(filePath, title);
#else
            await Task.CompletedTask;
#endif
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task File_LaunchAsync(string filePath, string title)
        {
#if ANDROID
            await Plugin.FileUploader.Abstractions.CrossFileDownloader.Current.DownloadAndSaveAsyncAndLaunch(filePath, title);
#else
            await Task.CompletedTask;
#endif
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task PhoneDialer_MakePhoneCallAsync()
        {
#if ANDROID
            try
            {
                PhoneDialer.Open("555-555-0100");
            }
            catch (Exception ex)
            {
            }
#else
            await Launcher.OpenAsync("tel:555-555-0100");
#endif
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PhoneDialer_Open(string number)
        {
#if ANDROID
            PhoneDialer.Open(number);
#else
#endif
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task Share_RequestAsync(string text)
        {
#if ANDROID
            var message = new ShareTextRequest
            {
                Uri = text,
                Title = string.Empty
            };

            await global::Xamarin.Essentials.Share.RequestAsync(message);
#else
#endif
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<PermissionStatus> Permissions_CheckStatusAsync<TPermission>() where TPermission : Permissions.BasePermission, new()
        {
            return await Permissions.CheckStatusAsync<TPermission>();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task Launcher_OpenAsync(Uri uri) => Launcher.OpenAsync(uri);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task Launcher_OpenAsync(string filePath, string title = "") => Launcher.OpenAsync(new OpenFileRequest(title, new ReadOnlyFile(filePath)));

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task ShareFile(string filePath, string title = "") => Xamarin.Essentials.Share.RequestAsync(new ShareFileRequest(title, new ShareFile(filePath)));

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task<FileResult> PickFileAsync() => FilePicker.PickAsync();

        /// <summary>
        /// Asks for the camera when its permission is not granted yet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task CheckCameraStatusAsync()
        {
            if (await Permissions.CheckStatusAsync<Permissions.Camera>() != PermissionStatus.Granted)
            {
                await Permissions.RequestAsync<Permissions.Camera>();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task CopyToClipboard(string text) => Clipboard.SetTextAsync(text);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task Share(ShareFileRequest request) => Xamarin.Essentials.Share.RequestAsync(request);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task ChangeStatusBarColor()
        {
            var application = Xamarin.Forms.Application.Current;
            if (application?.MainPage != null)
            {
                var dark = application.RequestedTheme == Xamarin.Forms.OSAppTheme.Dark;
                Xamarin.Forms.Shell.SetBackgroundColor(application.MainPage, dark ? Jalvitor.Udb.Mobile.Utilities.Helpers.MainPageExtension.DarkBarColor : Jalvitor.Udb.Mobile.Utilities.Helpers.MainPageExtension.StatusBarColor);
            }
            return Task.CompletedTask;
        }
    }
}
