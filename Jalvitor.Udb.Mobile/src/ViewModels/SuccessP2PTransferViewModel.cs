/*
 * Shows the summary rows of a completed P2P transfer. The transfer is read as JSON from the first
 * Shell query value, and PaymentItems is filled with amount, source account, recipient, optional
 * fund account, date and optional note rows. The collection is created once in the constructor and
 * cleared on each rebuild, so the bound view keeps the same instance.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class SuccessP2PTransferViewModel : BaseViewModel, IQueryAttributable
    {
        private P2PTransferInformation _p2PTransferInformation;
        private ObservableCollection<FullScreenListItem> _paymentItems;
        /// <summary>
        /// Resolved from the app container when the object is built; it is used only for the date
        /// row.
        /// </summary>
        private readonly Core.Interfaces.General.IDateTimeConverter _dataTimeConverter = Core.Utilities.Helpers.AppContainer.Instance.Resolve<Core.Interfaces.General.IDateTimeConverter>();
        public ObservableCollection<FullScreenListItem> PaymentItems { get => _paymentItems; set => _paymentItems = value; }

        public SuccessP2PTransferViewModel()
        {
            // This single instance is cleared and refilled by IntializeInformation, never
            // replaced.
            PaymentItems = new System.Collections.ObjectModel.ObservableCollection<FullScreenListItem>();
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            var values = query.Values;

            if (values != null)
            {
                // The first value is parsed as JSON into P2PTransferInformation with Json.NET, and
                // the rows are rebuilt at once.
                _p2PTransferInformation = Newtonsoft.Json.JsonConvert.DeserializeObject<P2PTransferInformation>(values.FirstOrDefault());
                IntializeInformation();
            }
        }

        public sealed override void Initialize()
        {
            // Rebuilds from the transfer already held, which must be set before this runs.
            IntializeInformation();
        }

        private void IntializeInformation()
        {
            // Clearing first keeps a rebuild from duplicating rows when both the query and
            // Initialize run.
            _paymentItems.Clear();

            _paymentItems.Add(new FullScreenListItem
            {
                Header = "Amount",
                FirstSummaryText = Items.PAYMENT_FORMATTER.FormatAmount(_p2PTransferInformation.Amount),
            });

            _paymentItems.Add(new FullScreenListItem
            {
                Header = "From Account",
                FirstSummaryText = _p2PTransferInformation.FromAccount.NickName,
                SecondSummaryText = _p2PTransferInformation.FromAccount.MaskedIdentifier
            });

            // Shows the recipient name when ActualRecipient is true, otherwise the recipient phone
            // value.
            _paymentItems.Add(new FullScreenListItem
            {
                Header = "To",
                FirstSummaryText = _p2PTransferInformation.ActualRecipient ? _p2PTransferInformation.RecipientName.Value :
                _p2PTransferInformation.RecipientPhone.Value,
            });

            // The Fund Account row appears only when the source account has a linked FundAccount.
            if(_p2PTransferInformation.FromAccount.FundAccount != null)
            {
                _paymentItems.Add(new FullScreenListItem
                {
                    Header = "Fund Account",
                    FirstSummaryText = _p2PTransferInformation.FromAccount.FundAccount.NickName,
                    SecondSummaryText = _p2PTransferInformation.FromAccount.FundAccount.MaskedIdentifier
                });
            }

            // The date row comes from PaymentOrBillDueFormatter, using the date converter and
            // ExecutionDate.
            _paymentItems.Add(PAYMENT_FORMATTER.PaymentOrBillDueFormatter(_dataTimeConverter, _p2PTransferInformation.ExecutionDate));
            // The note row appears only for a non-null PayNote, so a note cleared to null adds no
            // row.
            if(_p2PTransferInformation.PayNote != null)
            {
                _paymentItems.Add(new FullScreenListItem
                {
                    Header = "Note",
                    FirstSummaryText = _p2PTransferInformation.PayNote
                });
            }
        }
    }
}
