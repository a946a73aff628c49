using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    /// <summary>
    /// The payment screen's members its load and page name: the app's recipients client (the
    /// payment kept when its row was opened, else found in the payees' histories), the dialogs and
    /// the connection.
    /// </summary>
    public sealed partial class PaymentDetailViewModel
    {
        private static readonly RecipientsClient Client = new RecipientsClient();

        private static bool IsConnected => Connectivity.NetworkAccess == NetworkAccess.Internet;

        private static IDialogService DialogService => ViewModelLocator.Resolve<IDialogService>();

        public ICommand DisputeTransactionCommand { get; set; }
        public ICommand CancelTransactionCommand { get; set; }
        public bool DisputeVisibility { get; set; }
        public bool CancelTransactionVisibility { get; set; }
        public ObservableRangeCollection<FullScreenListItem> TransactionDetailsItems => PaymentDetails;

        private sealed class RecipientsClient
        {
            public RecipientPayments Recipients { get; } = new RecipientPayments();
        }
    }

    /// <summary>
    /// The payments of the user's payees: the ones a screen opened are kept by id.
    /// </summary>
    public sealed class RecipientPayments
    {
        private static readonly ConcurrentDictionary<string, PaymentHistory> Kept = new ConcurrentDictionary<string, PaymentHistory>();

        public static void Keep(PaymentHistory payment) => Kept[payment.PaymentId.ToString()] = payment;

        /// <summary>
        /// The payment kept under the id (only the kept ones are read locally).
        /// </summary>
        public PaymentHistory GetPaymentDetails(string paymentId, bool local)
            => local && Kept.TryGetValue(paymentId, out var payment) ? payment : null;

        /// <summary>
        /// The payment found in the histories of the user's payees.
        /// </summary>
        public async Task<PaymentHistory> GetPaymentDetailsAsync(string paymentId, bool isConnected)
        {
            if (!isConnected)
                throw new System.InvalidOperationException(nameof(isConnected));
            var handler = ViewModelLocator.Resolve<IRecipientsApiHandler>();
            foreach (var payee in RecipientsData.Value)
            {
                var payment = (await handler.TryGetPaymentHistoryWhitPaging(payee.PayeeId)).TransactionsDetails?.FirstOrDefault(p => p.PaymentId.ToString() == paymentId);
                if (payment != null)
                    return payment;
            }
            return null;
        }
    }
}
