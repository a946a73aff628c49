/*
 * Drives the unauthenticated banking services page. Initialize fetches the page layout, refreshes
 * the user experience config, and then UpdateUI turns the layout into title, subtitle, footer and
 * rows grouped by anchor text. InitializeCommands must run before the view binds its commands.
 * Disclosure commands either ask the resource manager for a disclosure, with ShowTransDisclosure
 * as the callback, or open the PDF viewer modal. Row taps are routed by each row's action type,
 * and OnAppearing sends one analytics event and then flushes it.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Shapes;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    public sealed partial class BankServicesViewModel : ProductsAndServiceBaseViewModel
    {
        #region Dependencies

        /// <summary>
        /// Several of these services are also passed to the base constructor; the fields keep the
        /// ones this class calls directly.
        /// </summary>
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
        private readonly IDisclaimerHelper _disclaimerHelper;

        #endregion

        #region Attributes

        /// <summary>
        /// Reset to zero by CrossButtonCommand; nothing in this class increments it.
        /// </summary>
        private int _listCounterTapping = 0;
        private bool _isCopyrightLabelVisible = false;
        private bool _isFooterVisible = false;
        private string _pageTitle;
        private string _pageSubTitle;
        private string _pageFooter;
        private ObservableCollection<ProductServicesVerticalGroupDisplayModel> _productServices;
        private ICommand _tapFdicCertificateCommand;
        private ICommand _tapNmlsCommand;
        private ICommand _tapFdicNoticeCommand;
        private ICommand _tapBankDisclousuresCommand;
        private ICommand _backButtonCommand;
        private ICommand _crossButtonCommand;
        private Command<ProductServicesVerticalDisplayModel> _rowTappedCommand;
        
        #endregion

        public BankServicesViewModel(IErrorService errorService, ICacheService cacheService, ILayoutManager layoutManager, IInteractionStudioApiHandler interactionStudioApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, INightlyMaintenanceService nightlyMaintenanceService, IVerticalsHelpers verticalsHelpers, IProfileServiceApiHandler profileServiceApiHandler, IPreferencesService preferencesService, IJalvitorInteractionHelper jalvitorInteractionHelper, ILoadingService loadingService, INavigationService navigationService, IListAlertBannerHelper listAlertBannerHelper, IMainThreadService mainThreadService, IResourceManager resourceManager, IDisclaimerHelper disclaimerHelper)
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
            _disclaimerHelper = disclaimerHelper;
        }

        #region Properties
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

        public string PageFooter 
        {
            get => _pageFooter;
            set => SetProperty(ref _pageFooter, value);
        }
        public ObservableCollection<ProductServicesVerticalGroupDisplayModel> ProductServices
        {
            get => _productServices;
            set => SetProperty(ref _productServices, value);
        }

        /// <summary>
        /// Write-only: the setter goes through SetProperty, so bindings get a change notification,
        /// but this class never reads the value back.
        /// </summary>
        public int ListCounterTapping
        {
            set => SetProperty(ref _listCounterTapping, value);
        }

        public bool IsCopyrightLabelVisible
        {
            set => SetProperty(ref _isCopyrightLabelVisible, value);
        }

        public ICommand TapFdicCertificateCommand
        {
            get => _tapFdicCertificateCommand;
            set => SetProperty(ref _tapFdicCertificateCommand, value);
        }

        public ICommand TapNmlsCommand
        {
            get => _tapNmlsCommand;
            set => SetProperty(ref _tapNmlsCommand, value);
        }

        public ICommand TapFdicNoticeCommand
        {
            get => _tapFdicNoticeCommand;
            set => SetProperty(ref _tapFdicNoticeCommand, value);
        }

        public ICommand TapBankDisclousuresCommand
        {
            get => _tapBankDisclousuresCommand;
            set => SetProperty(ref _tapBankDisclousuresCommand, value);
        }

        public ICommand BackButtonCommand
        {
            get => _backButtonCommand;
            set => SetProperty(ref _backButtonCommand, value);
        }

        public ICommand CrossButtonCommand
        {
           get => _crossButtonCommand;
           set => SetProperty(ref _crossButtonCommand, value);
        }

        public Command<ProductServicesVerticalDisplayModel> RowTappedCommand
        {
            set => SetProperty(ref _rowTappedCommand, value);
        }

        public bool IsFooterVisible
        {
            set => SetProperty(ref _isFooterVisible, value);
        }
        #endregion

        #region Methods

        /// <summary>
        /// As async void, callers cannot await it. UpdateUI runs only after the layout fetch and
        /// the user experience config request have both completed, in that order.
        /// </summary>
        async public sealed override void Initialize()
        {
            LayoutConfig = await _layoutManager.FetchLayout(LayoutIds.UNAUTH_BANKING_SERVICES_PAGE);
            await _interactionStudioApiHandler.GetUserExperienceConfigAsync(true);
            UpdateUI(LayoutConfig);
        }

        public sealed override void InitializeCommands()
        {
            TapFdicCertificateCommand = new Command(async () =>
            {
                // While the flag is off, the resource manager handles the disclosure and the
                // return skips the PDF modal.
                if(!App.useNewDisclosures)
                {
                    await _resourceManager.RequestTransDisclosureAsync(TransDisclosureEventTypes.BfDepositoryDisclosure, ShowTransDisclosure);
                    return;
                }

                // RECEIPT carries the disclosure event type. The modal is exportable, hides its
                // bottom button and is marked as opened from products and services.
                await _navigationService.NavigateTo(Pages.PDF_VIWER_MODAL, new NavigationParameters
                {
                        { ModalNavigationParams.RECEIPT, TransDisclosureEventTypes.BfDepositoryDisclosure },
                        { ModalNavigationParams.IS_EXPORTABLE, true },
                        { ModalNavigationParams.SHOW_BOTTOM_BUTTON, false },
                        { ModalNavigationParams.IS_FROM_PRODUCT_AND_SERVICES, true }
                });

            });

            TapNmlsCommand = new Command(() =>
            {
                // Shows the alert banner using the bill presentment timeout and maximum list count
                // with the resource text _11793.
                ShowAlertBanner(ProductServiceBillPresentment.TimeoutCounter, ProductServiceBillPresentment.MaxListCounter, MobileResources._11793);
            });

            TapFdicNoticeCommand = new Command(async () =>
            {
                // Same branching as TapFdicCertificateCommand, but for the FDIC clause.
                if(!App.useNewDisclosures)
                {
                    await _resourceManager.RequestTransDisclosureAsync(TransDisclosureEventTypes.FdicClause, ShowTransDisclosure);
                    return;
                }

                await _navigationService.NavigateTo(Pages.PDF_VIWER_MODAL, new NavigationParameters
                {
                        { ModalNavigationParams.RECEIPT, TransDisclosureEventTypes.FdicClause },
                        { ModalNavigationParams.IS_EXPORTABLE, true },
                        { ModalNavigationParams.SHOW_BOTTOM_BUTTON, false },
                        { ModalNavigationParams.IS_FROM_PRODUCT_AND_SERVICES, true }
                });

            });

            TapBankDisclousuresCommand = new Command(async () =>
            {              
                // Unlike the FDIC commands, this one does not check App.useNewDisclosures. The
                // disclaimer helper is called with the banking disclosures key and the flags as
                // shown.
                _disclaimerHelper.ShowPDFForSpecialDisclaimer(UnauthenticatedConstants.PRODUCT_BANKING_DISCLOSURES,421, false, false);
            });

            BackButtonCommand = new Command(async () =>
            {
                await _navigationService.Go(Pages.HOME);
            });

            CrossButtonCommand = new Command(() =>
            {
                ListCounterTapping = 0;
                IsCopyrightLabelVisible = false;
                googleTag.ClearUserData();
            });

            // Uses a method group, so each tapped row model is passed straight to RowTappedAction.
            RowTappedCommand = new Command<ProductServicesVerticalDisplayModel>(RowTappedAction);
        }

        public sealed override async void OnAppearing()
        {
            App.DismissAllNotifications();
            // Set before the analytics awaits so the footer appears without waiting on network
            // calls.
            IsFooterVisible = true;

            // The event is queued first and SendDataToGoogleServerAsync then sends it, so the
            // order of these two awaits matters.
            await googleTag.SendEventData(
                UnauthenticatedConstants.SCREEN_APP_PRODUCTS,
                UnauthenticatedConstants.EVENT_CATEGORY,
                UnauthenticatedConstants.EVENT_ACTION,
                UnauthenticatedConstants.EVENT_LABEL,
                UnauthenticatedConstants.PRODUCTS_PAGE_URL,
                DeviceAppEnum.MOBILE_APP);

            await googleTag.SendDataToGoogleServerAsync();
        }

        public void UpdateUI(ProductDetail productDetail)
        {
            // productDetail must not be null, and SummaryText needs at least one item or First
            // throws InvalidOperationException.
            PageTitle = productDetail.Title;
            PageSubTitle = productDetail.Subtitle;
            PageFooter = productDetail.SummaryText.First().MessageText;

            // GroupBy keeps the order in which each AnchorText first appears. For example, rows
            // anchored A, B, A give group A with two rows followed by group B with one.
            var adsGrouped = productDetail.VerticalRows
               .GroupBy(ads => ads.AnchorText)
               .Select(grp => grp)
               .ToList();

            // The collection is filled before it is assigned, so bindings see one property change
            // instead of one change per added group.
            var productServicesVerticalGroupDisplayModel = new ObservableCollection<ProductServicesVerticalGroupDisplayModel>();

            foreach (var ads in adsGrouped)
            {
                productServicesVerticalGroupDisplayModel.Add(new ProductServicesVerticalGroupDisplayModel()
                {
                    Title = ads.First().AnchorText,
                    List = ads.ToList()
                });
            }

            ProductServices = productServicesVerticalGroupDisplayModel;
        }

        async private void RowTappedAction(ProductServicesVerticalDisplayModel model)
        {
            // Modal-image rows and unrecognised action types do nothing here and fall through to
            // the footer update at the end.
            switch (model.ActionTypeDisplay)
            {
                case UnauthenticatedConstants.PRODUCT_MODE_MODAL_IMAGE:
                break;
                case UnauthenticatedConstants.PRODUCT_MODE_OPEN_LINK:
                    // An exact, case-sensitive title match picks out this one row.
                    var isIBankingProductDisclosure = model.Title == "I-Banking Products Disclosures";

                    // Valid data means a non-empty link and a Guid that is not the name of the
                    // safe-deposit application disclosure.
                    var hasValidData = !string.IsNullOrEmpty(model.ActionMessageLink)
                    && !string.IsNullOrEmpty(model.ActionMessageLink)
                    && !string.Equals(model.Guid, TransDisclosureEventTypes.BfSafedepositApplicationDisclosure.ToString());

                    // Only rows that pass both checks open in the PDF modal, keyed by their Guid
                    // and titled with the row title. The return skips the final footer update, so
                    // the footer is forced visible here.
                    if (!isIBankingProductDisclosure && hasValidData)
                    {
                        await _navigationService.NavigateTo(Pages.PDF_VIWER_MODAL, new NavigationParameters
                        {
                            { ModalNavigationParams.RECEIPT, model.Guid },
                            { AlertModalNavigationParams.PAGE_TITLE, model.Title }
                        });
                        IsFooterVisible = true;
                        return;
                    }

                    // The safe-deposit application always goes through the resource manager,
                    // whatever its link.
                    if(string.Equals(model.Guid, TransDisclosureEventTypes.BfSafedepositApplicationDisclosure.ToString()))
                    {
                        await _resourceManager.RequestTransDisclosureAsync(TransDisclosureEventTypes.BfSafedepositApplicationDisclosure, ShowTransDisclosure);
                        return;
                    }

                    // Reached by the I-Banking row, or by other rows with an empty link. The
                    // cached access and refresh tokens are passed with the link to the web
                    // authenticator browser.
                    await _navigationService.OpenUrlWithWebAuthenticatorBrowser(_cacheService.AccessToken, _cacheService.RefreshToken, model.ActionMessageLink);
                    break;
            }

            // The footer is visible only when PageFooter has text.
            IsFooterVisible = !String.IsNullOrEmpty(PageFooter) ? true : false;
        }

        private void CloseAction(AlertBannerListItem item)
        {
            // The token cancels after TimeToRespondDefaultDelay milliseconds. Both Task.Run and
            // the delay observe it, so if it fires before the TimeoutCounter-minute delay ends,
            // the delay throws TaskCanceledException and the removal steps below do not run.
            CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
            cancellationTokenSource.CancelAfter(TimeSpan.FromMilliseconds(AuthenticatedConstants.Synchronization.TimeToRespondDefaultDelay));

            Task.Run(async () =>
            {
                // Runs on a thread-pool thread, so the steps after the delay also run off the UI
                // thread.
                await Task.Delay(TimeSpan.FromMinutes(ProductServiceBillPresentment.TimeoutCounter), cancellationTokenSource.Token);
                _listAlertBannerHelper.RemoveMessage(item);
                IsCopyrightLabelVisible = _localStorageKeyHandler.Read<string>(ProductServiceBillPresentment.DateTime) == null ? false : true;
                _localStorageKeyHandler.Write<string>(string.Empty, ProductServiceBillPresentment.DateTime);
            }, cancellationTokenSource.Token).Forget();
        }
        #endregion
    }
}
