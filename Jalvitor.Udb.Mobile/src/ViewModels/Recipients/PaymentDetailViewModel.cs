/*
 * Loads one payment, named by the "payment" query value, and turns it into the label and value
 * rows of a detail screen. ApplyQueryAttributes first calls GetPaymentDetails with true. When that
 * returns null, it falls back to GetPaymentDetailsAsync with the connection state. Any exception
 * from either call shows a no-connection alert and records a tracking failure. Only a payment that
 * is not null reaches InitializeDetail, which builds the rows in a fixed order and replaces
 * PaymentDetails with them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    public sealed partial class PaymentDetailViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Fixed culture, so the "C" amount format uses dollars and US separators whatever the
        /// device culture is; for example 1234.5 is shown as $1,234.50.
        /// </summary>
        private readonly CultureInfo _culture = new CultureInfo("en-US");

        ObservableRangeCollection<FullScreenListItem> _paymentDetails;
        
        public ObservableRangeCollection<FullScreenListItem> PaymentDetails
        {
            get => _paymentDetails;
            set => SetProperty(ref _paymentDetails, value);
        }
        
        public PaymentDetailViewModel(INightlyMaintenanceService nightlyMaintenanceService) : base(nightlyMaintenanceService) { }

        /// <summary>
        /// Declared async void, so the lookup completes after the query has been applied. An
        /// exception raised outside the try, such as the dictionary indexer's KeyNotFoundException
        /// for a missing "payment" key, is not returned to any caller.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            var paymentId = query["payment"];

            PaymentHistory payment = null;

            try
            {
                payment = Client.Recipients.GetPaymentDetails(paymentId, true);

                // A null result from the first lookup, not an exception, is what sends the request
                // to the async call with the live connection flag.
                if (payment == null)
                {
                    payment = await Client.Recipients.GetPaymentDetailsAsync(paymentId, IsConnected);
                }
            }
            catch
            {
                // Exceptions from both lookups land here. With payment cleared, InitializeDetail
                // is skipped and PaymentDetails keeps its previous rows.
                payment = null;
                await DialogService.DisplayAlert("No connection", "No internet connection, all functionalities require Internet access, try again when Internet is available.", "OK");
                UserActionsTrackingAgent.ExecutionFailure(ActionsTrackingSectionNames.Recipients, "No internet connection");
            }

            if (payment != null)
            {
                InitializeDetail(payment);
            }
        }
        
        void InitializeDetail(PaymentHistory payment)
        {
            var list = new List<FullScreenListItem>();

            if (!string.IsNullOrEmpty(payment.PayeeName))
                list.Add(new FullScreenListItem { Title = "<value>From:</value>", Subtitle = payment.PayeeName });
            
            // The date row is always added. A null TransactionDate gives a null subtitle; a set
            // one is shown as two-digit month, two-digit day and four-digit year.
            list.Add(new FullScreenListItem { Title = "<value>Date:</value>", Subtitle = payment.TransactionDate?.ToString("MM/dd/yyyy") });

            // Exactly one identifier row is added: the confirmation number when it is present,
            // otherwise the transaction key. Either one is marked as copyable.
            if (payment.ConfirmationNumber != null)
                list.Add(new FullScreenListItem { Title = "<value>Confirmation number:</value>", Subtitle = payment.ConfirmationNumber.ToString(),IsCopy = true });

            else
                list.Add(new FullScreenListItem { Title = "<value>ID:</value>", Subtitle = payment.TransactionKey,IsCopy = true });

            list.Add(new FullScreenListItem { Title = "<value>Amount:</value>", Subtitle = payment.TransactionAmount.ToString("C",_culture) });
                if (!string.IsNullOrEmpty(payment.TransactionType))
                    list.Add(new FullScreenListItem { Title = "<value>Type:</value>", Subtitle = payment.TransactionType});
            
            // The status row is added even when TransactionStatus is null or empty.
            list.Add(new FullScreenListItem { Title = "<value>Status:</value>", Subtitle = payment.TransactionStatus  });

            // A new collection replaces the old one, so one property change swaps in all the rows
            // at once.
            PaymentDetails = new ObservableRangeCollection<FullScreenListItem>(list);
        }
    }
}
