/*
 * Shows the details of one invest order and lets the user cancel it or open the trading platform.
 * Navigation supplies the order as JSON under InvestActivity, and a stock under Stock.
 * ApplyQueryAttributes deserializes them and starts FillTransactionDetails, which fetches the
 * instrument by the order's identifier and turns the order into display rows. CancelOrderAsync
 * sends the order's account number and reference to the service and reports any exception or empty
 * reply; on success it hides the cancel button and pops the page.
 */
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using ICommand = System.Windows.Input.ICommand;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Core.Enums;
using System;
using Jalvitor.Udb.Models.Common;
using Newtonsoft.Json;
using static Jalvitor.Udb.Mobile.Utils.Logger.LogData;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed class InvestTransactionDetailsViewModel : BaseViewModel, IQueryAttributable
    {

        #region Private Variables
        private bool _isCancelButtonVisible;
        private string _orderCancelInvest;
        private InvestTransactionDetailsModel _investActivity;
        private ObservableCollection<FullScreenListItem> _transactionDetails;
        private Equity _stock;
        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;
        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;

        private readonly ILoadingService _loadingService;
        private readonly IResourceManager _resourceManager;
        private readonly IDialogService _dialogService;
        private readonly IOrbisSSOHelper _orbisSSOHelper;
        #endregion

        #region Public Properties

        public string OrderCancelInvest
        {
            get => _orderCancelInvest;
            set
            {
                _orderCancelInvest = value;
                RaisePropertyChanged();
            }
        }

        public bool IsCancelButtonVisible
        {
            set
            {
                _isCancelButtonVisible = value;
                RaisePropertyChanged();
            }
        }

        public ObservableCollection<FullScreenListItem> TransactionDetails
        {
            get => _transactionDetails;
            set
            {
                _transactionDetails = value;
                RaisePropertyChanged();
            }
        }
        #endregion

        #region Commands

        public ICommand OnCancelOrderCommand { set; get; }

        public ICommand AdvancedTradingCommand { set; get; }
        #endregion

        public InvestTransactionDetailsViewModel(
            IErrorService errorService,
            INavigationService navigationService,
            IOrbisServiceApiHandler orbisServiceApiHandler,
            ILoadingService loadingService,
            IResourceManager resourceManager,
            IDialogService dialogService,
            IOrbisSSOHelper orbisSSOHelper)
        {
            _errorService = errorService;
            _navigationService = navigationService;
            _orbisServiceApiHandler = orbisServiceApiHandler;
            _loadingService = loadingService;
            _resourceManager = resourceManager;
            _dialogService = dialogService;
            _orbisSSOHelper = orbisSSOHelper;
        }

        public sealed override void Initialize()
        {
            IsTaskRunning = true;
        }


        public sealed override void InitializeCommands()
        {
            OnCancelOrderCommand = new Command(async () => await CancelOrderAsync());
            // The brokerage's own trading platform, signed on.
            AdvancedTradingCommand = new Command(() => _orbisSSOHelper.GoToOrbis(null));
        }

        /// <summary>
        /// Cancels the order in its account: the back end refuses an order that is no longer open,
        /// which shows its message; a cancelled one goes back to the orders.
        /// </summary>
        private async Task CancelOrderAsync()
        {
            CancelOrderResponse cancelled;
            try
            {
                // Null-conditional reads mean a missing activity or account sends nulls in the
                // request rather than throwing here, and CancellationToken.None means the request
                // can't be cancelled from this page.
                cancelled = await _orbisServiceApiHandler.CancelOrderAsync(new CancelOrderRequest { AccountNumber = _investActivity?.Account?.AccountNumber, OrderReference = _investActivity?.OrderReference }, System.Threading.CancellationToken.None);
            }
            catch (Exception exception)
            {
                // Any exception from the call is shown through the error service, and the cancel
                // ends with the page left open.
                await _errorService.ShowErrorAsync(exception);
                return;
            }
            // A null reply, or one without an order reference, counts as a failed cancel, and only
            // a generic alert is shown.
            if (cancelled?.OrderReference == null)
            {
                await _errorService.ShowErrorAlertAsync();
                return;
            }
            // The button is hidden before popping, so the view stops offering cancel while the pop
            // is in progress.
            IsCancelButtonVisible = false;
            await _navigationService.PopAsync();
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Without a query nothing is filled in; only a warning is logged.
            if (query is null)
            {
                LogWarning("Query is null", GetType().Name, $"Navigated user to {GetType().Name}");
                return;

            }

            foreach (var item in query)
            {
                // Both keys are compared case-sensitively and each value is deserialized on its
                // own; a missing key leaves its field as it was.
                if (item.Key.Equals("InvestActivity"))
                    _investActivity = JsonConvert.DeserializeObject<InvestTransactionDetailsModel>(item.Value);
                if (item.Key.Equals("Stock"))
                    _stock = JsonConvert.DeserializeObject<Equity>(item.Value);
            }
            // Filling is started without awaiting, so the page can show before the rows are ready.
            _ = FillTransactionDetails();
        }


        private async Task FillTransactionDetails()
        {
            // The empty collection is assigned through the property first, which raises its
            // change, so the view is bound to it before the fetch. Rows added later reach the view
            // through the collection's own notifications, and if the fetch throws, the list stays
            // empty.
            var transactionDetails = TransactionDetails = new ObservableCollection<FullScreenListItem>();
            var stock = await _orbisServiceApiHandler.GetInstrumentAsync(_investActivity.IdentifierValue);
            // The rows are built from the order together with the freshly fetched instrument.
            var list = _investActivity.GetDetailText(stock);
            foreach (var item in list)
            {
                transactionDetails.Add(item);
            }
        }
    }
}
