/*
 * Builds the confirmation page in code. The navigation service is asked to bind this page first,
 * and then the title, the detail rows and two buttons are bound by member name to
 * AddRecipientConfirmationViewModel. Each detail row is a FullScreenListItem shown as a title
 * label over a value label.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.ConfirmationScreens;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    /// <summary>
    /// The confirmation of a payee added or edited (the edit's save opens it under
    /// Routes.AddRecipientsCN; no file gives its content): AddRecipientConfirmationViewModel's
    /// rows, each its title and value, and its view-recipient and set-up-payment buttons.
    /// </summary>
    public sealed class AddRecipientConfirmationPage : ContentPage
    {
        public AddRecipientConfirmationPage()
        {
            // The bindings below resolve against whatever binding context the page holds, so they
            // also pick up a context set after this call.
            DependencyInjection.ViewModelLocator.Resolve<INavigationService>().BindViewModel(this);
            this.SetBinding(TitleProperty, nameof(AddRecipientConfirmationViewModel.Title));
            var rows = new StackLayout();
            // BindableLayout builds one title-over-value stack for every item in
            // RecipientsDetails, all at once, with no virtualization.
            BindableLayout.SetItemTemplate(rows, new DataTemplate(() =>
            {
                var title = new Label();
                title.SetBinding(Label.TextProperty, nameof(FullScreenListItem.Title));
                var value = new Label();
                value.SetBinding(Label.TextProperty, nameof(FullScreenListItem.Value));
                return new StackLayout { Children = { title, value } };
            }));
            rows.SetBinding(BindableLayout.ItemsSourceProperty, nameof(AddRecipientConfirmationViewModel.RecipientsDetails));
            var viewRecipient = new Button { AutomationId = "ViewRecipientButton" };
            viewRecipient.SetBinding(Button.CommandProperty, nameof(AddRecipientConfirmationViewModel.ViewRecipientCommand));
            var setUpPayment = new Button { AutomationId = "SetUpPaymentButton" };
            setUpPayment.SetBinding(Button.CommandProperty, nameof(AddRecipientConfirmationViewModel.SetUpPaymentCommand));
            Content = new ScrollView { Content = new StackLayout { Padding = 20, Spacing = 12, Children = { rows, viewRecipient, setUpPayment } } };
        }
    }
}
