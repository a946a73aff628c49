/*
 * Drives the loans page: Initialize fetches the loan product detail and sets the title, subtitle,
 * footer flag and the grouped list bound to ProductServices, while UpdateUI sets the same
 * properties from a ProductDetail it is given. OnAppearing records a product-change analytics
 * event, styles the status bar, shows any promo modal, clears the last active checking key and
 * loads the alert banners. The inherited CanNavigate flag is shared state: Initialize and the
 * error handlers check it, and RowTappedAction clears it while a tap is handled so that further
 * taps are ignored. A row tap either checks whether a loan application is locked, opens an https
 * action in a browser, or navigates by the item's name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.Core.Resources;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.ResourceStrings;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{

    /// <inheritdoc />
    /// <summary>
    /// Interaction logic for loans page
    /// </summary>
    public sealed class BorrowServicesViewModel : ProductsAndServiceBaseViewModel
    {
        #region Private Declarations

        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;
        private readonly INavigationService _navigationService;
        private readonly ICacheService _cacheService;
        private readonly ILayoutManager _layoutManager;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IListAlertBannerHelper _listAlertBannerHelper;
        private readonly IMainThreadService _mainThreadService;
        private readonly IResourceManager _resourceManager;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;

        private int _listCounterTapping;
        private string _pageTitle;
        private string _pageSubTitle;
        private ObservableCollection<ProductServicesVerticalGroupDisplayModel> _productServices;
        private bool _isFooterVisible;

        #endregion

        /// <summary>
        /// Some services go to the base class as well as being kept here; loadingService,
        /// navigationService, listAlertBannerHelper, mainThreadService and resourceManager are kept
        /// only by this class, and the nightly maintenance, verticals, profile and preferences
        /// services go only to the base.
        /// </summary>
        public BorrowServicesViewModel(IErrorService errorService, ICacheService cacheService, ILayoutManager layoutManager, IInteractionStudioApiHandler interactionStudioApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, INightlyMaintenanceService nightlyMaintenanceService, IVerticalsHelpers verticalsHelpers, IProfileServiceApiHandler profileServiceApiHandler, IPreferencesService preferencesService, IJalvitorInteractionHelper jalvitorInteractionHelper, ILoadingService loadingService, INavigationService navigationService, IListAlertBannerHelper listAlertBannerHelper, IMainThreadService mainThreadService, IResourceManager resourceManager)
            : base(errorService, cacheService, layoutManager, interactionStudioApiHandler, localStorageKeyHandler, nightlyMaintenanceService, verticalsHelpers, profileServiceApiHandler, preferencesService, jalvitorInteractionHelper)
        {
            _errorService = errorService;
            _loadingService = loadingService;
            _navigationService = navigationService;
            _cacheService = cacheService;
            _layoutManager = layoutManager;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            _listAlertBannerHelper = listAlertBannerHelper;
            _mainThreadService = mainThreadService;
            _resourceManager = resourceManager;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
        }

        #region Public Properties

        public string PageTitle
        {
            get => _pageTitle;
            set => SetProperty(ref _pageTitle, value);
        }

        public string PageSubTitle
        {
            get => _pageSubTitle;
            set => SetProperty(ref _pageSubTitle, value);
        }

        /// <summary>
        /// Initialize always puts one leading group first, then adds one group for each non-blank
        /// label.
        /// </summary>
        public ObservableCollection<ProductServicesVerticalGroupDisplayModel> ProductServices
        {
            get => _productServices;
            set => SetProperty(ref _productServices, value);
        }

        public ICommand BackButtonCommand { set; get; }
        public ICommand CrossButtonCommand { set; get; }
        public Command<ProductServicesVerticalDisplayModel> RowTappedCommand { set; get; }

        /// <summary>
        /// Write-only here: the value is only raised through SetProperty for binding, and both
        /// Initialize and UpdateUI set it from ProductDetail.HasFooter.
        /// </summary>
        public bool IsFooterVisible
        {
            set => SetProperty(ref _isFooterVisible, value);
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Being async void, this method cannot pass exceptions to its caller, so the catch below
        /// is the only handler. When CanNavigate is false, nothing is loaded and no error is shown.
        /// </summary>
        public sealed override async void Initialize()
        {

            try
            {
                if (CanNavigate)
                {
                    _loadingService.DisplayLoadingView();

                    // Fetches the detail for the loans classification, with API errors shown as
                    // user messages; an exception thrown here goes to the catch, which removes the
                    // loading view.
                    ProductDetail productDetails = await _jalvitorInteractionHelper.ApiExecutionHelper.ExecuteApiCallAsync(ApiErrorMessageDisplayType.UserMessage, false,
                        _jalvitorInteractionHelper.ApiHandlerHelper.ProductApiHandler.GetProductDetailByClassification, ProductConstants.Loans, null).ConfigureAwait(false);

                    PageTitle = productDetails.Title;
                    PageSubTitle = productDetails.Subtitle;
                    IsFooterVisible = productDetails.HasFooter;

                    // GroupBy keeps null, empty and whitespace labels as separate groups, so the
                    // blank items are gathered again below with IsNullOrWhiteSpace instead of
                    // being taken from a single group.
                    var groupedProductDetails = productDetails.ProductItemsMap.GroupBy(model => model.GroupLabel).Select(s => s);
                    ObservableCollection<ProductServicesVerticalGroupDisplayModel> i = new ObservableCollection<ProductServicesVerticalGroupDisplayModel>();

                    //If group label is empty then by default, the group name should be blank
                    var blankList = groupedProductDetails.Any(f => string.IsNullOrWhiteSpace(f.Key)) ? productDetails.ProductItemsMap.Where(m => string.IsNullOrWhiteSpace(m.GroupLabel)).ToList() : null;
                    // The first group holds either the unlabelled items under an empty title or,
                    // when every item has a label, no items under the Borrow title. Example: items
                    // labelled '', 'Cards', ' ' and 'Cards' give an untitled group of two items,
                    // then a 'Cards' group of two.
                    if (blankList is not null)
                        i.Add(new ProductServicesVerticalGroupDisplayModel { Title = string.Empty, ProductItems = new ObservableCollection<ProductServicesVerticalDisplayModel>(blankList) });
                    else
                        i.Add(new ProductServicesVerticalGroupDisplayModel { Title = Strings.ProductAndServicesViewModel_Borrow_Borrow, ProductItems = new ObservableCollection<ProductServicesVerticalDisplayModel>() });

                    // Labelled groups are added in the order in which GroupBy first meets each
                    // label.
                    var gList = groupedProductDetails.Where(f => !string.IsNullOrWhiteSpace(f.Key)).ToList();
                    foreach (var item in gList)
                    {
                        i.Add(new ProductServicesVerticalGroupDisplayModel { Title = item.Key, ProductItems = new ObservableCollection<ProductServicesVerticalDisplayModel>(item.ToList()) });
                    }

                    ProductServices = i;


                    _loadingService.RemoveLoadingView();
                }
            }
            catch (Exception ex)
            {
                if (CanNavigate)
                {
                    _loadingService.RemoveLoadingView();
                    _errorService.HandleError(ex);
                }
            }
        }

        public sealed override void InitializeCommands()
        {
            BackButtonCommand = HandleCommand(() => _navigationService.NavigateBackAsync());
            CrossButtonCommand = HandleCommand(() => _navigationService.NavigateBackAsync());
            // Row taps use a plain Command rather than HandleCommand, so RowTappedAction applies
            // its own CanNavigate guard and error handling.
            RowTappedCommand = new Command<ProductServicesVerticalDisplayModel>(RowTappedAction);
        }


        public int ListCounterTapping
        {
            set => SetProperty(ref _listCounterTapping, value);
        }

        /// <summary>
        /// The steps are awaited in order, so a failure in one skips the rest, including the banner
        /// load; the loading view is removed on both the success and the error path.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            try
            {
                // Selected Product Pipeline Analytics Event
                await _jalvitorInteractionHelper.AnalyticsHandlerHelper.RegisterEcommerceEventAsync(EcommerceEvents.ProductChange, new EcommerceData() { ProductCategory = ProductConstants.Loans }).ConfigureAwait(false);

                //Set status bar background
                await _layoutManager.SetStatusBarBackground("productSelectedBackground");

                //Display promo modal if one or more are available
                await _interactionStudioApiHandler.DisplayPromoModal();

                //Remove last selected product item.
                await _localStorageKeyHandler.RemoveLocalData(LocalStorageKeys.LASTACTIVECHECKING).ConfigureAwait(false);

                //load alert banner 
                AlertBannerList = new ObservableCollection<AlertBannerListItem>(await Task.Run(() => _listAlertBannerHelper.LoadUserActiveAlert(Core.Models.AlertBanners.AlertBannerPageType.SelectAccount)));
                // Banners are shown only when at least one active alert was loaded for the
                // select-account page type.
                IsAlertBannerVisible = AlertBannerList.Count != 0;

                // The close command is created again on every appearance and calls CloseAction for
                // the tapped banner.
                CloseCommand = HandleCommand<AlertBannerListItem>((item) => CloseAction(item));

            }
            catch (Exception ex)
            {
                // While navigation is blocked, the error is dropped and the loading view is left
                // as it is; otherwise the error is handled with false as its second argument,
                // unlike the other handlers in this class.
                if (!CanNavigate) return;
                await _loadingService.RemoveLoadingView();
                _errorService.HandleError(ex, false);
                return;
            }
            await _loadingService.RemoveLoadingView();

        }

        #endregion

        #region Public Declarations

        /// <summary>
        /// Sets the same four properties as Initialize, but fetches nothing itself and builds the
        /// list through ModelMapper instead of the grouping logic in Initialize.
        /// </summary>
        public void UpdateUI(ProductDetail productDetail)
        {
            //Page title
            PageTitle = productDetail.Title;

            //Page subtitle
            PageSubTitle = productDetail.Subtitle;

            //List
            ProductServices = new ObservableCollection<ProductServicesVerticalGroupDisplayModel>(Mapping.ModelMapper.MapProductServicesVerticalGroupDisplayModels(productDetail));

            //Footer
            IsFooterVisible = productDetail.HasFooter;
        }

        #endregion

        #region Private Declarations
        /// <summary>
        /// CanNavigate stays false for the whole tap, so taps that arrive during the awaits return
        /// at once; it is set back to true after both success and failure. A null model does
        /// nothing except reset the flag.
        /// </summary>
        private async void RowTappedAction(ProductServicesVerticalDisplayModel model)
        {
            if (!CanNavigate) return;
            try
            {
                CanNavigate = false;

                if (model is not null)
                {
                    // The apply-for-loan row is matched by its localized display name, ignoring
                    // case in the current culture, and this check runs before the https check.
                    if (model.Name.Equals(Strings.ProductAndServicesViewModel_ApplyForLoan, StringComparison.CurrentCultureIgnoreCase))
                    {
                        await _loadingService.DisplayLoadingView();

                        AdaptiveMax4WStateClient details = await _jalvitorInteractionHelper.ApiExecutionHelper.ExecuteApiCallAsync(ApiErrorMessageDisplayType.UserMessage, false,
                            _jalvitorInteractionHelper.ApiHandlerHelper.LoanApiHandler.GetLoanApplicationDetails).ConfigureAwait(false);

                        // A locked application shows the locked message with its Updated value
                        // instead of navigating; a null result falls through to navigation.
                        if (details is not null && details.IsLocked()) await _jalvitorInteractionHelper.BannerHelper.ShowApplicationLockedMessage(details.Updated);
                        else await _jalvitorInteractionHelper.NavigationHelper.NavigateToProductAndServiceByNameAsync(model.Name);

                        await _loadingService.RemoveLoadingView();
                    }
                    else if (model.Action.StartsWith("https://"))
                    {
                        // External actions are tracked with the item name and with the action
                        // prefixed by external_url_.
                        await AnalyticsHandler.TracksEventsAsync(EventAnalytics.ProductsAndServicesAction, new Dictionary<string, string>()
                        {
                            {"products_and_services_item_clicked", model.Name},
                            {"products_and_services_item_action", $"external_url_{model.Action}"}
                        });
                        // Trailing slashes are trimmed before '/?app' is appended, so actions
                        // ending in 'loans' and in 'loans/' both open a path ending in
                        // 'loans/?app'.
                        await BrowserHandler.LaunchAuthenticateBrowser(model.Action.TrimEnd('/') + "/?app");
                    }
                    else
                    {
                        // Every other row navigates by its Name.
                        await _jalvitorInteractionHelper.NavigationHelper.NavigateToProductAndServiceByNameAsync(model.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // Removing the loading view here also covers a failure in the apply-for-loan
                // branch after the view was shown.
                await _loadingService.RemoveLoadingView();
                _errorService.HandleError(ex);
            }

            CanNavigate = true;

        }
        /// <summary>
        /// Removes a dismissed banner and hides the banner area when none remain. It then records
        /// the dismissal on a separate new thread and registers an analytics event for the
        /// select-account page without awaiting it. Nothing happens while CanNavigate is false.
        /// </summary>
        private void CloseAction(AlertBannerListItem item)
        {
            if (!CanNavigate) return;

            AlertBannerList.Remove(item);
            IsAlertBannerVisible = AlertBannerList.Count != 0;

            new Thread(() => _listAlertBannerHelper.AddNotificationDismissed(item)).Start();

            AnalyticsHandlerHelper.RegisterEventAsync(UdbConstants.Events.AlertBannerClosedEvent, UdbConstants.Parameters.AlertBannerPageTypeParameter,
                PageAccess.Instance.SelectAccountPageAccess.PageName());
        }
        #endregion
    }
}
