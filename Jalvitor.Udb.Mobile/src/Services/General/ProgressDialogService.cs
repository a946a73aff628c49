/*
 * Shows and hides a single progress popup through the popup navigation. The dialog is reused while
 * it is on the popup stack, and a new one is made otherwise. ShowAsync and
 * UpdateProgressDialogCompletionStatusAsync form a counted pair: each ShowAsync registers a unique
 * work id and shows the dialog, and the dialog hides when the last registered id is completed. A
 * direct Hide clears every pending id at once. Alias methods such as Dismiss, DisplayProgress and
 * SetShownStatus end in Hide or ShowProgress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.General.ProgressDialog;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class ProgressDialogService : IProgressDialogService
    {
        readonly IPopupNavigation _popupNavigation;
        readonly INavigationService _navigationService;

        public ProgressDialogService(INavigationService navigationService, IPopupNavigation popupNavigation)
        {
            _popupNavigation = popupNavigation;
            _navigationService = navigationService;
        }

        public void Init()
        {
            InitNavigations();
            InitRegisterViewModelMappings();
        }

        partial void InitNavigations();

        partial void InitRegisterViewModelMappings();

        /// <summary>
        /// The dialog last pushed, and the works shown with ShowAsync that are not done yet.
        /// </summary>
        ProgressDialog _dialog;
        readonly HashSet<string> _pendingWorks = new HashSet<string>();

        /// <summary>
        /// Reads the popup stack rather than a flag, so a dialog closed elsewhere counts as not
        /// shown, and the next Show makes a new one.
        /// </summary>
        public bool IsDisplayed => _dialog != null && _popupNavigation.PopupStack.Contains(_dialog);

        public void Show() => Show((string)null);

        public void Show(string message) => ShowOrUpdate(null, message, Color.Default, null);

        public void Show(ProgressDialogType type) => Show();

        public void ShowOrUpdate(string title, string message, Color titleColor, ImageSource image)
        {
            var shown = IsDisplayed;
            // A new dialog is made only when none is on show; otherwise the open dialog takes the
            // new text and look in place.
            if (!shown)
                _dialog = new ProgressDialog();
            _dialog.SetText(title, message);
            _dialog.SetLook(titleColor, image);
            if (!shown)
                _ = _popupNavigation.PushAsync(_dialog);
        }

        /// <summary>
        /// Has no effect before the first dialog is made; after removal, it still updates the last
        /// dialog, which is off screen.
        /// </summary>
        public void UpdateMessage(string title, string message) => _dialog?.SetText(title, message);

        public void Hide() => _ = HideAsync();

        public async Task HideAsync()
        {
            // Because the ids are cleared here, a later completion of an earlier id finds nothing
            // to remove and does not hide a newer dialog.
            _pendingWorks.Clear();
            if (IsDisplayed)
                await _popupNavigation.RemovePageAsync(_dialog);
        }

        public void Dismiss() => Hide();
        public void HideLoadingDialog() => Hide();
        public void HideProgressModal() => Hide();
        public void DisplayProgress() => ShowProgress(true);
        public void DisplayProgressModal() => ShowProgress(true);
        public void SetShownStatus(bool isShown) => ShowProgress(isShown);

        /// <summary>
        /// Shows the dialog unless it is on show already, or hides it.
        /// </summary>
        public void ShowProgress(bool show)
        {
            if (!show)
                Hide();
            else if (!IsDisplayed)
                Show();
        }

        public Task<string> ShowAsync(string work)
        {
            // The GUID in "N" format, 32 hex digits, keeps ids distinct when the same work is
            // shown twice, as in "load:" followed by those digits.
            var id = $"{work}:{Guid.NewGuid():N}";
            _pendingWorks.Add(id);
            ShowProgress(true);
            return Task.FromResult(id);
        }

        /// <summary>
        /// Hides only when this call removed an id and none remain; an unknown or repeated id does
        /// nothing. For example, ShowAsync twice gives ids A and B: completing A keeps the dialog,
        /// and completing B hides it.
        /// </summary>
        public Task UpdateProgressDialogCompletionStatusAsync(string id)
            => _pendingWorks.Remove(id) && _pendingWorks.Count == 0 ? HideAsync() : Task.CompletedTask;
    }
}
