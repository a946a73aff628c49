using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>
    /// The contact popup (no file gives its layout): the number and confirmation number, the call
    /// and close buttons of ContactPopupPageViewModel.
    /// </summary>
    public sealed class ContactPopupPage : ContentPage
    {
        public ContactPopupPage()
        {
            var phoneNumber = new Label { AutomationId = "ContactPhoneNumber" };
            phoneNumber.SetBinding(Label.TextProperty, "PhoneNumber");
            var confirmationNumber = new Label { AutomationId = "ContactConfirmationNumber" };
            confirmationNumber.SetBinding(Label.TextProperty, "ConfirmationNumber");
            var call = new Button { AutomationId = "ContactCallButton" };
            call.SetBinding(Button.CommandProperty, "CallCommand");
            var close = new Button { AutomationId = "ContactCloseButton" };
            close.SetBinding(Button.CommandProperty, "CloseCommand");
            Content = new StackLayout { Children = { phoneNumber, confirmationNumber, call, close } };
        }
    }
}
