/*
 * Backs the investment products-and-services screen: it takes an agreement's product detail, shows
 * its title and its display rows grouped into titled sections, and handles taps on rows and on the
 * regulatory links. Navigation can pass an IsFromInvestVertical flag through ApplyQueryAttributes.
 * Initialize first awaits session-signal collection and only then creates the commands, so
 * bindings see null commands until that await finishes. Each OnAppearing submits session signals,
 * records tracing and analytics, and rebuilds the grouped list from the inherited productDetail
 * through UpdateUI. A row tap builds a FinalActionResult that the inherited
 * GetFinalActionAccordingToButtonAsync acts on.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Essentials;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Requests;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

using Jalvitor.Udb.Mobile.Core.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    public sealed class InvestServicesViewModel : ProductsAndServiceBaseViewModel, IQueryAttributable
    {
        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;
        private readonly INavigationService _navigationService;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly ICacheService _cacheService;
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        private readonly IListAlertBannerHelper _listAlertBannerHelper;
        private readonly IMainThreadService _mainThreadService;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;
        private readonly IUdbProfileService _udbProfileService;
        private readonly IDisclaimerHelper _disclaimerHelper;

        #region Variables


        /// <summary>
        /// Set only from the navigation query in ApplyQueryAttributes; stays false when the query
        /// has no parsable value.
        /// </summary>
        private bool _isFromInvestVertical;

        private int _listCounterTapping;

        private string _pageTitle;
        private string _pageSubTitle;
        /// <summary>
        /// Replaced as a whole collection on every UpdateUI call rather than edited in place, so
        /// bindings get a new instance each time the page appears.
        /// </summary>
        private ObservableCollection<ProductServicesVerticalGroupDisplayModel> _productServices;
        private bool _isFooterVisible;

        #endregion



        #region Commands

        private ICommand _backButtonCommand;
        public ICommand BackButtonCommand
        {
            get => _backButtonCommand;
            set => Set(ref _backButtonCommand, value);
        }

        /// <summary>
        /// Uses the same inherited BackButtonAction as BackButtonCommand, so the cross and back
        /// buttons behave alike.
        /// </summary>
        private ICommand _crossButtonCommand;
        public ICommand CrossButtonCommand
        {
            get => _crossButtonCommand;
            set => Set(ref _crossButtonCommand, value);
        }

        /// <summary>
        /// The property has a setter but no getter; InitializeCommands assigns it to
        /// RowTappedAction.
        /// </summary>
        private Command<ProductServicesVerticalDisplayModel> _rowTappedCommand;

        public Command<ProductServicesVerticalDisplayModel> RowTappedCommand
        {
            set => Set(ref _rowTappedCommand, value);
        }

        private ICommand _tapFinraCommand;
        public ICommand TapFinraCommand
        {
            get => _tapFinraCommand;
            set => Set(ref _tapFinraCommand, value);
        }
        private ICommand _tapSipcCommand;
        public ICommand TapSipcCommand
        {
            get => _tapSipcCommand;
            set => Set(ref _tapSipcCommand, value);
        }

        /// <summary>
        /// Backing field for TapInvestDisclousuresCommand, which opens the disclosure link.
        /// </summary>
        private ICommand _tapInvestDisclousuresCommand;

        /// <summary>
        /// Ten dependencies go to the base constructor. nightlyMaintenanceService,
        /// verticalsHelpers, preferencesService and jalvitorInteractionHelper go only there, while
        /// the loading, navigation, dialog, resource, alert-banner, main-thread, UDB profile and
        /// disclaimer services are kept only in this class's fields.
        /// </summary>
        public InvestServicesViewModel(IErrorService errorService, ICacheService cacheService, ILayoutManager layoutManager, IInteractionStudioApiHandler interactionStudioApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, INightlyMaintenanceService nightlyMaintenanceService, IVerticalsHelpers verticalsHelpers, IProfileServiceApiHandler profileServiceApiHandler, IPreferencesService preferencesService, IJalvitorInteractionHelper jalvitorInteractionHelper, ILoadingService loadingService, INavigationService navigationService, IDialogService dialogService, IResourceManager resourceManager, IListAlertBannerHelper listAlertBannerHelper, IMainThreadService mainThreadService, IUdbProfileService udbProfileService, IDisclaimerHelper disclaimerHelper)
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
            _resourceManager = resourceManager;
            _listAlertBannerHelper = listAlertBannerHelper;
            _mainThreadService = mainThreadService;
            _profileServiceApiHandler = profileServiceApiHandler;
            _udbProfileService = udbProfileService;
            _disclaimerHelper = disclaimerHelper;
        }
        public ICommand TapInvestDisclousuresCommand
        {
            get => _tapInvestDisclousuresCommand;
            set => Set(ref _tapInvestDisclousuresCommand, value);
        }


        #endregion

        #region Public Properties



        public bool IsFromInvestVertical
        {
            get => _isFromInvestVertical;
            set => Set(ref _isFromInvestVertical, value);
        }
        public string PageTitle
        {
            get => _pageTitle;
            set => Set(ref _pageTitle, value);
        }

        public string PageSubTitle
        {
            get => _pageSubTitle;
            set => Set(ref _pageSubTitle, value);
        }

        public ObservableCollection<ProductServicesVerticalGroupDisplayModel> ProductServices
        {
            get => _productServices;
            set => Set(ref _productServices, value);
        }


        public int ListCounterTapping
        {
            set => Set(ref _listCounterTapping, value);
        }

        public bool IsFooterVisible
        {
            set => Set(ref _isFooterVisible, value);
        }

        #endregion

        #region Methods

        #region Query Attributes 

        /// <summary>
        /// A null query, a missing key, or a value that bool.TryParse rejects leaves
        /// IsFromInvestVertical as it was. For example, "True" or "false" is accepted
        /// case-insensitively, while "yes" or "1" is ignored.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query != null)
            {
                if (query.TryGetValue(NavigationKeys.IsFromInvestVertical, out string isFromInvestVerticalString) && bool.TryParse(isFromInvestVerticalString, out bool isFromVertical))
                {
                    IsFromInvestVertical = isFromVertical;
                }
            }
        }

        #endregion

        #region Initializing state

        /// <summary>
        /// Because this is async void, the caller continues once the first await yields. Commands,
        /// disclaimer commands, base initialization and the connectivity flag are set only after
        /// session signals for the PNABrokerage page have been collected.
        /// </summary>
        public sealed override async void Initialize()
        {
            await _profileServiceApiHandler.CollectAndLogSessionSignalsAsync(LyraSignalPageNames.PNABrokerage);

            InitializeCommands();

            _disclaimerHelper.InitializeCommands();

            base.Initialize();
            // Takes a one-time snapshot of _networkService.IsOnline after base initialization.
            IsInternetConnected = _networkService.IsOnline;
        }
        #endregion

        #region Commands initializatiom


        /// <summary>
        /// Calls the base version first, then assigns this screen's commands. The FINRA, SIPC and
        /// disclosure commands take the tapped link text as a string parameter, which is used only
        /// for logging.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            base.InitializeCommands();
            BackButtonCommand = new Command(BackButtonAction);
            CrossButtonCommand = new Command(BackButtonAction);
            RowTappedCommand = new Command<ProductServicesVerticalDisplayModel>(RowTappedAction);
            TapFinraCommand = new Command<string>(FinraTapAction);
            TapSipcCommand = new Command<string>(SipcTapAction);
            TapInvestDisclousuresCommand = new Command<string>(DisclousureTapAction);
        }

        /// <summary>
        /// Logs the tapped text with the FINRA address from JalvitorSettings, then hands the
        /// address to Launcher.OpenAsync. new Uri throws UriFormatException if the setting is not
        /// an absolute URI.
        /// </summary>
        private async void FinraTapAction(string tappText)
        {
            Uri urlUrl = new Uri(JalvitorSettings.InvestFinraUrlText);
            appLogsManager.Log($"Register related onclick at following site url : FINRA - {tappText} {urlUrl.AbsoluteUri} " + NavigationKeys.InvestVertical);

            Launcher.OpenAsync(urlUrl);
        }

        /// <summary>
        /// Same pattern as the FINRA action, with the SIPC address and label.
        /// </summary>
        private async void SipcTapAction(string tappText)
        {
            Uri urlUrl = new Uri(JalvitorSettings.InvestSipcUrlText);
            appLogsManager.Log($"Register related onclick at following site url : SIPC - {tappText} {urlUrl.AbsoluteUri} " + NavigationKeys.InvestVertical);

            Launcher.OpenAsync(urlUrl);
        }

        /// <summary>
        /// Same pattern as the FINRA action, with the investment disclosure address and label.
        /// </summary>
        private async void DisclousureTapAction(string tappText)
        {
            Uri urlUrl = new Uri(JalvitorSettings.InvestDisclosureUrlText);
            appLogsManager.Log($"Register related onclick at following site url : Disclosure - {tappText} {urlUrl.AbsoluteUri} " + NavigationKeys.InvestVertical);

            Launcher.OpenAsync(urlUrl);
        }

        #endregion

        #region OnAppearing state

        /// <summary>
        /// Runs base.OnAppearing before anything else, then awaits session-signal submission. The
        /// tracing payload, the page and screen views, and UpdateUI all run only after that
        /// submission completes.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            base.OnAppearing();

            await _profileServiceApiHandler.SubmitSessionSignalsAsync();
            prisatixTracingService.SetPayload(NavigationKeys.InvestVertical, isSecured: false);
            analyticsService.TrackPageView();
            analyticsService.TrackScreenView();


            // productDetail is the inherited field, so the list reflects whatever detail was last
            // stored there; UpdateUI then assigns it back to that same field.
            UpdateUI(productDetail);
        }

        #endregion

        #region Local Methods       





        /// <summary>
        /// Groups follow the order in which each Value first appears, and items keep source order
        /// within a group. Each group's heading is the DisplayName of the first
        /// AgreementDisplayInformations entry whose non-blank Name equals that Value, or null when
        /// none matches. For example, rows valued A, B, A give group A with two items, then group B
        /// with one. Items are new ProductServicesVerticalDisplayModel instances, separate from
        /// those used to pick each group. Agreement and AgreementDisplayInfo must be non-null,
        /// because the grouping dereferences them directly.
        /// </summary>
        public void UpdateUI(ProductDetail productDetail)
        {
            // A null argument throws NullReferenceException with the parameter name as its
            // message, before any property changes.
            this.productDetail = productDetail ?? throw new NullReferenceException(nameof(productDetail));
            PageTitle = productDetail?.Agreement.AgreementDisplayInfo?.DisplayAppName;

            // Grouping by Value produces one group model per category. Each group's Items are the
            // rows whose Value equals that group's Value.
            ProductServices = new ObservableCollection<ProductServicesVerticalGroupDisplayModel>(productDetail.Agreement.AgreementDisplayInfo.AgreementInformationDisplayInformations
                .Select(i => new ProductServicesVerticalDisplayModel(i))
                .GroupBy(i => i.Value)
                .Where(i => i.Count() > 0)
                .Select(g => g.ToList())
                                .Select(list => list.First())
                .Select(i => new ProductServicesVerticalGroupDisplayModel { Group = productDetail.Agreement.AgreementDisplayInfo.AgreementDisplayInformations.FirstOrDefault(k => !string.IsNullOrWhiteSpace(k.Name) && k.Name.Equals(i.Value))?.DisplayName, Items = new ObservableCollection<ProductServicesVerticalDisplayModel>(productDetail.Agreement.AgreementDisplayInfo.AgreementInformationDisplayInformations.Select(i => new ProductServicesVerticalDisplayModel(i)).GroupBy(i => i.Value).Where(i => i.Count() > 0).Select(g => g.ToList()).SelectMany(list => list).Where(h => h.Value == i.Value)) }));

            // Records a load event whose label ends with the agreement's DisplayName, or with
            // AnalyticsEventLabelValueNotAvailable when the agreement, its display info or that
            // name is null.
            pendoAnalyticsTasks.Log(NavigationKeys.InvestVertical, $"{AnalyticsEventLabels.AccountsVertical} Vertical Loaded with investments {productDetail?.Agreement?.AgreementDisplayInfo?.DisplayName ?? AnalyticsEventLabelValueNotAvailable}", AnalyticsEventCategook.Invest);
        }

        #endregion

        #region Alert Banner Methods



        /// <summary>
        /// Sends the banner's KeyName to analytics and to the app log, then hides the item by
        /// clearing IsVisible; the item stays in whatever list holds it.
        /// </summary>
        private void CloseAction(AlertBannerListItem item)
        {
            pendoAnalyticsTasks.SendCustomEvent(NavigationKeys.InvestVertical, AnalyticsEventCategook.Invest, "[investview-closealertbannerclick] User closed " + item.KeyName + " alert banner.", item.KeyName);

            appLogsManager.Log($"Close at position { item.KeyName }");
            item.IsVisible = false;
        }

        private async void RowTappedAction(ProductServicesVerticalDisplayModel model)
        {
            // Case-insensitive substring check on the row's button title, where a null title
            // counts as not a stock loan. For example, "Request Stock Loan" selects the stock-loan
            // designations, and any title without that phrase selects the close ones.
            bool isStockLoan = model.RowButtonTitle?.ToLower().Contains("stock loan") ?? false;
            string designation = isStockLoan ? ProductConstants.StockLoan : ProductConstants.Close,
                designation2 = isStockLoan ? ProductConstants.StockLoanDetails : ProductConstants.CloseDetails,
                designation3 = isStockLoan ? ProductConstants.StockLoans : ProductConstants.CloseOut;

            // The next page title is this page's title, a space and the chosen designation. The
            // subtitle falls back to PendoAnalyticsUserActionValues.CollectionDetail when the row
            // title is null, the footer is disabled, and the type is fixed to InvestmentAccount.
            CreateStockLoanModelQueryParameters createStockLoanModelQueryParameters = new CreateStockLoanModelQueryParameters { PageTitle = $"{PageTitle} {designation}", PageSubTitle = model?.RowButtonTitle ?? PendoAnalyticsUserActionValues.CollectionDetail, IsFooterEnabled = false, ProductAndServiceType = ProductAndServiceTypes.InvestmentAccount };

            // Wraps the row, its stock-loan flag and the query parameters, with
            // IsRequestToBeModularFormBuildup set and the RequestMoreInformation security type.
            // AppName carries the current page title.
            FinalActionResult buttonActionResult = new FinalActionResult { IsRequestToBeModularFormBuildup = true, IsStockLoan = isStockLoan, Model = model, QueryParameters = createStockLoanModelQueryParameters, SecurityType = Jalvitor.Udb.Mobile.Core.Enums.SecurityType.RequestMoreInformation, AppName = PageTitle };

            // The inherited handler decides what happens next from this result; because this is
            // async void, the tap handler returns as soon as that call first yields.
            await GetFinalActionAccordingToButtonAsync(buttonActionResult);
        }

        #endregion
        #endregion
    }
}
