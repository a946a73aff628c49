using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>
    /// The confirmation of a payment the review page scheduled: the payee, the amount, the email
    /// the confirmation goes to and the payments the bank confirmed; its Close (the command the review
    /// hands it) ends the payment.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ConfirmScheduledPaymentPage : FullScreenBaseContentPage
    {
        public ScheduledPaymentResponse Confirmation { get; }
        public string Email { get; }
        public string RecipientName { get; }
        public decimal Amount { get; }
        public System.Windows.Input.ICommand CloseCommand { get; set; }

        public ConfirmScheduledPaymentPage(ScheduledPaymentResponse confirmation, string email, string recipientName, decimal amount)
        {
            Confirmation = confirmation;
            Email = email;
            RecipientName = recipientName;
            Amount = amount;
            InitializeComponent();
            BindingContext = this;
        }
    }
}
