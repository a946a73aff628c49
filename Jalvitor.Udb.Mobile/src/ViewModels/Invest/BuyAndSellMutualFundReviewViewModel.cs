/*
 * Drives the review step of a mutual fund buy or sell order before it is placed.
 * ApplyQueryAttributes takes the side flags, an optional fund quote and the order JSON from the
 * navigation query. From these it sets localized labels and amounts for the chosen side, and for a
 * sell it computes proceeds as price times quantity. OnAppearing and RefreshAction reload the
 * order from Preferences and ask the API handler for the fund price again; the refresh counter
 * turns refresh off at its third use. The confirm command posts the order to the preview endpoint,
 * shows each returned error as a toast, and passes the results on to the confirmation page only
 * when the preview succeeds.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.Investment;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Trading;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;
using Preferences = Jalvitor.Udb.Mobile.Core.Services.General.Preferences;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// View model for the Review Order Page
    /// </summary>
    public sealed class BuyAndSellMutualFundReviewViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private variables
        private string _titlePage;
        private string _header;
        private string _assetName;
        private string _sellPriceOrPurchaseText;
        /// <summary>
        /// Value of the order: price times quantity after a sell query, then replaced by the fund
        /// price that OnAppearing fetches.
        /// </summary>
        private decimal _estimatedProceeds;
        /// <summary>
        /// For a buy, the original investment amount from the query; for a sell, the price per
        /// share from the quote.
        /// </summary>
        private decimal _amountToShow;
        /// <summary>
        /// Fund minimum from the query, set only for a buy; 0 if it does not parse.
        /// </summary>
        private decimal _minimumAmount;
        private string _estimatedTooltipMessage;
        private string _shares;
        private bool _isBuyMutualFund;
        private bool _isFromSecondaryNav;
        private bool _isSellMutualFund;
        private bool _isRefreshing;
        private bool _canRefresh;
        /// <summary>
        /// Count of refresh attempts, capped at 3; reaching 3 turns off refresh.
        /// </summary>
        private int _numbersFailed;
        private string _updateTime;
        private MutualFundOrder _mutualFundOrderRequest;
        private Jalvitor.Udb.Models.JalvitorClearing.Equity _equity;
        private readonly INavigationService _navigationService;
        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IToastService _toastService;
        private readonly IErrorService _errorService;
        private readonly IAlertService _alertService;
        private readonly IDialogService _dialogService;
        internal readonly ILoadingService _loadingService;
        private readonly IDateTimeConverter _dateTimeConverter;
        #endregion

        #region Public properties
        public decimal MinimumAmount
        {
            get
            {
                return _minimumAmount;
            }

            set
            {
                _minimumAmount = value;
                OnPropertyChanged();
            }
        }
        public bool IsSellMutualFund
        {
            get
            {
                return _isSellMutualFund;
            }

            set
            {
                _isSellMutualFund = value;
                OnPropertyChanged();
            }
        }
        public string TitlePage
        {
            get
            {
                return _titlePage;
            }

            set
            {
                _titlePage = value;
                OnPropertyChanged();
            }
        }

        public string Header
        {
            get
            {
                return _header;
            }

            set
            {
                _header = value;
                OnPropertyChanged();
            }
        }

        public decimal EstimatedProceeds
        {
            get
            {
                return _estimatedProceeds;
            }

            set
            {
                _estimatedProceeds = value;
                OnPropertyChanged();
            }
        }

        public string EstimatedTooltipMessage
        {
            get
            {
                return _estimatedTooltipMessage;
            }

            set
            {
                _estimatedTooltipMessage = value;
                OnPropertyChanged();
            }
        }

        public bool IsBuyMutualFund
        {
            get
            {
                return _isBuyMutualFund;
            }

            set
            {
                _isBuyMutualFund = value;
                OnPropertyChanged();
            }
        }

        public MutualFundOrder MutualFundOrderRequest
        {
            get
            {
                return _mutualFundOrderRequest;
            }

            set
            {
                _mutualFundOrderRequest = value;
                OnPropertyChanged();
            }
        }

        public string AssetName
        {
            get
            {
                return _assetName;
            }

            set
            {
                _assetName = value;
                OnPropertyChanged();
            }
        }

        public string SellPriceOrPurchaseText
        {
            get
            {
                return _sellPriceOrPurchaseText;
            }

            set
            {
                _sellPriceOrPurchaseText = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Sent on to the confirmation page under the SellPrice key for either side.
        /// </summary>
        public decimal AmountToShow
        {
            get
            {
                return _amountToShow;
            }

            set
            {
                _amountToShow = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Fund quote deserialized from the query; a sell needs it, since proceeds and AmountToShow
        /// are read from its price per share.
        /// </summary>
        public Jalvitor.Udb.Models.JalvitorClearing.Equity Equity
        {
            get
            {
                return _equity;
            }

            set
            {
                _equity = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set by the result of the nightly maintenance modal and cleared once refresh reaches its
        /// limit.
        /// </summary>
        public bool CanRefresh
        {
            get
            {
                return _canRefresh;
            }

            set
            {
                _canRefresh = value;
                OnPropertyChanged();
            }
        }

        public string Shares
        {
            get
            {
                return _shares;
            }

            set
            {
                _shares = value;
                OnPropertyChanged();
            }
        }

        public int NumbersFailed
        {
            get
            {
                return _numbersFailed;
            }

            set
            {
                _numbersFailed = value;
                OnPropertyChanged();
            }
        }

        public bool IsRefreshing
        {
            get
            {
                return _isRefreshing;
            }
            set
            {
                _isRefreshing = value;
                OnPropertyChanged();
            }
        }

        public string UpdateTime
        {
            get
            {
                return _updateTime;
            }
            set
            {
                _updateTime = value;
                OnPropertyChanged();
            }
        }
        #endregion
        #region Commands
        public ICommand GoToConfirmationPageCommand { get; set; }
        public ICommand RefreshCommand { get; set; }
        #endregion

        #region Constructor
        public BuyAndSellMutualFundReviewViewModel(INavigationService navigationService, IOrbisServiceApiHandler orbisServiceApiHandler,
            ILayoutManagerDetails layoutManagerDetails, IErrorService errorService, IToastService toastService,
            IAlertService alertService, IDialogService dialogService, INightlyMaintenanceService nightlyMaintenanceService,
            ILoadingService loadingService, IDateTimeConverter dateTimeConverter) : base()
        {
            _navigationService = navigationService;
            _orbisServiceApiHandler = orbisServiceApiHandler;
            _layoutManagerDetails = layoutManagerDetails;
            _toastService = toastService;
            _errorService = errorService;
            _alertService = alertService;
            _dialogService = dialogService;
            _loadingService = loadingService;
            _dateTimeConverter = dateTimeConverter;
            // Whenever the maintenance time-expired message arrives, the modal is shown, and its
            // result decides whether refreshing is allowed.
            MessagingCenter.Subscribe<NightlyMaintenanceNotification>(this, ConstantsMessagingCenter.TimeExpired, async (sender) =>
            {
                CanRefresh = await nightlyMaintenanceService.ShowNightlyModal();
            });
        }
        #endregion

        #region Command implementations
        public sealed override void InitializeCommands()
        {
            GoToConfirmationPageCommand = new Command(async () => await GoToConfirmationPageCommand_Command());
            // A plain synchronous handler, unlike the confirm command.
            RefreshCommand = new Command(RefreshAction);
        }
        #endregion
        #region IQueryAttributable
        /// <summary>
        /// comes from OnNavigatingTo()
        /// </summary>
        /// <param name="query"></param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Nothing is applied unless the query carries an asset name.
            if (query.ContainsKey(ConstantsNavigation.AssetName))
            {
                IsRefreshing = false;
                // The form says which side the order is, and hands on the fund's quote.
                IsBuyMutualFund = query.TryGetValue(ConstantsNavigation.IsMutualFundBuyOrder, out var isBuy) && bool.Parse(isBuy);
                // A missing flag counts as false, but a flag that is present must read "true" or
                // "false" in some letter case, or bool.Parse throws.
                IsSellMutualFund = query.TryGetValue(ConstantsNavigation.IsMutualFundSellOrder, out var isSell) && bool.Parse(isSell);
                // When the quote key is absent, Equity keeps whatever value it held before.
                if (query.TryGetValue(nameof(Equity), out var equity))
                    Equity = JsonConvert.DeserializeObject<Jalvitor.Udb.Models.JalvitorClearing.Equity>(equity);
                // The order JSON is required on every query that carries an asset name.
                MutualFundOrderRequest = JsonConvert.DeserializeObject<MutualFundOrder>(query[ConstantsNavigation.OrderRequest]);
                if (IsBuyMutualFund)
                {
                    TitlePage = UdbCommon.AppResources.BackNavigationBarViewModel.GetResource("$INVEST$");
                    Header = UdbCommon.AppResources.BackNavigationBarViewModel.GetResource("$BUY_MUTUAL_FUND_REVIEW_PRODUCT_DETAILS$");
                    SellPriceOrPurchaseText = UdbCommon.AppResources.BackNavigationBarViewModel.GetResource("$BUY_MUTUAL_FUND_REVIEW_PURCHASE$");
                    EstimatedTooltipMessage = UdbCommon.AppResources.BackNavigationBarViewModel.GetResource("$ESTIMATED_NUMBER_OF_SHARES_EXPLANATION$");
                    // A value that fails to parse leaves AmountToShow at 0; the buy branch does
                    // not touch EstimatedProceeds.
                    decimal.TryParse(query[ConstantsNavigation.OriginalInvestmentAmount], out decimal amountToShow);
                    AmountToShow = amountToShow;
                    decimal.TryParse(query[ConstantsNavigation.FundMinimum].ToString(), out decimal minimumAmount);
                    MinimumAmount = minimumAmount;
                }

                // Checked on its own, so if both flags are true the sell labels and amounts
                // overwrite the buy ones.
                if (IsSellMutualFund)
                {
                    TitlePage = UdbCommon.AppResources.BackNavigationBarViewModel.GetResource("$PRODUCT_DETAILS$");
                    Header = UdbCommon.AppResources.BackNavigationBarViewModel.GetResource("$BUY_MUTUAL_FUND_REVIEW_PRODUCT_DETAILS$");
                    SellPriceOrPurchaseText = UdbCommon.AppResources.BackNavigationBarViewModel.GetResource("$SELL_PRICE$");
                    EstimatedTooltipMessage = UdbCommon.AppResources.BackNavigationBarViewModel.GetResource("$ESTIMATED_NUMBER_OF_SHARES_EXPLANATION$");
                    // For example, a price of 25.40 per share and 10 shares gives 254.00.
                    EstimatedProceeds = Equity.PricePerShare * MutualFundOrderRequest.TransactionQuantity;
                    AmountToShow = Equity.PricePerShare;
                }

                AssetName = query[ConstantsNavigation.AssetName].Split(new char[] { '(' })[0];
                _errorService.ClearError();
                // This calls the base implementation, not the override below, so the Preferences
                // reload and the price fetch do not run from here.
                base.OnAppearing();
            }
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Navigate to MF Confirmation page
        /// </summary>
        /// <returns></returns>
        private async Task GoToConfirmationPageCommand_Command()
        {
            // Every return path below clears IsBusy again, and the success path clears it before
            // navigating.
            IsBusy = true;
            OrderPreviewResponse orderPreviewResponse = await _orbisServiceApiHandler.PostAndReturnPropertyAsync<OrderPreviewResponse>(ApiConfiguration.MutualFundOrderPreview,
                _orbisServiceApiHandler.AuthorizationToken, MutualFundOrderRequest);

            if (orderPreviewResponse == null)
            {
                IsBusy = false;
                return;
            }

            // The preview counts as failed only when all three conditions hold; a null
            // ResponseMessage is treated as success and goes on to navigation.
            if (orderPreviewResponse.ResponseMessage != null && orderPreviewResponse.ResponseMessage.Code != 200 && !orderPreviewResponse.ResponseMessage.IsSuccessful)
            {
                List<SecuritiesError> securitiesError = orderPreviewResponse.ResponseMessage.Errors;
                if (securitiesError?.Count > 0)
                {
                    int errorNumber = 0;
                    foreach (SecuritiesError error in securitiesError)
                    {
                        errorNumber++;
                        // Waits one second before each toast, so three errors take about three
                        // seconds and read "(1 of 3) …", "(2 of 3) …", "(3 of 3) …"; the toasts
                        // themselves are not awaited.
                        await Task.Delay(1000);
                        _ = _toastService.LaunchToast($"({errorNumber} of {securitiesError.Count}) {error.Text}");
                    }
                }

                IsBusy = false;
                return;
            }

            // The keys match what the confirmation page reads. TotalCost and EstimatedGain both
            // carry EstimatedProceeds, and the order goes as JSON text because that page
            // deserializes it.
            Dictionary<string, object> nextPageInfo = new Dictionary<string, object>()
            {
                { ConstantsNavigation.AssetName, AssetName },
                { ConstantsNavigation.SellPrice, AmountToShow },
                { ConstantsNavigation.TotalCost, EstimatedProceeds },
                { ConstantsNavigation.NumberOfShares, MutualFundOrderRequest.TransactionQuantity },
                { ConstantsNavigation.EstimatedGain, EstimatedProceeds },
                { ConstantsNavigation.IsEquity, false },
                { ConstantsNavigation.OrderRequest, JsonConvert.SerializeObject(MutualFundOrderRequest) },
                { ConstantsNavigation.OrderPreviewResponse, orderPreviewResponse },
                { ConstantsNavigation.IsMutualFundBuyOrder, IsBuyMutualFund },
                { ConstantsNavigation.IsMutualFundSellOrder, IsSellMutualFund },
                { ConstantsNavigation.BackButton, AppResources.BackNavigationBarViewModel.GetResource("$MUTUAL_FUND_BUY_AND_SELL$") ?? string.Empty },
            };

            IsBusy = false;
            await _navigationService.NavigateTo<BuyAndSellMutualFundConfirmationViewModel>(nextPageInfo);
        }

        /// <summary>
        /// Runs as async void. The order loaded from Preferences replaces the one taken from the
        /// query, and the fetched fund price replaces any proceeds computed there, for both buy and
        /// sell.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            MutualFundOrderRequest = ParserHelper.Parse<MutualFundOrder>(Preferences.Get(ConstantsSecurities.OrderRequest, null));
            // The order's value at the fund's price: what a buy costs, what a sell brings.
            EstimatedProceeds = await Task.Run(() => _orbisServiceApiHandler.GetFundsPrice(MutualFundOrderRequest.FundCode, (decimal)MutualFundOrderRequest.TransactionQuantity));
            // Stamps the time of the price fetch, formatted by the converter and followed by the
            // Eastern time suffix.
            UpdateTime = $"{_dateTimeConverter.ConvertEstTimeToTimeString(DateTime.Now)} {ConstantsGeneral.EasternShortStandardTime}";
        }

        /// <summary>
        /// Each call counts as an attempt whatever the fetch returns. Calls 1 and 2 raise the
        /// counter to 1 and 2; call 3 raises it to 3, turns off refresh and shows the alert; later
        /// calls keep it at 3 and show the alert again.
        /// </summary>
        public void RefreshAction(object obj)
        {
            MutualFundOrderRequest = ParserHelper.Parse<MutualFundOrder>(Preferences.Get(ConstantsSecurities.OrderRequest, null));
            // The price request is started in the background and not awaited, so the time stamp
            // below is set before it finishes.
            _ = Task.Run(() => _orbisServiceApiHandler.GetFundsPrice(MutualFundOrderRequest.FundCode, (decimal)MutualFundOrderRequest.TransactionQuantity));
            UpdateTime = $"{_dateTimeConverter.ConvertEstTimeToTimeString(DateTime.Now)} {ConstantsGeneral.EasternShortStandardTime}";
            if (NumbersFailed < 3)
            {
                NumbersFailed++;
            }

            if (NumbersFailed >= 3)
            {
                CanRefresh = false;
                _alertService.HandleApiException(AppResources.CommonErrors.GetResource(ErrorConstants.RefreshFailed));
            }

            // Turns off the pull-to-refresh indicator before the base connection check runs.
            IsRefreshing = false;
            ConnectionChecker();
        }

        /// <summary>
        /// Schedules a time-expired event. When it fires, the event shows the updating text,
        /// refetches the fund price under a loading indicator, restamps the time, and then
        /// schedules itself again, so the cycle repeats each time the event fires.
        /// </summary>
        private void UpdateTimeViewModel()
        {
            MessageEvent messageEvent = new MessageEvent(ConstantsMessagingCenter.UpdateTime,
                timeExpired: async (x) =>
                {
                    UpdateTime = ConstantsViewModel.UpdatedTimeEvent;
                    await _loadingService.ShowLoadingWithTimer(duration: 0.20, action: () => _orbisServiceApiHandler.GetFundsPrice(MutualFundOrderRequest.FundCode,
                (decimal)MutualFundOrderRequest.TransactionQuantity), cancellationTokenValue: 60000);

                    UpdateTime = $"{_dateTimeConverter.ConvertEstTimeToTimeString(DateTime.Now)} {ConstantsGeneral.EasternShortStandardTime}";
                    UpdateTimeViewModel();
                });
            messageEvent.Start();
        }
        #endregion
    }
}
