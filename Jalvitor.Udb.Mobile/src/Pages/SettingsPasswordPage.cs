using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>
    /// The password change screen of SettingsPasswordViewModel (no file gives its layout): the
    /// current password and its error, the new password and the save button. The view model's
    /// focus commands have no getter, so no page can bind them.
    /// </summary>
    public sealed class SettingsPasswordPage : ContentPage
    {
        public SettingsPasswordPage()
        {
            var current = new Entry { AutomationId = "CurrentPasswordEntry", IsPassword = true };
            current.SetBinding(Entry.TextProperty, "CurrentPassword", BindingMode.OneWayToSource);
            var currentError = new Label { AutomationId = "CurrentPasswordError" };
            currentError.SetBinding(Label.TextProperty, "ErrorMessageCurrentPassword");
            var newPassword = new Entry { AutomationId = "NewPasswordEntry", IsPassword = true };
            newPassword.SetBinding(Entry.TextProperty, "NewPassword");
            var save = new Button { AutomationId = "SavePasswordButton" };
            save.SetBinding(Button.CommandProperty, "SaveCommand");
            Content = new StackLayout { Children = { current, currentError, newPassword, save } };
        }
    }
}
