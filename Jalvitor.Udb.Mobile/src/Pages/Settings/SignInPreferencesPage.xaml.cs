/*
 * Settings page code-behind that passes sign-in choice switches on to the view model and answers
 * the in-app notifications switch with messages. The constructor loads the XAML and has the
 * navigation service bind a view model, which SignInPreferenceToggled later reads back from
 * BindingContext. The notifications handler disables its switch while it awaits. When the switch
 * is turned on, it checks the notification permission and then shows either an enable prompt or a
 * delayed toast. When it is turned off, it shows a toast at once.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SignInPreferencesPage : FullScreenBaseContentPage
    {
        public SignInPreferencesPage() : base()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        /// <summary>
        /// A sign-in choice's switch turned by the user hands its choice to the view model's toggle; the switch
        /// set from the saved choice (as the list is made) hands on nothing.
        /// </summary>
        private void SignInPreferenceToggled(object sender, ToggledEventArgs e)
        {
            // Four tests must all pass. The sender is a Switch bound to a choice model, the new
            // value differs from the choice's stored IsOptionToggled, the choice allows events,
            // and the page is bound to the expected view model. A switch that lands on its stored
            // value sends nothing.
            if (sender is Switch toggle && toggle.BindingContext is Jalvitor.Udb.Mobile.Core.Models.Settings.SignInPrefModel choice
                && e.Value != choice.IsOptionToggled && choice.CanCallEvent
                && BindingContext is Jalvitor.Udb.Mobile.ViewModels.Settings.SignInPreferencesViewModel viewModel)
                viewModel.ToggledCommand?.Execute(choice.Item);
        }

        /// <summary>
        /// The in-app notifications' info message, as a toast.
        /// </summary>
        private Task ShowMessage(string message)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IToastService>().ShowMessage(message);

        private async void JalvitorCustomSwitchToggled(object sender, ToggledEventArgs e)
        {
            JalvitorCustomSwitch jalvitorCustomSwitch = (JalvitorCustomSwitch)sender;

            if (jalvitorCustomSwitch != null)
            {
                // The switch stays disabled through the awaits below, so further taps cannot start
                // another run until the message work is done.
                jalvitorCustomSwitch.IsEnabled = false;
                string message = string.Empty;

                if (e.Value)
                {
                    message = LocalizationResourceManager.Instance["Enable_InAppNotifications_Info"];

                    var status = await Permissions.CheckStatusAsync<NotificationPermission>();

                    // If we don't have permission, prompt
                    if (status != PermissionStatus.Granted)
                    {
                        // Without granted permission, the enable-notifications prompt is shown on
                        // the main thread and no info toast follows.
                        await MainThread.InvokeOnMainThreadAsync(AppIAPAlertMessageHelper.ShowEnableNotifsMessage);
                    }
                    else
                    {
                        // With permission granted, the enable info toast appears only after a
                        // two-second wait.
                        await Task.Delay(TimeSpan.FromSeconds(2));
                        await ShowMessage(message);
                    }
                }
                else
                {
                    message = LocalizationResourceManager.Instance["Disable_InAppNotifications_Info"];
                    await ShowMessage(message);
                }
                jalvitorCustomSwitch.IsEnabled = true;
            }
        }

    }

}
