/*
 * Shows the review list for a P2P transfer and submits it. The transfer arrives as JSON in the
 * Shell query, or is already held when Initialize runs, and IntializeInformation builds
 * PaymentItems from it. SendPaymentCommand calls the email or the text send API depending on
 * TransferMethod. A confirmation with no error text broadcasts a pending-refresh message, then
 * shows either an information dialog or a P2PCreateError dialog, each carrying a serialized clone
 * of the transfer. Initialize needs the transfer to be set beforehand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Messages;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Jalvitor.Udb.Models.Transfers;
using System.Linq;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class ReviewP2PTransferViewModel : BaseViewModel, IQueryAttributable
    {
        private P2PTransferInformation _p2PTransferInformation;
        private ObservableCollection<FullScreenListItem> _paymentItems;
        private readonly INavigationService _navigationService;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly IDialogService _dialogService;
        private readonly IPreferencesService _preferencesService;
        /// <summary>
        /// Resolved from the app container when the object is built, not injected; it is used only
        /// for the execution-date row.
        /// </summary>
        private readonly IDateTimeConverter _dataTimeConverter = Core.Utilities.Helpers.AppContainer.Instance.Resolve<IDateTimeConverter>();
        private ICommand _sendPaymentCommand;
        private ICommand _closePageCommand;

        public ObservableCollection<FullScreenListItem> PaymentItems { get => _paymentItems; set => _paymentItems = value; }

        public ICommand SendPaymentCommand { get => _sendPaymentCommand; set => _sendPaymentCommand = value; }

        public ICommand ClosePageCommand { get => _closePageCommand; set => _closePageCommand = value; }

        public ReviewP2PTransferViewModel(INavigationService navigationService,
            ITransferApiHandler transferApiHandler,
            ILoadingService loadingService,
            IDialogService dialogService,
            IPreferencesService preferencesService,
            INightlyMaintenanceService nightlyMaintenanceService) : base(nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _transferApiHandler = transferApiHandler;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _preferencesService = preferencesService;

            SendPaymentCommand = new AsyncCommand(async () =>
                await ReturnBody.TryCatch(async () =>
                {
                    // The loading indicator starts before the send, and the shown code stops it
                    // inside the success branch.
                    _loadingService.Loading();
                    Tuple<P2PTransferConfirmation, string> p2pTransferConfirmation;

                    // Only the Email method uses the email endpoint; every other TransferMethod
                    // value goes to the text endpoint.
                    if (_p2PTransferInformation.TransferMethod == Udb.Models.Transfers.Enums.TransferMethod.Email)
                        p2pTransferConfirmation = await _transferApiHandler.Send_P2P_Eemail(_p2PTransferInformation);
                    else
                        p2pTransferConfirmation = await _transferApiHandler.Send_P2P_Text(_p2PTransferInformation);

                    // Item1 is the confirmation and Item2 an error text; the block runs only for a
                    // non-null confirmation with null or empty error text, so other results show
                    // nothing here.
                    if (p2pTransferConfirmation.Item1 != null && string.IsNullOrEmpty(p2pTransferConfirmation.Item2))
                    {
                        var refreshItem = new RefreshRPMessage { Refresh = true };
                        // Broadcasts a RefreshRPMessage with Refresh set to true on the
                        // "RPRefreshPending" channel for any subscriber.
                        MessagingCenter.Send<RefreshRPMessage>(refreshItem, "RPRefreshPending");

                        _loadingService.StopLoading();

                        // An empty TransferResults list counts as submitted; only a first result
                        // whose ExecutionStatus is "CANCEL" leads to the error dialog. For
                        // example, results [] give the information dialog, and [CANCEL] give the
                        // error dialog.
                        if (p2pTransferConfirmation.Item1.TransferResults.Count == 0 
                            || p2pTransferConfirmation.Item1.TransferResults[0].ExecutionStatus != "CANCEL")
                        {
                            // The dialog payload is JSON made from a clone of the transfer plus a
                            // submitted line that shows ExecutionDate in MM/dd/yyyy format,
                            // followed by a fixed time text.
                            var p2PTransferInfo = JsonStringHelper.SerializeObject(new P2PTransferSuccessInfo((P2PTransferInformation)_p2PTransferInformation.Clone(), 
                                $"This Transfer has been submitted {_p2PTransferInformation.ExecutionDate.ToString("MM/dd/yyyy")} 8:00 AM PT"));
                            await _dialogService.DisplayInformationAsync(DialogInformationKey.Generic, p2PTransferInfo);
                        }
                        else
                        {
                            // The error path sends the same kind of serialized clone but with an
                            // empty message.
                            var p2PTransferInfo = JsonStringHelper.SerializeObject(new P2PTransferSuccessInfo((P2PTransferInformation)_p2PTransferInformation.Clone(), ""));
                            await _dialogService.DisplayErrorAsync(DialogErrorKey.P2PCreateError, p2PTransferInfo);
                        }
                        
                    }
                })
            );

            ClosePageCommand = new AsyncCommand(async () =>
            {
                await _navigationService.PopAsync();

                // The transfer is cleared only after the pop finishes, so a later Initialize with
                // no new query would find it null.
                _p2PTransferInformation = null;
            });
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            var values = query.Values;

            // Shell hands the screen an empty query when the screen above it closes: only a query
            // that carries the transfer rebuilds the list.
            if (values.FirstOrDefault() != null)
            {
                // The first value is parsed as JSON into P2PTransferInformation with Json.NET, and
                // the list is rebuilt at once.
                _p2PTransferInformation = Newtonsoft.Json.JsonConvert.DeserializeObject<P2PTransferInformation>(values.FirstOrDefault());
                IntializeInformation();
            }
        }

        public sealed override void Initialize()
        {
            // Rebuilds the list from the transfer already held; it fails if no query has set one
            // yet.
            IntializeInformation();
        }

        private void IntializeInformation()
        {
            // A new collection replaces the old one on every call, so rows never pile up across
            // rebuilds.
            PaymentItems = new ObservableCollection<FullScreenListItem>();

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
            if (_p2PTransferInformation.FromAccount.FundAccount != null)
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
            // The note row appears only for a non-null PayNote; the message screen stores null for
            // a blank note, so a blank note adds no row.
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
