/*
 * Binds the recipients list page to its view model: the title, the full-screen recipient items,
 * the e-bill error messaging cards with their own tap command and spinner, the recipient tap
 * command, and the add-recipient and make-a-payment commands.
 */
using Jalvitor.Udb.Mobile.Pages.Recipients;
using Jalvitor.Udb.Mobile.ViewModels.Recipients;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class RecipientsPage : RecipientsTemplate
    {
        public RecipientsPage()
        {
            InitializeComponent();

            this.SetBinding(TitleProperty, nameof(RecipientsViewModel.Title));
            this.SetBinding(ItemsFullScreenProperty, nameof(RecipientsViewModel.Recipients));
            // Messaging cards use a separate item collection and selection command from the
            // recipient rows bound above.
            this.SetBinding(MessagingItemsProperty, nameof(RecipientsViewModel.EBillErrorMessagingCards));
            this.SetBinding(ItemSelectedMessagingCommandProperty, nameof(RecipientsViewModel.ItemSelectedMessagingCommand));
            this.SetBinding(ItemSelectedCommandProperty, nameof(RecipientsViewModel.ItemSelectedCommand));
            this.SetBinding(AddRecipientCommandProperty, nameof(RecipientsViewModel.AddRecipientCommand));
            this.SetBinding(MakeAPaymentCommandProperty, nameof(RecipientsViewModel.MakeAPaymentCommand));
            this.SetBinding(ShowMessagingItemsSpinnerProperty, nameof(RecipientsViewModel.ShowMessagingItemsSpinner));
        }
    }
}
