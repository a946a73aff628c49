/*
 * Drives a page that lists plan products and services in grouped sections and sends a tapped row
 * to the matching screen. Initialize keeps the loader up while the shared init work and a
 * half-second delay both finish. OnAppearing and UpdateUI rebuild the grouped list without
 * repeated taxonomy entries, and set the page title from tileData when it is present.
 * RowTappedAction picks a destination from the row's navigation type string, its bank details, or
 * that string parsed into an enum. It usually passes an incomingMessage query built from the row's
 * primary call to action, and the loader shown at a tap is hidden at the end or before an early
 * return.
 */
using Jalvitor.Extensions;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ProductAndServices;
using Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Enums;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using static Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ProductAndServices.ProductAndServicesTypes;
using QueryPropertyConstants = Jalvitor.Udb.Mobile.Resources.Constants.QueryPropertyConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    public sealed partial class PlanServicesViewModel : ProductsAndServiceBaseViewModel, IQueryAttributable
    {
        #region Private Members

        /// <summary>
        /// These services are set once by the constructor; several of them are also handed to the
        /// base class, and this class keeps its own reference for direct use.
        /// </summary>
        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;
        private readonly INavigationService _navigationService;

        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly ICacheService _cacheService;
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IDialogService _dialogService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IResourceManager _resourceManager;
        private readonly IListAlertBannerHelper _listAlertBannerHelper;
        private readonly IMainThreadService _mainThreadService;
        private readonly ICIFService _cifService;
        private readonly ICreditScoreApiHandler _creditScoreApiHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IToastService _toastService;
        private readonly IPreferencesService _preferencesService;

        /// <summary>
        /// Grows by one on each row tap in RowTappedAction, before any navigation is attempted, so
        /// a tap on a row with no navigation details still counts.
        /// </summary>
        private int _listCounterTapping;
        /// <summary>
        /// CloseAction is the only shown code that sets this, and it only ever sets it to true.
        /// </summary>
        private bool _isCustomer;
        private string _toastMessage;

        private string _pageTitle;
        private string _pageSubTitle;
        /// <summary>
        /// A null value here makes LoadUI show the generic error instead of rebuilding the list.
        /// </summary>
        private ObservableCollection<ProductServicesVerticalGroupDisplayModel> _productServices;

        #endregion

        #region Properties

        /// <summary>
        /// Filled by ApplyQueryAttributes from the incomingMessage query key and cleared to null
        /// when an empty query arrives.
        /// </summary>
        public string SectionHeaderValue { get; set; }
        /// <summary>
        /// When not null, LoadUI takes the page title and subtitle from it, and a CreditScore tap
        /// opens a popup built from it instead of calling the credit score status API.
        /// </summary>
        public Jalvitor.Elrilia.Mobile.Core.Models.CreditScoreTileResponse tileData;

        /// <summary>
        /// nightlyMaintenanceService, verticalsHelpers, profileServiceApiHandler and
        /// jalvitorInteractionHelper go only to the base constructor; the other arguments are
        /// stored here as well.
        /// </summary>
        public PlanServicesViewModel(IErrorService errorService, ICacheService cacheService, ILayoutManager layoutManager, IInteractionStudioApiHandler interactionStudioApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, INightlyMaintenanceService nightlyMaintenanceService, IVerticalsHelpers verticalsHelpers, IProfileServiceApiHandler profileServiceApiHandler, IPreferencesService preferencesService, IJalvitorInteractionHelper jalvitorInteractionHelper, ILoadingService loadingService, INavigationService navigationService, IDialogService dialogService, IXamarinEssentialsService xamarinEssentialsService, IResourceManager resourceManager, IListAlertBannerHelper listAlertBannerHelper, IMainThreadService mainThreadService, ICIFService cifService, ICreditScoreApiHandler creditScoreApiHandler, ILocalCacheHelper localCacheHelper, IToastService toastService)
            : base(errorService, cacheService, layoutManager, interactionStudioApiHandler, localStorageKeyHandler, nightlyMaintenanceService, verticalsHelpers, profileServiceApiHandler, preferencesService, jalvitorInteractionHelper)
        {
            _errorService = errorService;
            _loadingService = loadingService;
            _navigationService = navigationService;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _cacheService = cacheService;
            _layoutManager = layoutManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _dialogService = dialogService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _resourceManager = resourceManager;
            _listAlertBannerHelper = listAlertBannerHelper;
            _mainThreadService = mainThreadService;
            _cifService = cifService;
            _creditScoreApiHandler = creditScoreApiHandler;
            _localCacheHelper = localCacheHelper;
            _toastService = toastService;
            _preferencesService = preferencesService;
        }
        /// <summary>
        /// These commands stay null until InitializeCommands runs, so bindings read before that
        /// call see no command.
        /// </summary>
        public ICommand BackButtonCommand { get; set; }
        public ICommand CrossButtonCommand { get; set; }
        public Command<ProductServicesVerticalDisplayModel> RowTappedCommand { get; set; }

        public string PageTitle { get => _pageTitle; set => Set(ref _pageTitle, value); }
        public string PageSubTitle { get => _pageSubTitle; set => Set(ref _pageSubTitle, value); }

        public ObservableCollection<ProductServicesVerticalGroupDisplayModel> ProductServices
        {
            get => _productServices;
            set => Set(ref _productServices, value);
        }
        public int ListCounterTapping
        {
            get => _listCounterTapping;
            set => Set(ref _listCounterTapping, value);
        }
        public bool IsCustomer
        {
            get => _isCustomer;
            set => Set(ref _isCustomer, value);
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Task.WhenAll waits for both tasks, so the loader stays visible for at least 500 ms. For
        /// example, if ProcessInit ends after 120 ms the loader shows for about 500 ms, and if it
        /// takes 900 ms the loader shows for about 900 ms. As an async void override, callers
        /// cannot await this method.
        /// </summary>
        public sealed async override void Initialize()
        {
            _loadingService.Show();

            var initTasks = new Task[] { ProcessInit(true), Task.Delay(500) };
            await Task.WhenAll(initTasks);

            _loadingService.Hide();
        }

        /// <summary>
        /// Back and cross do the same thing, returning to the previous page. The navigation task is
        /// not awaited, so Execute returns before navigation ends.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            RowTappedCommand = new Command<ProductServicesVerticalDisplayModel>(RowTappedAction);
            BackButtonCommand = new Command(() =>
            {
                _navigationService.NavigateToPreviousAsync();
            });

            CrossButtonCommand = new Command(() =>
            {
                _navigationService.NavigateToPreviousAsync();
            });
        }

        /// <summary>
        /// Runs on every appearance. The taxonomy de-duplication in LoadUI leaves an already
        /// distinct list unchanged, so repeated appearances do not remove more rows.
        /// </summary>
        public sealed async override void OnAppearing()
        {
            await LoadUI();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// LoadTiles runs first with the given product detail, then LoadUI is started without being
        /// awaited, so this method returns before the list rebuild and loader hide have finished.
        /// </summary>
        public void UpdateUI(ProductDetail productDetail)
        {

            LoadTiles(productDetail);
            _ = LoadUI();
        }



        /// <summary>
        /// The order of the checks matters: the VirtualBank type with bank details comes first,
        /// then LinkingOpportunity, then Taxonomies, and finally any other row that has bank
        /// details. A row with no navigation details navigates nowhere and only reaches the shared
        /// tail that hides the loader.
        /// </summary>
        private async void RowTappedAction(ProductServicesVerticalDisplayModel model)
        {
            _loadingService.Show();
            ListCounterTapping += 1;

            if (model.NavigationDetails != null)
            {
                // Both VirtualBank branches need BankDetails. A VirtualBank row without bank
                // details also fails every later test, because the last branch needs BankDetails
                // too, so no navigation happens.
                if (model.NavigationDetails.NavigateToType == VirtualBank && model.BankDetails != null && model.BankDetails.BankType == VirtualBank)
                {
                    await _navigationService.NavigateToAsync(PageUrlConstants.VirtualBankingAccountsListView);
                }
                else if (model.NavigationDetails.NavigateToType == VirtualBank && model.BankDetails != null && model.BankDetails.BankType != VirtualBank)
                {
                    await _navigationService.NavigateToAsync(PageUrlConstants.VirtualBankingCardsListView);
                }
                else if (model.NavigationDetails.NavigateToType == LinkingOpportunity)
                {
                    await _navigationService.NavigateToAsync(PageUrlConstants.ProductsAndServicesHubView);
                }
                else if (model.NavigationDetails.NavigateToType == Taxonomies)
                {
                    // The label and primary CTA are read once here and reused by several cases
                    // below; other cases call GetPrimaryCTAOfCurrentModel again instead.
                    var currentLabel = model.Label;
                    var currentCTADetail = GetPrimaryCTAOfCurrentModel(model);

                    if (model.BankDetails != null && model.BankDetails.BankType == VirtualBank)
                    {
                        // Unlike the cases below, the query is put into the route string itself
                        // with "?incomingMessage=" rather than passed as a separate options
                        // argument.
                        var url = $"{PageUrlConstants.VirtualBankingAccountsListView}?incomingMessage={ currentCTADetail}";
                        await _navigationService.NavigateToAsync(url);
                    }
                    else if (model.BankDetails != null && model.BankDetails.BankType != VirtualBank)
                    {
                        var url = $"{PageUrlConstants.VirtualBankingCardsListView}?incomingMessage={ currentCTADetail}";
                        await _navigationService.NavigateToAsync(url);
                    }
                    else
                    {
                        // The parse ignores case. If it fails, the value stays at the enum's zero
                        // value, and the switch then takes whichever case matches zero, or the
                        // default case.
                        NavigateToType modelNavigateToType = new NavigateToType();
                        if (Enum.TryParse(typeof(NavigateToType), model.NavigationDetails.NavigateToType, true, out object result))
                            modelNavigateToType = (NavigateToType)result;

                        switch (modelNavigateToType)
                        {
                            case NavigateToType.DataTransferAndAccount:
                                var transferOptions = $"{QueryPropertyConstants.incomingMessage}{GetPrimaryCTAOfCurrentModel(model)}";
                                await _navigationService.NavigateToAsync(PageUrlConstants.TransferFundsView, transferOptions);
                                break;
                            case NavigateToType.PendingTransactionsView:
                                var transactionOptions = $"{QueryPropertyConstants.incomingMessage}{GetPrimaryCTAOfCurrentModel(model)}";
                                await _navigationService.NavigateToAsync(PageUrlConstants.PendingTransactionView, transactionOptions);
                                break;
                            case NavigateToType.BillPay:
                                var billpayOptions = $"{QueryPropertyConstants.incomingMessage}{GetPrimaryCTAOfCurrentModel(model)}";
                                await _navigationService.NavigateToAsync(PageUrlConstants.PaymentsView, billpayOptions);
                                break;
                            case NavigateToType.ManageCards:
                                var navigateOptions = $"{QueryPropertyConstants.incomingMessage}{currentCTADetail}";
                                await _navigationService.NavigateToAsync(PageUrlConstants.ManageCardsView, navigateOptions);
                                break;
                            case NavigateToType.AccountDetail:
                                var accountDetailOptions = $"{QueryPropertyConstants.incomingMessage}{currentCTADetail}";
                                await _navigationService.NavigateToAsync(PageUrlConstants.AccountDetailView, accountDetailOptions);
                                break;
                            case NavigateToType.Statement:
                                var options = $"{QueryPropertyConstants.incomingMessage}{currentCTADetail}";
                                await _navigationService.NavigateToAsync(PageUrlConstants.StatementView, options);
                                break;
                            case NavigateToType.Notifications:
                            case NavigateToType.RequestWire:
                            case NavigateToType.WireTransfer:
                            case NavigateToType.Revolve:
                            case NavigateToType.FundsTransfer:
                            case NavigateToType.ShareScheduledTransfers:
                            case NavigateToType.DepositCheck:
                            case NavigateToType.ManageScheduledTransactions:
                            case NavigateToType.OrderCheckView:
                            case NavigateToType.OrderRebateCardView:
                            case NavigateToType.ReportBillingEventView:
                            case NavigateToType.ExternlaTransferView:
                            case NavigateToType.TravelNotification:
                            case NavigateToType.DepositView:
                            case NavigateToType.DisputeCharges:
                            case NavigateToType.RequestReplacementView:
                            case NavigateToType.ReportLostView:
                            case NavigateToType.FraudCenter:
                            case NavigateToType.ManageBills:
                            case NavigateToType.ManageCreditLinesView:
                            case NavigateToType.ViewBills:
                            case NavigateToType.VirtualCardView:
                            case NavigateToType.WireTransferView:
                            case NavigateToType.WireRequestView:
                            case NavigateToType.ACHPayment:
                            case NavigateToType.Transactions:
                            case NavigateToType.AccountRegistrationView:
                            case NavigateToType.AccountRegistrationWithRoleView:
                            case NavigateToType.DisputeTransactionView:
                            case NavigateToType.HyperlinkComponentInAppBrowser:
                            case NavigateToType.UrlLink:
                            case NavigateToType.SelectAccountAddressView:
                            case NavigateToType.AssociatedMemberForm:
                            case NavigateToType.TravelRequestForm:
                                // Every member in this group uses its own enum name as the route,
                                // so renaming a member changes the route it navigates to.
                                var routeNavigationOptions = $"{QueryPropertyConstants.incomingMessage}{GetPrimaryCTAOfCurrentModel(model)}";
                                await _navigationService.NavigateToAsync(modelNavigateToType.ToString(), routeNavigationOptions);
                                break;
                            case NavigateToType.AddAssociateMember:
                                // Options stay empty unless the row's label equals
                                // AddMember.Label; then the associated-member query options are
                                // used.
                                string myMemberAccountsRouteNavigationOptions = string.Empty;
                                if (currentLabel == AddMember.Label)
                                    myMemberAccountsRouteNavigationOptions = GetQueryOptionsForAssociatedMembers(model);
                                await _navigationService.NavigateToAsync(modelNavigateToType.ToString(), myMemberAccountsRouteNavigationOptions);
                                break;
                            case NavigateToType.ViewAssociateMemberView:
                                // The cache write is awaited before navigation starts, and the
                                // destination gets no query options, only the cached list item
                                // stored under MyMembersList.
                                await _cacheService.SetCacheItem(LocalStorageKeyStore.MyMembersList, _listAlertBannerHelper.ConvertModelToAlertBannerListItemModel(model));
                                await _navigationService.NavigateToAsync(modelNavigateToType.ToString());
                                break;
                            case NavigateToType.VirtualBank:
                                // AutoPay returns before the shared tail runs, so the loader shown
                                // at the top is hidden here before returning.
                                if (currentLabel == AutoPay)
                                {
                                    await _navigationService.NavigateToAsync(PageUrlConstants.PaymentsView);
                                    _loadingService.Hide();
                                    IsBusy = false;
                                    return;
                                }
                                else if (currentLabel == ShareScheduledTransfers)
                                {
                                    var shareOptions = $"{QueryPropertyConstants.incomingMessage}{GetPrimaryCTAOfCurrentModel(model)}";
                                    await _navigationService.NavigateToAsync(PageUrlConstants.ShareTransferListView, shareOptions);
                                }
                                else
                                {
                                    // Here the raw navigation type string from the row is appended
                                    // after incomingMessage, not the CTA value.
                                    await _navigationService.NavigateToAsync(modelNavigateToType.ToString(), QueryPropertyConstants.incomingMessage + model.NavigationDetails.NavigateToType);
                                }
                                break;
                            case NavigateToType.CreditScore:

                                // With tile data present, a popup is shown and the method returns
                                // early. Without it, the credit score status API is called below
                                // and the method goes on to the shared tail.
                                if (tileData != null)
                                {
                                    // The loader is hidden before the popup opens because the
                                    // return below skips the shared tail at the end of the method.
                                    IsBusy = false;
                                    _loadingService.Hide();
                                    var alertViewModel = CreditScoreHelper.GetAlertViewModel(tileData);
                                    // If the alert's popup type matches none of the four cases,
                                    // this parameterless instance is the one that gets shown.
                                    var creditScorePopop = new CreditScoreViewModel();

                                    switch (alertViewModel.NewPopupType)
                                    {
                                        case PopupType.NonCoBorrower:
                                            creditScorePopop = new CreditScoreViewModel(_errorService, _cacheService, _navigationService, _localCacheHelper, PopupType.NonCoBorrower);
                                            break;

                                        case PopupType.InitialOptIn:
                                            creditScorePopop = new CreditScoreViewModel(_errorService, _cacheService, _navigationService, _localCacheHelper, PopupType.InitialOptIn);
                                            break;

                                        case PopupType.InitialOptInForJointUser:
                                            creditScorePopop = new CreditScoreViewModel(_errorService, _cacheService, _navigationService, _localCacheHelper, PopupType.InitialOptInForJointUser);
                                            break;

                                        case PopupType.OptIn:
                                            creditScorePopop = new CreditScoreViewModel(_errorService, _cacheService, _navigationService, _localCacheHelper, PopupType.OptIn);
                                            break;

                                        default:
                                            break;
                                    }
                                    // The handler is attached before ShowPopup so that the popup's
                                    // completion event always reaches
                                    // CreditScorePopop_UpdateUICompleted, which closes it.
                                    creditScorePopop.UpdateUICompleted += CreditScorePopop_UpdateUICompleted;
                                    creditScorePopop.ShowPopup();
                                    return;
                                }
                                // The request carries the row's raw navigation type string as its
                                // incoming message.
                                await _interactionStudioApiHandler.CreditScoreStatus(new CreditScoreRequest()
                                {
                                    IncomingMessage = model.NavigationDetails.NavigateToType
                                });
                                IsBusy = false;
                                _loadingService.Hide();
                                break;
                            case NavigateToType.ClearAndNavigateToHome:
                                // The three stored page preferences are removed before going to
                                // the tab bar, and all three are gone before navigation starts.
                                _preferencesService.RemoveValue(PreferenceConstants.AppPage);
                                _preferencesService.RemoveValue(PreferenceConstants.DetailPages);
                                _preferencesService.RemoveValue(PreferenceConstants.MainPages);
                                await _navigationService.NavigateToAsync(PageUrlConstants.TabbarView);
                                break;
                            default:
                                // Enum members without their own case use the member name as the
                                // route and the raw navigation type string as the message.
                                await _navigationService.NavigateToAsync(modelNavigateToType.ToString(), QueryPropertyConstants.incomingMessage + model.NavigationDetails.NavigateToType);
                                break;
                        }

                    }
                }
                else if (model.BankDetails != null)
                {
                    // This branch runs only when the navigation type is none of the three checked
                    // above and bank details exist. It parses ProductAndServicesTypes, not the
                    // navigation type. A failed parse leaves the enum's zero value.
                    BankingNavigateType navigateBankingType = new BankingNavigateType();
                    if (Enum.TryParse(typeof(BankingNavigateType), model.ProductAndServicesTypes, true, out object bankingNavigateType))
                        navigateBankingType = (BankingNavigateType)bankingNavigateType;

                    switch (navigateBankingType)
                    {
                        case BankingNavigateType.BillsPayment:
                            var payeeOptions = $"{QueryPropertyConstants.incomingMessage}{GetPrimaryCTAOfCurrentModel(model)}";
                            await _navigationService.NavigateToAsync(PageUrlConstants.PaymentsView, payeeOptions);
                            break;
                        case BankingNavigateType.ManageCards:
                            // The message joins bank type and CTA label with the UnderScore
                            // constant. For example, bank type "Savings" and CTA label "Pay" give
                            // incomingMessage, then "Savings", the separator, then "Pay".
                            var managedOptions = $"{QueryPropertyConstants.incomingMessage}{model.BankDetails.BankType}{UnderScore}{model.PrimaryCTAButton.CTALabel}";
                            await _navigationService.NavigateToAsync(PageUrlConstants.ManageCardsView, managedOptions);

                            break;
                        case BankingNavigateType.AccountTransaction:
                            var navigateOptions = $"{QueryPropertyConstants.incomingMessage}{model.BankDetails.BankType}{UnderScore}{model.PrimaryCTAButton.CTALabel}";
                            await _navigationService.NavigateToAsync(PageUrlConstants.AccountTransactionView, navigateOptions);
                            break;
                        // A banking type with no case here leaves the page where it is; only the
                        // loader is hidden.
                        default:
                            break;
                    }
                }
            }
            // The shared tail clears the loader and busy flag for every path that does not return
            // early.
            _loadingService.Hide();
            IsBusy = false;
        }

        /// <summary>
        /// A null query is ignored and an empty one clears SectionHeaderValue. A non-empty query
        /// without the incomingMessage key leaves the current value unchanged.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query == null) return;

            if (query.Count == 0)
                SectionHeaderValue = null;
            else if (query.ContainsKey(QueryPropertyConstants.incomingMessage))
                SectionHeaderValue = query[QueryPropertyConstants.incomingMessage];
        }
        /// <summary>
        /// The popup is closed whenever it reports completion, whatever the bool argument says.
        /// </summary>
        private async void CreditScorePopop_UpdateUICompleted(CreditScoreViewModel sender, bool args)
        {
            await sender.ClosePopup();
        }
        /// <summary>
        /// Sets the title and subtitle only when tile data exists, so otherwise the earlier title
        /// stays. It then rebuilds ProductServices or shows the generic error when it is null, and
        /// always ends by clearing the busy flag and loader.
        /// </summary>
        private async Task LoadUI()
        {
            if (tileData is not null)
            {
                PageTitle = tileData.TileHeader;
                // This shows the unread count as a plain number. For
                // example, a count of 3 shows as "3".
                PageSubTitle = $"{tileData.TileUnreadCount}";
            }
            if (ProductServices is null)
            {
                await _errorService.ShowGenericError();
            }
            else
            {
                // Within each group, items are grouped by Taxonomies and only the first item of
                // each value is kept, in first-seen order. For example, items tagged A, B, A, C
                // become A, B, C, and the group key carries over unchanged.
                var verticalStackLayoutData = ProductServices.Select(g => new ProductServicesVerticalGroupDisplayModel
                {
                    Data = g.GroupBy(t => t.Taxonomies).Select(d => d.First()).ToList(),
                    GroupKey = g.Key
                });

                // The ObservableCollection constructor enumerates the lazy query over the current
                // groups before the setter replaces them, so the old list is fully read before the
                // new one takes its place.
                ProductServices = new ObservableCollection<ProductServicesVerticalGroupDisplayModel>(verticalStackLayoutData);
            }

            IsBusy = false;
            _loadingService.Hide();
        }

        /// <summary>
        /// Sets IsCustomer to true, removes the given item from ProductServices and hides the
        /// loader; it does not rebuild the list through LoadUI.
        /// </summary>
        private void CloseAction(AlertBannerListItem item)
        {
            IsCustomer = true;
            ProductServices.Remove(item);
            _loadingService.Hide();
            IsBusy = false;
        }
        #endregion
    }
}
