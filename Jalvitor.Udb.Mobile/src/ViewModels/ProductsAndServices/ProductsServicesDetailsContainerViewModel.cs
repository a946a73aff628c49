/*
 * Drives a Xamarin.Forms product-details page whose content comes from a web view, with
 * call-to-action buttons and a header bar bound to the properties below. ApplyQueryAttributes
 * reads the navigation query: a web-content query fills the button texts, visibility, CTA type,
 * page path and product code, while any other query only records a lowercased product name and a
 * cross-sell flag. When both the online-enrollment and checkout feature flags in the cache are
 * true, it and UpdateUI await application lookups for the current ProductCode and store the
 * multiple-products result in private flags. UpdateUI takes a component output, sets the page
 * title, records the link URL and switches the header to the choose-product layout. Failures go to
 * ShowErrorView, or to HandleInternetErrorAsync with a retry delegate, and commands exist only
 * after InitializeCommands runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Models.Configuration;
using Newtonsoft.Json;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.Product;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using CommandManager = Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.CommandManager;
using BaseComponentOutput = Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseComponentOutput;
using Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    public sealed partial class ProductsServicesDetailsContainerViewModel : BaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {
        /// <summary>
        /// Dependencies injected through the constructor; each is readonly and assigned exactly
        /// once there.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly ICacheService _cacheService;
        private readonly ILayoutManager _layoutManager;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IEnrollApplicantApiHandler _enrollApplicantApiHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IResourceManager _resourceManager;
        private readonly IUdbProfileService _udbProfileService;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IConfigurationApiHandler _configurationApiHandler;
        private readonly IBrandPropertyApiHandler _brandPropertyApiHandler;
        private readonly IUtmCodeService _utmCodeService;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;
        private readonly ICommandManager _commandManager;
        private readonly IToastService _toastService;

        /// <summary>
        /// When true, UpdateUI skips re-querying application state; nothing in this class sets it.
        /// </summary>
        private bool _isDocRequested = false;
        /// <summary>
        /// Also part of UpdateUI's skip test; Initialize resets it to false for each new page
        /// visit.
        /// </summary>
        private bool _isCacheAvailable = false;

        #region Private Properties
        private string url;
        private string title;
        private bool isPrimaryCTAVisible;
        private bool isSecondaryCTAVisible;
        private string primaryButtonText;
        private string secondaryButtonText;
        /// <summary>
        /// Backs PagePath; UpdateUI writes this field directly, so that write raises no
        /// PropertyChanged for PagePath.
        /// </summary>
        private string _path;
        private bool isCTASectionVisible;
        private Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore.ProductDetailFieldsOutput _productDetailFieldsOutput;
        private bool _isWebviewLoading;
        private List<BaseComponentOutput> cDSelectionList;
        private SDTOptions _selectedWorkFlow;
        private MPOptions _MP_selectedWorkFlow;
        private WorkflowEnum _workflowEnum;
        private string _timeWishText;
        private string _firstName;
        private Guid applicationId;
        private bool _IsErrorViewEnabled;
        private bool _HasTitleLabel;
        private bool _HasRightIcon;
        private bool _HasLeftIcon;
        private NavigationBarType _NavigationBarType;
        /// <summary>
        /// Stays 0 until the first ShowErrorView call and chooses which error header text is shown;
        /// nothing here resets it.
        /// </summary>
        private int ErrorCounter;
        protected bool _shouldFocusView;
        private string LastErrorMethodName;

        private readonly Core.Interfaces.General.IMainThreadService _mainThreadService;
        private readonly IProgressDialogService _progressDialogService;
        private bool isTryAgainOnProcess;
        #endregion

        #region Public Property
        /// <summary>
        /// Every settable property below stores its backing field and then raises PropertyChanged
        /// unconditionally, so bound views refresh on each assignment even when the value did not
        /// change.
        /// </summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                OnPropertyChanged(nameof(URL));
            }
        }
        public string PageTitle
        {
            get { return title; }
            set
            {
                title = value;
                OnPropertyChanged(nameof(PageTitle));
            }
        }
        public bool IsPrimaryCTAVisible
        {
            get { return isPrimaryCTAVisible; }
            set
            {
                isPrimaryCTAVisible = value;
                OnPropertyChanged(nameof(IsPrimaryCTAVisible));
            }
        }

        public string PrimaryButtonText
        {
            get { return primaryButtonText; }
            set
            {
                primaryButtonText = value;
                OnPropertyChanged(nameof(PrimaryButtonText));
            }
        }
        public string SecondaryButtonText
        {
            get { return secondaryButtonText; }
            set
            {
                secondaryButtonText = value;
                OnPropertyChanged(nameof(SecondaryButtonText));
            }
        }
        public bool IsSecondaryCTAVisible
        {
            get { return isSecondaryCTAVisible; }
            set
            {
                isSecondaryCTAVisible = value;
                OnPropertyChanged(nameof(IsSecondaryCTAVisible));
            }
        }

        public bool IsCTASectionVisible
        {
            get { return isCTASectionVisible; }
            set
            {
                isCTASectionVisible = value;
                OnPropertyChanged(nameof(IsCTASectionVisible));
            }
        }
        public bool IsWebviewLoading
        {
            get { return _isWebviewLoading; }
            set
            {
                _isWebviewLoading = value;
                OnPropertyChanged(nameof(IsWebviewLoading));
            }
        }

        public List<BaseComponentOutput> CDSelectionList
        {
            get => cDSelectionList;
            set
            {
                cDSelectionList = value;
                OnPropertyChanged(nameof(CDSelectionList));
            }
        }

        /// <summary>
        /// Exposes the injected layout manager to satisfy ILayoutManagerSupport; Initialize hands
        /// this view model to the same manager.
        /// </summary>
        public ILayoutManager LayoutManager => _layoutManager;

        public bool IsErrorViewEnabled
        {
            get => _IsErrorViewEnabled;
            set
            {
                _IsErrorViewEnabled = value;
                OnPropertyChanged(nameof(IsErrorViewEnabled));
            }
        }

        public bool HasTitleLabel
        {
            get => _HasTitleLabel;
            set
            {
                _HasTitleLabel = value;
                OnPropertyChanged(nameof(HasTitleLabel));
            }
        }

        public bool HasRightIcon
        {
            get => _HasRightIcon;
            set
            {
                _HasRightIcon = value;
                OnPropertyChanged(nameof(HasRightIcon));
            }
        }

        public bool HasLeftIcon
        {
            get => _HasLeftIcon;
            set
            {
                _HasLeftIcon = value;
                OnPropertyChanged(nameof(HasLeftIcon));
            }
        }

        public NavigationBarType NavigationBarType
        {
            get => _NavigationBarType;
            set
            {
                _NavigationBarType = value;
                OnPropertyChanged(nameof(NavigationBarType));
            }
        }
        public bool ShouldFocusView
        {
            get => _shouldFocusView;
            set
            {
                _shouldFocusView = value;
                OnPropertyChanged(nameof(ShouldFocusView));
            }
        }
        /// <summary>
        /// UpdateUI reads the page title from this value's backing field, not from the component it
        /// is passed, so this must be set first for a title to appear.
        /// </summary>
        public Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore.ProductDetailFieldsOutput ProductDetailFieldsOutput
        {
            get { return _productDetailFieldsOutput; }
            set
            {
                _productDetailFieldsOutput = value;
                OnPropertyChanged(nameof(ProductDetailFieldsOutput));
            }
        }

        /// <summary>
        /// Results of the application lookups; ApplyQueryAttributes resets all three of these flags
        /// to false before each lookup.
        /// </summary>
        private bool _isActiveApplicationWithMultipleProducts;
        private bool _isNewApplicationWithMultipleProducts;
        private AllApplicationsResponse _allApplicationResponse;
        private string _upSellPath;
        private bool _showUpSell;

        public string UpSellPath
        {
            get { return _upSellPath; }
            set
            {
                _upSellPath = value;
                OnPropertyChanged(nameof(UpSellPath));
            }
        }

        /// <summary>
        /// Set only on the web-content query path; in both the ApplyQueryAttributes and UpdateUI
        /// lookups it is the argument, so on other paths it keeps whatever value it last had.
        /// </summary>
        public string ProductCode
        {
            get { return _productCode; }
            set
            {
                _productCode = value;
                OnPropertyChanged(nameof(ProductCode));
            }
        }
        public bool ShowUpSell
        {
            get { return _showUpSell; }
            set
            {
                _showUpSell = value;
                OnPropertyChanged(nameof(ShowUpSell));
            }
        }

        private ErrorMethod _errorMethod;

        /// <summary>
        /// Declares a single member, EnrollmentAsync.
        /// </summary>
        public enum ErrorMethod
        {
            EnrollmentAsync
        }


        private string _productName;
        /// <summary>
        /// Both bundle flags feed UpdateUI's skip test; either one being true stops the application
        /// lookups there.
        /// </summary>
        private bool _isBundle;
        private bool _isSameBundle;
        private IEnumerable<string> _products;
        private string _productCode;
        private string _confirmationNumber;

        private string _vestingType;
        private string _enrollmentSource;
        private Guid _applicationID;
        protected ObservableCollection<JalvitorSelectorCardItem> _selectedOption;
        protected ObservableCollection<JalvitorSelectorCardItem> _cardOptions;
        private string _newProductName;

        public bool EnrollmentInApp
        {
            get { return _enrollmentInApp; }
            set
            {
                _enrollmentInApp = value;
                OnPropertyChanged(nameof(EnrollmentInApp));
            }
        }
        public CtaType CDCTAType
        {
            get { return _cDCTAType; }
            set
            {
                _cDCTAType = value;
                OnPropertyChanged(nameof(CDCTAType));
            }
        }

        /// <summary>
        /// Filled from the "ProductDetailPagePath" query key on the web-content path.
        /// </summary>
        public string PagePath
        {
            get { return _path; }
            set
            {
                _path = value;
                OnPropertyChanged(nameof(PagePath));
            }
        }
        public string NewProductName
        {
            get => _newProductName;
            set
            {
                _newProductName = value; 
                OnPropertyChanged(nameof(NewProductName));
            }
        }
        #endregion

        #region Private Commands
        ICommand vrm;

        /// <summary>
        /// Created in InitializeCommands; the command parameter is cast to string for IsWebContent,
        /// so a non-string parameter throws InvalidCastException.
        /// </summary>
        public ICommand IsWebContentCommand
        {
            get { return vrm; }
            set
            {
                vrm = value;
                OnPropertyChanged(nameof(IsWebContentCommand));
            }
        }
        #endregion

        #region Private Commands
        ICommand vrn;
        bool _isCrossSellProduct;
        private bool _enrollmentInApp;
        /// <summary>
        /// Public so it can be read outside the class; set to true by a web-content query and back
        /// to false only by Initialize.
        /// </summary>
        public bool _isWebContent;
        private CtaType _cDCTAType;

        public ICommand PrimaryButtonCommand
        {
            get { return vrn; }
            set
            {
                vrn = value;
                OnPropertyChanged(nameof(PrimaryButtonCommand));
            }
        }
        ICommand vro;
        public ICommand BackButtonCommand
        {
            get { return vro; }
            set
            {
                vro = value;
                OnPropertyChanged(nameof(BackButtonCommand));
            }
        }
        ICommand vrp;
        public ICommand CrossButtonCommand
        {
            get { return vrp; }
            set
            {
                vrp = value;
                OnPropertyChanged(nameof(CrossButtonCommand));
            }
        }
        ICommand vrq;
        public ICommand SecondaryButtonCommand
        {
            get { return vrq; }
            set
            {
                vrq = value;
                OnPropertyChanged(nameof(SecondaryButtonCommand));
            }
        }
        ICommand vrr;
        public ICommand WebViewNavigatingCommand
        {
            get { return vrr; }
            set
            {
                vrr = value;
                OnPropertyChanged(nameof(WebViewNavigatingCommand));
            }
        }
        ICommand vrs;
        public ICommand WebViewNavigatedCommand
        {
            get { return vrs; }
            set
            {
                vrs = value;
                OnPropertyChanged(nameof(WebViewNavigatedCommand));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the dependencies, with no null checks, so a null argument fails on its first
        /// use rather than here; commands are built later in InitializeCommands.
        /// </summary>
        public ProductsServicesDetailsContainerViewModel(INavigationService navigationService,
            IDialogService dialogService,
            ICacheService cacheService,
            ILayoutManager layoutManager,
            IInteractionStudioApiHandler interactionStudioApiHandler,
            ILocalStorageKeyHandler localStorageKeyHandler,
            IErrorService errorService,
            ILoadingService loadingService,
            IXamarinEssentialsService xamarinEssentialsService,
            IApplicationProperties applicationProperties,
            ILocalStorageManager localStorageManager,
            IEnrollApplicantApiHandler enrollApplicantApiHandler,
            IPreferencesService preferencesService,
            IEnrollApiHandler enrollApiHandler,
            IRefreshTokenHelper refreshTokenHelper,
            IResourceManager resourceManager,
            IProfileServiceApiHandler profileServiceApiHandler,
            IProgressDialogService progressDialogService,
            IEnrollmentInfoHelper enrollmentInfoHelper,
            IUdbProfileService udbProfileService,
            IBrowserURLHelper browserURLHelper,
            IConfigurationApiHandler configurationApiHandler,
            IBrandPropertyApiHandler brandPropertyApiHandler,
            IUtmCodeService utmCodeService,
            IJalvitorInteractionHelper jalvitorInteractionHelper,
            ICommandManager commandManager,
            IToastService toastService)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _cacheService = cacheService;
            _layoutManager = layoutManager;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            _errorService = errorService;
            _loadingService = loadingService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _enrollApplicantApiHandler = enrollApplicantApiHandler;
            _preferencesService = preferencesService;
            _enrollApiHandler = enrollApiHandler;
            _refreshTokenHelper = refreshTokenHelper;
            _resourceManager = resourceManager;
            _progressDialogService = progressDialogService;
            _profileServiceApiHandler = profileServiceApiHandler;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _udbProfileService = udbProfileService;
            _browserURLHelper = browserURLHelper;
            _configurationApiHandler = configurationApiHandler;
            _brandPropertyApiHandler = brandPropertyApiHandler;
            _utmCodeService = utmCodeService;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
            _commandManager = commandManager;
            _toastService = toastService;
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Resets per-visit state: hides the error view, clears the cache and web-content flags,
        /// selects the product-detail header and registers this instance with the layout manager.
        /// </summary>
        public async sealed override void Initialize()
        {
            IsErrorViewEnabled = false;
            _isCacheAvailable = false;
            NavigationBarType = NavigationBarType.ProductsDetail;
            _layoutManager.SetContextForMauiLayout(this);
            _isWebContent = false;
        }

        /// <summary>
        /// Query keys and values are strings; the product name is cleared first so that a query
        /// without "ProductName" leaves it null instead of reusing the previous visit's name.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            _productName = null;
            // On this path every key read below must be present, or the indexer throws
            // KeyNotFoundException; Convert.ToBoolean accepts "True"/"False" in any case and
            // throws FormatException on other text.
            if (query.ContainsKey("IsWebContent"))
            {
                _isWebContent = true;
                EnrollmentInApp = Convert.ToBoolean(query["EnrollmentInApp"]);
                PrimaryButtonText = query["PrimaryButtonText"];
                // Enum.Parse is case-sensitive here and throws ArgumentException when the text
                // names no CtaType member.
                CDCTAType = (CtaType)Enum.Parse(typeof(CtaType), query["CDCTAType"]);
                SecondaryButtonText = query["SecondaryButtonText"];
                IsPrimaryCTAVisible = Convert.ToBoolean(query["IsPrimaryCTAVisible"]);
                IsSecondaryCTAVisible = Convert.ToBoolean(query["IsSecondaryCTAVisible"]);
                IsCTASectionVisible = Convert.ToBoolean(query["IsCTASectionVisible"]);
                PagePath = query["ProductDetailPagePath"];
                ProductCode = query["ProductCode"];
                NavigationBarType = NavigationBarType.ProductsDetail;
            }
            else
            {
                // Lowercased with the invariant culture, so "Checking" is stored as "checking"
                // whatever the device locale.
                if (query.ContainsKey("ProductName"))
                    _productName = query["ProductName"].ToLowerInvariant();

                // Boolean.Parse throws FormatException on text other than true or false; this
                // branch only ever sets the flag to true, so a later query without it leaves it
                // true.
                if (query.ContainsKey("IsCrossSellProduct") && Boolean.Parse(query["IsCrossSellProduct"]))
                {
                    _isCrossSellProduct = true;
                }
            }

            // Reset before the lookups so that an unsuccessful or skipped lookup leaves the upsell
            // hidden and both flags false.
            ShowUpSell = false;
            _isActiveApplicationWithMultipleProducts = false;
            _isNewApplicationWithMultipleProducts = false;

            // The pattern match treats a missing, null or non-bool cached value as off, so both
            // flags must be a boxed true for the lookups to run.
            if ((_cacheService.GetDataFromCacheBasedOnKey(CacheConstants.FeatureFlag_UH_OnlineEnrollment) is bool isEnrollmentOn && isEnrollmentOn)
                && (_cacheService.GetDataFromCacheBasedOnKey(CacheConstants.FeatureFlag_UH_Checkout) is bool isCheckoutOn && isCheckoutOn))
            {
                Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult appCenterResult =
                    await GetActiveApplicationWithMultipleProducts(ProductCode);

                // ContentResult is cast straight to bool, so a successful result must carry a
                // boolean or the cast throws InvalidCastException.
                if (appCenterResult.Success)
                {
                    _isActiveApplicationWithMultipleProducts = (bool)appCenterResult.ContentResult;
                }

                appCenterResult = await GetNewApplicationWithMultipleProducts(ProductCode);
            }
        }

        /// <summary>
        /// The injected ICommandManager must be the aliased CommandManager type; otherwise the
        /// as-cast yields null and GetCommand throws NullReferenceException.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            IsWebContentCommand = (_commandManager as CommandManager).GetCommand((o) => IsWebContent((string)o));
            PrimaryButtonCommand = (_commandManager as CommandManager).GetCommand((o) => OnPrimaryCTAPressed());
            BackButtonCommand = (_commandManager as CommandManager).GetCommand((o) => OnBackButtonPressed());
            CrossButtonCommand = (_commandManager as CommandManager).GetCommand((o) => OnCrossButtonPressed());
            SecondaryButtonCommand = (_commandManager as CommandManager).GetCommand((o) => OnSecondaryCTAPressed());
            // Passed as a method group so the navigation handler receives the command parameter,
            // whereas the other commands ignore theirs.
            WebViewNavigatingCommand = (_commandManager as CommandManager).GetCommand(OnWebViewNavigatingAsync);
            WebViewNavigatedCommand = (_commandManager as CommandManager).GetCommand((o) => OnWebViewNavigated());
        }

        #endregion

        #region Private API Methods
        /// <summary>
        /// Marks the progress dialog as shown before asking it to display, in that order.
        /// </summary>
        private void ShowSpinner()
        {
            _progressDialogService.SetShownStatus(true);
            _progressDialogService.DisplayProgress();
        }

        /// <summary>
        /// Only clears the shown status; it makes no separate dismiss call.
        /// </summary>
        private void HideSpinner() => _progressDialogService.SetShownStatus(false);

        /// <summary>
        /// Does nothing beyond setting the title when the argument or its Fields is null; otherwise
        /// it handles the link and then refreshes application state and header inside a try block.
        /// </summary>
        private async void UpdateUI(BaseComponentOutput siteCoreBaseComponentOutputDataModel)
        {
            // Explicit cast: Fields must hold a List of BaseComponentOutput or be null; any other
            // type throws InvalidCastException.
            var links = ((List<BaseComponentOutput>)siteCoreBaseComponentOutputDataModel?.Fields);
            // With no stored fields output, or no title in it, null propagation makes the page
            // title null.
            var pageTitle = _productDetailFieldsOutput?.PageTitle?.Value;
            PageTitle = pageTitle;

            if (links != null)
            {
                // The break ends the loop after the first entry, and the "OUrl" field is read from
                // the passed component itself, so this runs once whenever the list is non-empty.
                foreach (var SDTItem in links)
                {
                    object value;
                    siteCoreBaseComponentOutputDataModel.TryGetFieldValue("OUrl", out value);
                    var linkFieldValue = (Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.LinkFieldsOutput)value;
                    if (linkFieldValue != null && linkFieldValue != null)
                    {
                        var data = await GenerateUrlFromJwt(linkFieldValue.Url);
                        _path = linkFieldValue.Url;
                    }
                    else
                    {
                        // No link value was found, so the web view loading flag is turned off
                        // right away.
                        IsWebviewLoading = false;
                    }

                    break;
                }

                try
                {
                    // Any one of the four flags skips the lookups; for example, with _isBundle
                    // true and the rest false, skipRepull is true and only the header update below
                    // runs.
                    var skipRepull = _isDocRequested || _isCacheAvailable || _isBundle || _isSameBundle;
                    if (!skipRepull)
                    {
                        if ((_cacheService.GetDataFromCacheBasedOnKey(CacheConstants.FeatureFlag_UH_OnlineEnrollment) is bool isEnrollmentOn && isEnrollmentOn)
                            && (_cacheService.GetDataFromCacheBasedOnKey(CacheConstants.FeatureFlag_UH_Checkout) is bool isCheckoutOn && isCheckoutOn))
                        {
                            Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult appCenterResult =
                                await GetActiveApplicationWithMultipleProducts(ProductCode);

                            if (appCenterResult.Success)
                            {
                                _isActiveApplicationWithMultipleProducts = (bool)appCenterResult.ContentResult;
                            }

                            appCenterResult = await GetNewApplicationWithMultipleProducts(ProductCode);
                        }
                    }

                    // A null AuthUserProfile throws NullReferenceException here, which the catch
                    // below turns into the error view.
                    _firstName = _applicationProperties.AuthUserProfile.FirstName;
                    setHeaderAndSecondaryButtonProperties();

                    IsWebviewLoading = false;
                }
                catch (Exception ex)
                {
                    // Both UI updates are marshalled to the main thread regardless of which thread
                    // the earlier awaits resumed on.
                    await Device.InvokeOnMainThreadAsync(() => HideSpinner());
                    await Device.InvokeOnMainThreadAsync(() => ShowErrorView(ex, nameof(ProductsServicesDetailsContainerViewModel), true));
                    // Returning here leaves IsWebviewLoading unchanged, since it is cleared only
                    // on the success path.
                    return;
                }

            }
        }

        /// <summary>
        /// Runs in order: internet check, interaction logging, then core content loading; any
        /// exception from these steps is routed to HandleInternetErrorAsync.
        /// </summary>
        public async void GetSelectionInflightCards()
        {
            try
            {
                await _errorService.CheckForInternetAccessAsync(false);

                await AppendInteractionSDTInflightAsync();

                await getCoreContent(true);
            }
            catch (Exception ex)
            {
                // The retry delegate calls this method again, so retrying repeats all three steps
                // from the internet check.
                await HandleInternetErrorAsync(ex, nameof(ProductsServicesDetailsContainerViewModel), nameof(GetSelectionInflightCards), async s => GetSelectionInflightCards(), true);
            }
        }

        /// <summary>
        /// Checks connectivity, logs the selection-sheet click while showing and hiding the spinner
        /// through the passed callbacks, then navigates to the selection sheet with fresh
        /// parameters.
        /// </summary>
        private async void OpenCDSheetAction()
        {
            await _errorService.CheckForInternetAccessAsync(false);
            await _jalvitorInteractionHelper.AppendSelectionSheetClickInteractionAsync(ShowSpinner, HideSpinner);

            await _navigationService.NavigateFromMenuAsync(new CDSelectionSheetParams());
        }

        /// <summary>
        /// Switches the page into its error state, picks the header text from ErrorCounter and then
        /// hands the exception to the error service together with the current user profile.
        /// </summary>
        private async void ShowErrorView(Exception ex, string classMethodName, bool isAPIError, bool isTryAgainMethod = false)
        {
            IsErrorViewEnabled = true;
            LoadingStatus = LoadingStatus.Error;
            // Example: the first call shows the connection-interrupted header and raises the
            // counter to 1; the second and later calls show the enrollment error header.
            if (ErrorCounter == 0)
            {
                LoadingText = _resourceManager.ConnectionInterruptedHeaderText;
                ErrorCounter++;
            }
            else
            {
                LoadingText = _resourceManager.EnrollmentErrorHeader;
            }
            await _errorService.HandleExceptionAsync(ex, classMethodName, _applicationProperties.AuthUserProfile, isAPIError);
        }

        /// <summary>
        /// Moves the header to the choose-product layout with a title and only a right icon, and
        /// relabels the secondary button with the resource text.
        /// </summary>
        void setHeaderAndSecondaryButtonProperties()
        {
            HasTitleLabel = true;
            HasLeftIcon = false;
            HasRightIcon = true;
            NavigationBarType = NavigationBarType.ChooseProduct;

            SecondaryButtonText = _resourceManager.CDTitle;
        }
        #endregion
    }
}
