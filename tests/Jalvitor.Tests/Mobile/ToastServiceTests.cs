/*
 * Exercises the toast and progress-dialog services, each resolved from a fresh app container,
 * against the shared Rg.Plugins.Popup stack. PopupNavigation.Instance is one stack for the whole
 * process, so each test empties it first with PopAllAsync. The assertions then read the stack
 * itself: how many pages it holds and of which type.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's toast, as its container hands it out: one toast at a time, a new one replacing
    /// the one shown, and closing with none shown does nothing.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ToastServiceTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_new_toast_replaces_the_one_shown_and_closing_leaves_none()
        {
            var toastService = AppContainer.Create().Resolve<IToastService>();
            var popups = PopupNavigation.Instance;
            // Clears popups left by earlier tests, since the counts below depend on starting from
            // an empty stack.
            await popups.PopAllAsync();

            await toastService.ShowToast("saved");
            await toastService.ShowErrorToast("refused");

            // Two toasts shown back to back leave a single ToastDialog on the stack.
            Assert.IsType<ToastDialog>(Assert.Single(popups.PopupStack));
            await toastService.InitCloseToast();
            // The second close runs with no toast shown; the test fails if it throws or pops
            // anything, and the stack must end empty.
            await toastService.InitCloseToast();
            Assert.Empty(popups.PopupStack);
        }

        [Fact]
        public async Task A_new_toast_replaces_the_old_toast_and_leaves_the_dialog_shown_above_it()
        {
            var toastService = AppContainer.Create().Resolve<IToastService>();
            var popups = PopupNavigation.Instance;
            await popups.PopAllAsync();
            var dialog = new Rg.Plugins.Popup.Pages.PopupPage();

            await toastService.ShowToast("saved");
            // A foreign popup pushed above the first toast; after the error toast the stack holds
            // exactly two pages, this dialog among them.
            await popups.PushAsync(dialog);
            await toastService.ShowErrorToast("refused");

            Assert.Contains(dialog, popups.PopupStack);
            Assert.Equal(2, popups.PopupStack.Count);
            // Clears both pages so later tests start from an empty stack.
            await popups.PopAllAsync();
        }

        [Fact]
        public async Task The_progress_dialog_stays_until_every_work_shown_with_it_is_done()
        {
            var progressDialogService = AppContainer.Create().Resolve<IProgressDialogService>();
            await PopupNavigation.Instance.PopAllAsync();

            var first = await progressDialogService.ShowAsync("first");
            var second = await progressDialogService.ShowAsync("second");
            // Completing the first of two shown works leaves one ProgressDialog up; completing the
            // second hides it and empties the stack.
            await progressDialogService.UpdateProgressDialogCompletionStatusAsync(first);
            Assert.IsType<ProgressDialog>(Assert.Single(PopupNavigation.Instance.PopupStack));
            await progressDialogService.UpdateProgressDialogCompletionStatusAsync(second);
            Assert.False(progressDialogService.IsDisplayed);
            Assert.Empty(PopupNavigation.Instance.PopupStack);
        }

    }
}
