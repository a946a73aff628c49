/*
 * Shows and removes one loading popup on the injected popup stack, checking the stack by exact
 * type before each push or removal. The many show- and hide-named members forward to the same two
 * methods, and IsLoading reads and drives the same stack state. ExecuteActionAsync wraps an action
 * in the dialog and the view model's busy flag, and undoes both even when the action throws.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed class LoadingService : ILoadingService
    {
        readonly IPopupNavigation _popupNavigation;

        public LoadingService(IPopupNavigation popupNavigation)
        {
            _popupNavigation = popupNavigation;
        }

        /// <summary>
        /// Pushes a loading dialog only when none is already on the popup stack, so repeated calls
        /// never stack two.
        /// </summary>
        public async Task InitShowLoading()
        {
            // The test compares exact types, so a page whose type only derives from LoadingDialog
            // does not count as an open loading dialog.
            if (!_popupNavigation.PopupStack.Any(p => p.GetType() == typeof(LoadingDialog)))
            {

                await _popupNavigation.PushAsync(new LoadingDialog());
            }
        }

        /// <summary>
        /// Removes the loading dialog without animation, even when a popup shown meanwhile (a toast)
        /// stands above it.
        /// </summary>
        public async Task InitCloseLoading()
        {
            if (_popupNavigation.PopupStack.Any(p => p.GetType() == typeof(LoadingDialog)))
            {
                // Last takes the most recently pushed loading dialog when the stack holds more
                // than one.
                await _popupNavigation.RemovePageAsync(_popupNavigation.PopupStack.Last(p => p.GetType() == typeof(LoadingDialog)), false);
            }
        }

        /// <summary>
        /// The loading dialog with the text of the message's key under its indicator.
        /// </summary>
        public async void ShowLoadingScreenPopup(string message)
        {
            // This returns void, so a caller cannot wait for the dialog to appear.
            if (!_popupNavigation.PopupStack.Any(p => p.GetType() == typeof(LoadingDialog)))
                await _popupNavigation.PushAsync(new LoadingDialog(Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(message)));
        }

        public Task ShowLoading() => InitShowLoading();
        public Task HideLoading() => InitCloseLoading();
        public Task Show() => InitShowLoading();
        public Task Hide() => InitCloseLoading();
        public Task ShowIndicatorAsync() => InitShowLoading();
        public Task HideIndicatorAsync() => InitCloseLoading();
        public Task ShowLoader() => InitShowLoading();
        public Task CloseLoader() => InitCloseLoading();
        public Task Start() => InitShowLoading();
        public Task StartLoadingAsync() => InitShowLoading();
        public Task ShowAsync() => InitShowLoading();
        public Task ShowLoadingAsync() => InitShowLoading();
        public Task Stop() => InitCloseLoading();
        public Task StopLoadingAsync() => InitCloseLoading();
        public Task HideAsync() => InitCloseLoading();
        public Task HideLoadingAsync() => InitCloseLoading();
        public Task HideLoadingIndicator() => InitCloseLoading();
        public Task DismissLoadingAsync() => InitCloseLoading();

        public bool IsLoading
        {
            get => _popupNavigation.PopupStack.Any(p => p.GetType() == typeof(LoadingDialog));
            // The setter discards the returned task, so it does not wait for the push or removal
            // to finish.
            set => _ = value ? InitShowLoading() : InitCloseLoading();
        }
    
        public async Task ExecuteActionAsync(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel viewModel, Func<Task> action)
        {
            // The busy flag is raised before the dialog shows and lowered only after it closes, so
            // it covers the whole time the dialog is up.
            viewModel.IsBusy = true;
            await InitShowLoading();
            try
            {
                await action();
            }
            finally
            {
                // Runs in finally, so the dialog closes and the flag is cleared even if the action
                // throws; the exception still reaches the caller.
                await InitCloseLoading();
                viewModel.IsBusy = false;
            }
        }
    }
}
