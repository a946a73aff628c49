/*
 * Shows or updates the progress dialog with the subtitle and first message, then waits until the
 * popup navigation pops that dialog and returns its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Events;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class ProgressDialogService
    {
        public async Task<string> MultiStepProgressDialogModal(List<string> messages, string subtitle)
        {
            // A null or empty list passes a null message.
            ShowOrUpdate(subtitle, messages?.FirstOrDefault(), Color.Default, null);
            // Kept in a local so the wait ends only when this dialog is popped.
            var dialog = _dialog;
            var closed = new TaskCompletionSource<bool>();
            EventHandler<PopupNavigationEventArgs> popped = (sender, args) =>
            {
                if (args.Page == dialog)
                    closed.TrySetResult(true);
            };
            _popupNavigation.Popped += popped;
            try
            {
                await closed.Task;
            }
            finally
            {
                // The handler is always removed so it does not outlive this call.
                _popupNavigation.Popped -= popped;
            }
            return dialog.Message;
        }
    }
}
