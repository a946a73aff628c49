/*
 * Shows short success or error messages as toast popups, replacing an open ToastDialog on the
 * popup stack with the new one. InitShowToast awaits the removal and then the push.
 * InitShowToastNow starts both without waiting, and InitCloseToast removes the open toast if there
 * is one. ShowToast, ShowMessage and ShowToastMessage pass true as isSuccesfull, and
 * ShowErrorToast passes false.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class ToastService : IToastService
    {
        readonly IPopupNavigation _popupNavigation;
        readonly INavigationService _navigationService;

        public ToastService(INavigationService navigationService, IPopupNavigation popupNavigation)
        {
            _popupNavigation = popupNavigation;
            _navigationService = navigationService;
        }

        public Task ShowToast(string message) => InitShowToast(message, true);
        public Task ShowMessage(string message) => InitShowToast(message, true);
        public Task ShowErrorToast(string message) => InitShowToast(message, false);

        public void Init()
        {
            InitNavigations();
            InitRegisterViewModelMappings();
        }

        /// <summary>
        /// Only one toast is shown at a time: an open toast is removed before the new one is pushed.
        /// </summary>
        public async Task InitShowToast(string message, bool isSuccesfull)
        {
            // The type must match exactly, so a subclass of ToastDialog is not found, and only the
            // first match is removed.
            var openToast = _popupNavigation.PopupStack.FirstOrDefault(p => p.GetType() == typeof(ToastDialog));
            if (openToast != null)
            {
                // The removal is awaited before the push, so the old toast is gone before the new
                // one appears.
                await _popupNavigation.RemovePageAsync(openToast);
            }

            await _popupNavigation.PushAsync(new ToastDialog(message, isSuccesfull));
        }

        public void InitShowToastNow(string message, bool isSuccesfull)
        {
            var openToast = _popupNavigation.PopupStack.FirstOrDefault(p => p.GetType() == typeof(ToastDialog));
            if (openToast != null)
            {
                // Neither call is awaited, so the method returns at once, and the new toast's push
                // starts before the old toast's removal has finished.
                _popupNavigation.RemovePageAsync(openToast);
            }

            _popupNavigation.PushAsync(new ToastDialog(message, isSuccesfull));
        }

        /// <summary>
        /// Does nothing when no toast is open; otherwise removes the toast.
        /// </summary>
        public async Task InitCloseToast()
        {
            var openToast = _popupNavigation.PopupStack.FirstOrDefault(p => p.GetType() == typeof(ToastDialog));
            // With no toast open, the method returns without touching the popup stack.
            if (openToast == null)
            {
                return;
            }

            await _popupNavigation.RemovePageAsync(openToast);
        }

        public Task ShowToastMessage(string message) => ShowToast(message);
    }
}
