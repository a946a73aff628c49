/*
 * Drives a welcome screen in an enrollment flow. Initialize builds the header and note text from
 * resource keys and from the telescopic enroll and assist data held on ScApiManager, and, when the
 * CD page is active without a visible product, it loads product detail fields for that product.
 * ApplyQueryAttributes checks those fields against the incoming queryID. The Next command branches
 * by EnrollmentType into CDNavigateAsync, CDNextAsync or ClientEnrollNavigateAsync, which fetch
 * application details, refresh the token and profile, save onboarding data and pick the next
 * route. Most state lives on ScApiManager and is rewritten along the way, so later steps read what
 * earlier steps stored. Failures go through ShowErrorView, and retries go through
 * RetryErrorHandler, which counts repeats of the same failing method.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.Identity;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Models.Product;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities;
using System.Text.Json;
using System.IO.Enumeration;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class WelcomeViewModel : EnrollmentBaseViewModel, Xamarin.Forms.IQueryAttributable, System.ComponentModel.INotifyPropertyChanged
    {
        #region Constructors

        #region DI in Constructor

        /// <summary>
        /// Services injected through the constructor, each assigned once there; several of them are
        /// also handed to the base view model.
        /// </summary>
        readonly INavigationService _navigationService;
        readonly IApplicationProperties _applicationProperties;
        readonly ICacheService _cacheService;
        readonly IUdbProfileService _udbProfileService;
        readonly ILoadingService _loadingService;
        readonly IRefreshTokenHelper _refreshTokenHelper;
        readonly IMainThreadService _mainThreadService;
        readonly IProgressDialogService _progressDialogService;
        readonly IErrorService _errorService;
        readonly IResourceManager _resourceManager;
        readonly IEnrollApiHandler _enrollApiHandler;
        readonly IEnrollmentSSOHelper _enrollmentSSOHelper;
        readonly IEnrollWorkflowService _enrollWorkflowService;
        readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        readonly IPersonalInfoApiHandler _personalInfoApiHandler;

        #endregion

        #endregion
        #region Private Variables

        private string _welcomePageHeaderLabel;
        private string _welcomeNoteDescriptionLabel;
        /// <summary>
        /// Backing fields for the bindable flags; each public setter writes through SetValue from
        /// the base view model.
        /// </summary>
        private bool _IsErrorViewEnabled;
        private bool _HasTitleLabel;
        private bool _HasRightIcon;
        private bool _HasLeftIcon;
        private bool _isEnableNextButton;
        private NavigationBarType _NavigationBarType;
        /// <summary>
        /// Application details from the last GetApplicationDetailsAsync call; CDNavigateAsync reads
        /// its ApplicationInformation right after that call, and a failed call leaves the earlier
        /// value in place.
        /// </summary>
        MobileRegResponse mobileRegResponse;
        protected bool _shouldFocusView;
        /// <summary>
        /// Set by ShowErrorView while a retry is being handled and cleared when that retry's error
        /// handling ends.
        /// </summary>
        private bool isTryAgainOnProcess;
        #endregion
        /// <summary>
        /// Drives most of the branching here: Initialize, the Next command and
        /// IsBundlingPageIsActive all read it, and it is written only through the IsCDPageActive
        /// and IsCDPageIsInActive setters.
        /// </summary>
        private bool _isCDPageActive;

        /// <summary>
        /// Combined with _isCDPageActive, it picks the welcome note text and decides whether
        /// Initialize loads product detail fields.
        /// </summary>
        private bool _isProductVisible;
        public ICommand NextCommand { get; private set; }
        public string WelcomePageHeaderLabel { get => _welcomePageHeaderLabel; set => SetValue(ref _welcomePageHeaderLabel, value); }
        public string WelcomeNoteDescriptionLabel { get => _welcomeNoteDescriptionLabel; set => SetValue(ref _welcomeNoteDescriptionLabel, value); }
        /// <summary>
        /// Write-only bindable property: the view model only sets this value and exposes no getter
        /// for it.
        /// </summary>
        public bool NextButtonEnabled { set => SetValue(ref _isEnableNextButton, value); }

        public ICommand CloseCommand { set; get; }
        public ICommand TryAgainCommand { set; get; }

        public bool IsErrorViewEnabled { set => SetValue(ref _IsErrorViewEnabled, value); }
        public bool HasTitleLabel { get => _HasTitleLabel; set => SetValue(ref _HasTitleLabel, value); }
        public bool HasRightIcon { get => _HasRightIcon; set => SetValue(ref _HasRightIcon, value); }
        public bool HasLeftIcon { get => _HasLeftIcon; set => SetValue(ref _HasLeftIcon, value); }
        public NavigationBarType NavigationBarType { get => _NavigationBarType; set => SetValue(ref _NavigationBarType, value); }
        public bool ShouldFocusView { set => SetValue(ref _shouldFocusView, value); }
        public bool IsCDPageActive { set => SetValue(ref _isCDPageActive, value); }
        public bool IsCDPageIsInActive { set => SetValue(ref _isCDPageActive, value); }


        /// <summary>
        /// Bundling applies to assisted enrollment when the CD page is not active.
        /// </summary>
        public bool IsBundlingPageIsActive => EnrollmentType == EnrollAppType.AssistedEnroll && !_isCDPageActive;

        public bool IsProductVisible { set => SetValue(ref _isProductVisible, value); }

        /// <summary>
        /// Read by Initialize before Initialize overwrites it; a non-empty value switches the
        /// header and note to the product-specific text.
        /// </summary>
        string _productCode;

        /// <summary>
        /// Home page product code (HomePageProduct=TodaysCD).
        /// </summary>
        public string ProductCode { get => _productCode; set => _productCode = value; }

        /// <summary>
        /// Filled in Initialize only when the CD page is active and the product is hidden;
        /// ApplyQueryAttributes, CDNavigateAsync and CDNextAsync read it, and CDNavigateAsync
        /// expects it to be set.
        /// </summary>
        Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore.ProductDetailFieldsOutput _productdetailFields;

        /// <summary>
        /// Based on Home page telescopic to identify.
        /// </summary>
        public string ApplicantType => EnrollmentType.ToString();

        /// <summary>
        /// Sets up the navigation bar, loads the UDB instance and branch info, fills the header and
        /// note labels, optionally loads product details, and creates the three commands last.
        /// Because it is async void, callers cannot await it, so bound commands stay null while it
        /// runs. Any exception before the end leaves the commands unset and only shows the error
        /// view and tracks the exception.
        /// </summary>
        [SuppressMessage("Usage", "VSTHRD100:Avoid async void methods", Justification = "Pre-Existing")]
        public override async void Initialize()
        {
            try
            {
                // Title and left icon shown, right icon hidden, primary bar style.
                HasTitleLabel = true;
                HasRightIcon = false;
                HasLeftIcon = true;
                NavigationBarType = NavigationBarType.Primary;
                await _enrollmentInfoHelper.InitUdbInstanceAsync();

                // Its BrandingConfig.DigitalChannelItemId forms the resource keys used when no
                // product code is set and for the default note.
                var brandInfo = await _enrollmentInfoHelper.GetUDBBranchInfoAsync();
                if (!string.IsNullOrEmpty(_productCode))
                {
                    // Candidate title keys, passed to GetResource together with the Welcome
                    // fallback; the last key is built from the lowercased product code.
                    var titlesList = new List<string>()
                    {
                        ResourceConstant.ScTodaysMultiYrNewCDTitle,
                        ResourceConstant.ScTodaysCDSepcialTitle,
                        ResourceConstant.ScTodaysCDTitle,
                        ResourceConstant.ScHighestYeildCDTitle,
                        $"mobile.products.cd.{_productCode.ToLower()}.title" // mobile.products.cd.hy21.title
                    };
                    // Applicant type A selects the assisted-enroll subtitle key; every other
                    // applicant type selects the self sign-on key.
                    var subtitle = ScApiManager.CurrentUDB.UDBTelescopic.TelescopicEnrollType.ApplicantType == UDBApplicantType.A ? ResourceConstant.ScEnrollmentTypeAssistedEnroll : ResourceConstant.ScEnrollmentTypeSelfSignOn;
                    var productCode = ScApiManager.CurrentUDB.UDBTelescopic.TelescopicEnrollType.ProductCode;
                    // Adds " Welcome" when the telescopic product code appears, ignoring case, in
                    // any candidate key. For example, with _productCode "HY21" and a telescopic
                    // code "hy21", the last key "mobile.products.cd.hy21.title" matches.
                    if (! string.IsNullOrEmpty(productCode)
                        && titlesList.Any(title => title.Contains(productCode, StringComparison.OrdinalIgnoreCase)))
                    {
                        subtitle += " Welcome";
                    }
                    // The subtitle is appended after the resource lookup, so it is added as
                    // literal text and not looked up as a key.
                    WelcomePageHeaderLabel = await _resourceManager.GetResource(titlesList, ResourceConstant.Welcome) +subtitle;
                }
                else
                {
                    // Without a product code, the header uses the branch's Welcome label key.
                    WelcomePageHeaderLabel = _resourceManager.GetResource($"MobileResource.{brandInfo.BrandingConfig.DigitalChannelItemId}.Onboarding.Labels.Welcome");
                }

                // Default note text; it is replaced below when a product code is set.
                WelcomeNoteDescriptionLabel = _resourceManager.GetResource($"MobileResource.{brandInfo.BrandingConfig.DigitalChannelItemId}.Onboarding.Labels.WelcomeNoteDescriptionLabel");

                if (!string.IsNullOrEmpty(_productCode))
                {
                    // The product display name is spliced between fixed message key parts below;
                    // null becomes an empty string.
                    var welcomeCustomeMessageOnToday =
                        ScApiManager.CurrentUDB.UDBTelescopic.TelescopicEnrollType.ProductDisplayName??string.Empty;
                    var welcomeCustomeMessage = ScApiManager.CurrentUDB.UDBTelescopic.TelescopicEnrollType.ApplicantType ==
                                                UDBApplicantType.A
                        ? ResourceConstant.ScEnrollmentTypeAssistedEnrollWithCoapplicant
                        : string.Empty;
                    var welcomeCustomeMessageAssisted =
                        $"{ResourceConstant.ScTelescopicWelcomeCustomeMessageKey} {welcomeCustomeMessageOnToday} {ResourceConstant.ScTelescopicWelcomeCustomeMessageKey2}";
                    // Three variants: assisted with the CD page active and no visible product,
                    // assisted with the CD page active and a visible product, and the SSO message
                    // for every other case.
                    var welcomeCustomeMessageSSO =
                        (EnrollmentType == EnrollAppType.AssistedEnroll && (_isCDPageActive && !_isProductVisible)) ?
                        $"{ResourceConstant.ScTelescopicWelcomeCustomeMessageKeyAssist} {welcomeCustomeMessageOnToday} {welcomeCustomeMessage}{ResourceConstant.ScTelescopicWelcomeCustomeMessageKeyAssist2}"
                        : ((EnrollmentType == EnrollAppType.AssistedEnroll && (_isCDPageActive && _isProductVisible)) ?
                            $"{ResourceConstant.Assisted_Welcome_Page_Common_Message_Note} {welcomeCustomeMessageOnToday} {ResourceConstant.Assisted_Welcome_Page_Rpt_Product}"
                            : $"{ResourceConstant.ScTelescopicWelcomeCustomeMessageKeySSO} {welcomeCustomeMessageOnToday} {welcomeCustomeMessage}");
                    // The chosen string is itself passed to GetResource: assisted enrollments use
                    // the assisted message, and every other type uses the SSO variant.
                    WelcomeNoteDescriptionLabel =
                        $"{_resourceManager.GetResource(EnrollmentType == EnrollAppType.AssistedEnroll ? welcomeCustomeMessageAssisted : welcomeCustomeMessageSSO)}";
                }

                var cDPrimaryProductCode = string.Empty; var primaryProduct = string.Empty;
                // Only when the CD page is active and the product is hidden: stores the product
                // code, sets IsTileRpt with a placeholder CDProductInfo for the primary product,
                // and loads its product detail fields.
                if (_isCDPageActive && !_isProductVisible)
                {
                    // Takes the assist product code when the current app type is assisted,
                    // otherwise the enroll product code; a null result becomes empty.
                    cDPrimaryProductCode =
                        (ScApiManager.CurrentEnrollAppType == EnrollAppType.AssistedEnroll
                            ? ScApiManager.CurrentUDB.UDBTelescopic.TelescopicAssistType.ProductCode
                            : ScApiManager.CurrentUDB.UDBTelescopic.TelescopicEnrollType.ProductCode) ?? string.Empty;

                    ProductCode = cDPrimaryProductCode;
                    // Unlike the line above, this prefers the enroll product code and falls back
                    // to the assist one only when it is null.
                    primaryProduct = ScApiManager.CurrentUDB.UDBTelescopic.TelescopicEnrollType.ProductCode ?? ScApiManager.CurrentUDB.UDBTelescopic.TelescopicAssistType.ProductCode;

                    ScApiManager.CurrentUDB.EnrollWorkflow.IsTileRpt = true;
                    ScApiManager.CurrentUDB.EnrollWorkflow.TileRpt = new CDProductInfo() { ProductCode = primaryProduct, ProductInfo = null, IsProductVisible = false };

                    _productdetailFields = await _udbProfileService.GetSitecorePropriettyValuesAsync(cDPrimaryProductCode);
                }
                // Created only after all labels and data are in place.
                CloseCommand = new AsyncCommand(CloseCommandHandlerAsync);
                TryAgainCommand = new AsyncCommand(OnErrorTryAgainButtonCommandAsync);
                NextCommand = new AsyncCommand(OnButtonNextCommandAsync);
                IsErrorViewEnabled = false;

            }
            catch (Exception ex)
            {
                // Shown as a non-API error, then the exception is sent to analytics.
                ShowErrorView(ex, GetClassAndMethod(), false);
                await AnalyticsClient.TrackExceptionAsync(ex);
            }
        }

        /// <summary>
        /// Commands are created at the end of Initialize instead.
        /// </summary>
        public override void InitializeCommands()
        {
            //Not being used, keeping it blank
        }
        /// <summary>
        /// Shows an error for a failure. It sets IsErrorViewEnabled and logs a message built from
        /// the developer key, the class and method name, and the exception text. In developer mode
        /// it then shows the developer view; outside developer mode, API errors show the server
        /// error popup wired to TryAgainCommand, and non-API errors are only logged. Callers do not
        /// await it, and any exception inside it is caught and logged.
        /// </summary>
        [SuppressMessage("Usage", "VSTHRD100:Avoid async void methods", Justification = "Pre-Existing")]
        private async void ShowErrorView(Exception ex, string classMethodName, bool isAPIError, bool isTryAgainMethod = false)
        {
            try
            {
                IsErrorViewEnabled = true;

                // In the retry path, the error popup is hidden first and isTryAgainOnProcess stays
                // true until the end.
                if (isTryAgainMethod)
                {
                    isTryAgainOnProcess = true;
                    await _errorService.ToggleErrorPopup(false);
                }

                string exceptionMessage = ApplicationConstants.DeveloperPopupErrorMessageKey + Environment.NewLine + Environment.NewLine +
                    classMethodName + Environment.NewLine +
                            ExceptionHandler.GetExceptionMessage(ex);

                System.Diagnostics.Debug.WriteLine(exceptionMessage);

                if (App.IsDeveloperMode)
                {
                    errorMethod = (ErrorMethod)Enum.Parse(typeof(ErrorMethod), classMethodName);
                    ShowDeveloperErrorView(exceptionMessage, isAPIError);
                }
                else if (isAPIError)
                {
                    await _errorService.ShowServerErrorPopupAsync(TryAgainCommand);
                }
                // Outside the retry path, the error view flag is cleared again once the popup step
                // has finished; in the retry path the flag stays set.
                if (!isTryAgainMethod)
                {
                    IsErrorViewEnabled = false;
                }
                else
                {
                    isTryAgainOnProcess = false;
                }

            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.WriteLine(ExceptionHandler.GetExceptionMessage(err));
            }
        }

        /// <summary>
        /// Query Attributes, will be coming from the URL
        /// </summary>
        /// <param name="query">Query.</param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
           // Validates the loaded product detail fields against the route query. The primary
           // product code must equal query["queryID"], and in developer mode the fields must have
           // both the popup question details and the popup string details. Each failure shows a
           // developer alert, sets App.IsPaused and returns. When the fields are null or have no
           // primary product code, nothing is checked. A missing queryID key makes the indexer
           // throw, which the catch turns into the same alert and pause.
           try
            {
                if (!string.IsNullOrEmpty(_productdetailFields?.PrimaryProductCode))
                {
                    string productCode = _productdetailFields.PrimaryProductCode;
                    // The comparison is ordinal and case-sensitive, so "HY21" and "hy21" do not
                    // match.
                    if (!productCode.Equals(query["queryID"]))
                    {
                        _errorService.ShowPopupDeveloperErrorAlert(string.Format(ErrorAndPopup.SCConfigeritemPopup, productCode, query["queryID"]), isDeveloperMode: true);
                        App.IsPaused = true;
                        return;
                    }

                    bool hasPrimaryProd = TelescopicEnrollTypeHandler.hasPoDDetailsPopup(_productdetailFields);
                    bool hasPodQuestion = TelescopicEnrollTypeHandler.hasPoDDetailsPopupString(_productdetailFields);

                    if (App.IsDeveloperMode && (!hasPrimaryProd || !hasPodQuestion))
                    {
                        // The message lists only the missing parts, naming the popup question key
                        // when the popup question is missing.
                        _errorService.ShowPopupDeveloperErrorAlert($"TodaysCD Container Items {(!hasPrimaryProd ? " don\'t contain the primary product popup question key: " + _productdetailFields.ProductPopupQuestionKey : "")} {(!hasPodQuestion ? Environment.NewLine + " don\'t contain the primary product popup string key" : "")}", isDeveloperMode: true);
                        App.IsPaused = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                _errorService.ShowPopupDeveloperErrorAlert(ExceptionHandler.GetExceptionMessage(ex), isDeveloperMode: true);
                App.IsPaused = true;
                return;
            }
        }

        /// <summary>
        /// Wraps the closing of the client enrollment flow in the loading indicator.
        /// </summary>
        async Task CloseCommandHandlerAsync()
        {
                await _loadingService.ToggleLoadingAsync(true);
                await _navigationService.CloseClientEnrollmentFlow(false);
                await _loadingService.ToggleLoadingAsync(false);
        }

        /// <summary>
        /// Runs the shared error handler, which shows the error again with the retry flag and
        /// updates ErrorCounter.
        /// </summary>
        async Task OnErrorTryAgainButtonCommandAsync()
        {
            await RetryErrorHandler();
        }

#region CTA click action
        /// <summary>
        /// For assisted enrollments, shows loading and takes CDNavigateAsync when _isCDPageActive
        /// is set, otherwise CDNextAsync. Client enrollments go through ClientEnrollNavigateAsync,
        /// which manages loading itself, and other types do nothing. Loading is hidden at the end
        /// whenever the switch returns normally; exceptions go to ShowErrorView as API errors.
        /// </summary>
        async Task OnButtonNextCommandAsync()
        {
            try
            {
                switch (EnrollmentType)
                {
                    case EnrollAppType.AssistedEnroll:
                        await _loadingService.ToggleLoadingAsync(true);
                        if (_isCDPageActive)
                        {
                            await CDNavigateAsync();
                        }
                        else //if CD Page is not active
                        {
                            await CDNextAsync();
                        }
                        break;
                    case EnrollAppType.ClientEnroll:
                        await ClientEnrollNavigateAsync(); // via defult routing
                        break;
                    default: break;
                }
                await _loadingService.ToggleLoadingAsync(false);
            }
            catch (Exception ex)
            {
                ShowErrorView(ex, GetClassAndMethod(), true);
            }
        }

      /// <summary>
      /// This method will display navigate to selected product (HY) Rate and answer product popup.
      /// </summary>
      /// <returns></returns>
        async Task CDNavigateAsync()
        {
            //- TodayCD page navigate to CD list page flow's
            // if client navigate from the todayscd page ,
            // then fill all the personal information (navigate to personal information page).
            // Based on vew settings for PODm, (true - navigate to ansr pod page).
            // Get the application details based on userguid, if exist store the application details &
            // pass the productcode to rate lookup.
            //- Coborrower identification.
            if (!_isCDPageActive)
            {
                // When the CD page is not active, control goes to
                // ScApiManager.SwitchToWelcomeViewModel instead of to any of the routes below.
                await ScApiManager.SwitchToWelcomeViewModel(EnrollmentType, _isCDPageActive);
                return;
            }

            //Get application details to know data exist & coapp add
            await GetApplicationDetailsAsync();
            // cancel is pressed
            if (mobileRegResponse.ApplicationInformation == null)
                return;

            // Reached only once application details are present; rebuilds the workflow so it holds
            // just the current enroll type and the primary product.
            UpdateEnrollWorkflowForCDPage();

            // True only when the no-details popup exists and is flagged as no longer shown on
            // Next; a missing popup counts as false.
            var isCDPOD = _productdetailFields.NoDetailsPopup?.IsNoLongerShownOnNext ?? false;

            Task.Factory.StartNew(async () => { await HandleClientGuidExsitCase(); });

            //Check if rate lookup data already exist to skip pod questions
            var ppHintedCD = ScApiManager.CurrentEnrollWorkflow.RateLookup?.ProductDetails?.PrimaryProduct?.HintedProductInformation ?? null;
            // The popup route is taken only when a popup question key is configured, the rate
            // lookup has no hinted product information yet, and the popup is still shown on Next;
            // otherwise the popup step is skipped.
            if (!string.IsNullOrEmpty(_productdetailFields.ProductPopupQuestionKey)
                && ppHintedCD == null && !isCDPOD)
            {
                // popup exists so handle it first
                await _navigationService.GoToScreenByRouteName(ScApiManager.CurrentUDB.TelescopicResult.NextRoute);
                return;
            }

            // if client navigate from the todayscd page ,
            // then fill all the personal information (navigate to personal information page).
            if (ScApiManager.CurrentEnrollAppType == EnrollAppType.AssistedEnroll)
            {
                /*TodayCD page specefic setting & popup handling*/
                ScApiManager.CurrentEnrollWorkflow.SetHPODRateLookup("TodayCD");

                // For assisted enrollments, after the rate lookup marker is set, users without a
                // GUID go to the telescopic next route and users with one go to the workflow back
                // route.
                if (string.IsNullOrEmpty(ScApiManager.CurrentApplicationData.UserGuid))
                    await _navigationService.GoToScreenByRouteName(ScApiManager.CurrentUDB.TelescopicResult.NextRoute);
                else
                {
                    await _navigationService.GoToScreenByRouteName(ScApiManager.CurrentUDB.EnrollWorkflow.BackRoute);
                }
                return;
            }
            // Non-assisted app types fall through to the telescopic next route.
            await _navigationService.GoToScreenByRouteName(ScApiManager.CurrentUDB.TelescopicResult.NextRoute);

        }

        /// <summary>
        /// Update Enroll Workflow For CDPage
        /// </summary>
        void UpdateEnrollWorkflowForCDPage()
        {
            // Prefers the enroll product code and falls back to the assist one when it is null.
            var primaryProduct = ScApiManager.CurrentUDB.UDBTelescopic.TelescopicEnrollType.ProductCode ?? ScApiManager.CurrentUDB.UDBTelescopic.TelescopicAssistType.ProductCode;

            // Replaces the whole workflow with one that keeps only the first enroll type whose
            // mode equals CurrentEnrollType. First throws when no type matches, and other values
            // from the previous workflow are not copied.
            ScApiManager.CurrentUDB.EnrollWorkflow = new EnrollWorkflow()
            {
                EnrollType = new List<EnrollType> { ScApiManager.CurrentUDB.EnrollWorkflow.EnrollType.Where(x => x.EnrollTypeMode == ScApiManager.CurrentEnrollType).First() }
            };

            var _enrollType = ScApiManager.CurrentUDB.EnrollWorkflow.EnrollType.FirstOrDefault();
            if(_enrollType == null)
                return;

            // Replaces the kept type's products with a single product carrying that type's
            // applicant type and the primary product code.
            _enrollType.Products = new List<EnrollProduct>() {
                new EnrollProduct() {
                    ApplicantType = ScApiManager.CurrentUDB.EnrollWorkflow.EnrollType?[0]?.ApplicantType,
                    ProductCode = primaryProduct
                }
            };
        }

        /// <summary>
        ///• CD page - Display the specific product(HY21NC4) if used context pass in the container item content
        /// </summary>
        /// <returns></returns>
        async Task CDNextAsync()
        {
            // Starts the zip product lookup in the background, loads property values for the
            // primary product, then picks a route. With a TileRpt set, it waits for the zip
            // results and goes to ScHStatementRate when any zip product matches the next hinted
            // product, otherwise to the hinted next route. Without a TileRpt, it goes to the
            // telescopic next route. Errors are shown and tracked here and not rethrown, so the
            // caller still hides loading.
            string primaryProduct = string.Empty, cDPrimaryProductCode = string.Empty;
            try
            {
                cDPrimaryProductCode = _productdetailFields?.PrimaryProductCode;

                /*PS with zip telescopic flow*/
                var ztovs = Task.Run(
                    async () => { return await _loadingService.RunWithActivityAsync(_udbProfileService.GetZipToHostedProductsAsync(WelcomeStateModel.ZipCode)); });
                Task.Factory.StartNew(async () => { await HandleClientGuidExsitCase(); });

                // primaryProduct is assigned inside the argument, preferring the enroll product
                // code over the assist one.
                await ScApiManager.GetSitecorePropriettyValues(primaryProduct = ScApiManager.CurrentUDB.UDBTelescopic.TelescopicEnrollType.ProductCode ?? ScApiManager.CurrentUDB.UDBTelescopic.TelescopicAssistType.ProductCode);
                if (ScApiManager.CurrentEnrollWorkflow.TileRpt != null)
                {
                    // The zip lookup is awaited only on this branch; without a TileRpt its result
                    // is never read.
                    var ztov = await ztovs;
                    if (ztov != null && ztov.Any(z2x => z2x.ProductCode.Equals(ScApiManager.CurrentEnrollWorkflow.TileRpt.HintedProductInformation?.NextHintedProduct)))
                    {
                        // Also overwrites the telescopic NextRoute with ScHStatementRate before
                        // navigating, so later reads of NextRoute see that route.
                        await _navigationService.GoToScreenByRouteName(ScApiManager.CurrentUDB.TelescopicResult.NextRoute = MobileRoutes.ScHStatementRate);
                        return;
                    }

                    await _navigationService.GoToScreenByRouteName(ScApiManager.CurrentEnrollWorkflow.TileRpt.HintedProductInformation?.NextRoute);

                }
                else
                {
                    await _navigationService.GoToScreenByRouteName(ScApiManager.CurrentUDB.TelescopicResult.NextRoute);
                }
                return;
            }
            catch (Exception ex)
            {
                ShowErrorView(ex, GetClassAndMethod(), false);
                await AnalyticsClient.TrackExceptionAsync(ex);
            }
        }

        /// <summary>
        /// Starts the enroll workflow and stores it on ScApiManager, then loads application details
        /// using the workflow's ApplicationId when it has one, otherwise the stored applicationId;
        /// a null UserGuid is sent as empty. Failures are shown as API errors and tracked, not
        /// rethrown, which leaves mobileRegResponse unchanged.
        /// </summary>
        async Task GetApplicationDetailsAsync()
        {
            try
            {
                ScApiManager.CurrentUDB.EnrollWorkflow = await _enrollWorkflowService.StartAsync();

                if (ScApiManager.CurrentUDB.EnrollWorkflow.ApplicationId == null)
                    mobileRegResponse = await _enrollApiHandler.GetApplicationDetailsAsync(ScApiManager.CurrentApplicationData.applicationId, ScApiManager.CurrentApplicationData.UserGuid ?? string.Empty, ScApiManager.CurrentApplicationData.UDBInstance);
                else
                    mobileRegResponse = await _enrollApiHandler.GetApplicationDetailsAsync(ScApiManager.CurrentUDB.EnrollWorkflow.ApplicationId.Value, ScApiManager.CurrentApplicationData.UserGuid ?? string.Empty, ScApiManager.CurrentApplicationData.UDBInstance);
            }
            catch (Exception ex)
            {
                ShowErrorView(ex, GetClassAndMethod(), true);
                await AnalyticsClient.TrackExceptionAsync(ex);
            }
        }

        /// <summary>
        /// With a stored user GUID, it refreshes the token, loads and saves the profile, records
        /// the SSO identity on file or else the login route parameters, and saves onboarding data.
        /// Without a GUID, it only turns loading on and returns true. It returns true on success
        /// and false after any failure.
        /// </summary>
        async Task<bool> HandleClientGuidExsitCase()
        {
            try
            {
                await _loadingService.ToggleLoadingAsync(true);
                //// Process 'welcome' flow: If User GUID exists in welcome flow
                //// we should use it to get user profile and save onboarding
                //// data and route him to personal information
                if (!string.IsNullOrEmpty(ScApiManager.CurrentApplicationData.UserGuid))
                {
                    // Use refresh token to get new access code
                    // Previously using "addToSystemCache" and got an exception if the code was expired
                    await _refreshTokenHelper.SyncRefreshTokenAsync();
                    // Make sure that we have a logged in user so we can update identity and guid
                    ScApiManager.CurrentAccount = await _udbProfileService.GetUdbProfileAndSaveAsync();

                    if (ScApiManager.CurrentAccount.SSOIdentityOnFile != null)
                    {
                        ScApiManager.CurrentApplicationData.ssoIdentity = ScApiManager.CurrentAccount.SSOIdentityOnFile;
                    }
                    else
                    {
                        using EnrollLoginHandler loginHandler = new EnrollLoginHandler(
                            uoW: ScApiManager.CurrentUOW,
                            loginApiHandler: ScApiManager.CurrentApiHandler!,
                            eventsSender: ScApiManager.CurrentEventsSender);

                        // Item2 of the result is stored as the login route parameters; a null
                        // result stores null.
                        var enrollUrl = await loginHandler.GetEnrollLoginUrlDataAsync();

                        ScApiManager.CurrentApplicationData.loginRouteParams = enrollUrl?.Item2;
                    }

                    // Migration data is logged only for client enrollments.
                    bool shouldLogMigrationData = EnrollmentType == EnrollAppType.ClientEnroll;
                    await _enrollmentInfoHelper.SaveOnboardingDataAsync(shouldLogMigrationData: shouldLogMigrationData);
                }
                return true;
            }
            catch (Exception ex)
            {
                // If we can't register an application here then we shouldn't move forward
                if (ex.Data["context"] != null && ex.Data["context"].ToString() == MagicStrings.RegisterApp &&
                    ex.Data["response"] != null && ex.Data["response"] is UdbResponse udbResponse &&
                    udbResponse.ResponseModels != null &&
                    udbResponse.ResponseModels.Count == 1 &&
                    udbResponse.ResponseModels[0] is Mobile.Models.UdbResponses.RegistrationResponse registrationResponse &&
                    registrationResponse.ApplicationId == 0)
                {
                    // A declined registration (context RegisterApp and exactly one
                    // RegistrationResponse with ApplicationId 0) clears the stored application
                    // token, name, id and products and saves them, before routing to native login
                    // and showing the declined popup.
                    ScApiManager.CurrentApplicationData.ApplicationToken = null;
                    ScApiManager.CurrentApplicationData.applicationName = null;
                    ScApiManager.CurrentApplicationData.applicationId = Guid.Empty;
                    ScApiManager.CurrentApplicationData.products = null;
                    await ScApiManager.CurrentApplicationDataManager.SaveApplicationDataAsync();

                    await _navigationService.SetApplicationRootPageToNativeLoginAsync();

                    await _errorService.ShowPopupErrorAlert(
                        ErrorAndPopup.ApplicationDeclinedPopupTitleText,
                        ErrorAndPopup.ApplicationDeclinedPopupDescriptionText,
                        ErrorAndPopup.ApplicationDeclinedPopupButtonText,
                        canExecute: true
                    );

                    IsErrorViewEnabled = false;
                    return false;
                }
                else
                {
                    // Any other failure is shown as an API error and tracked.
                    ShowErrorView(ex, GetClassAndMethod(), true);
                    await AnalyticsClient.TrackExceptionAsync(ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Loads application details for the stored application id. With an id, it caches the id as
        /// a secure string, copies the id and name into application data, refreshes the token and
        /// profile, records the identity or the login route parameters, saves onboarding data,
        /// marks forward navigation and goes to ScOwnershipType. Without application information,
        /// it shows an error view with the message "application was declined". Failures after the
        /// cache step go to ExceptionHandler with a callback that hides loading and runs
        /// RetryErrorHandler.
        /// </summary>
        async Task ClientEnrollNavigateAsync()
        {

            await _loadingService.ToggleLoadingAsync(true);

            // Get current application information so we know if we need to do anything
            var appProduct = await _enrollApiHandler.GetApplicationDetailsAsync(ScApiManager.CurrentApplicationData.applicationId, ScApiManager.CurrentApplicationData.UserGuid ?? string.Empty, ScApiManager.CurrentApplicationData.UDBInstance);
            // Null when the details call returned null or carried no application information.
            var clientApplicationId = appProduct?.ApplicationInformation?.ApplicationId;

            if (appProduct != null && clientApplicationId != null)
            {
                // Expiry is one hour from the local time now; for example, a call at 10:00 expires
                // at 11:00.
                await _cacheService.AddValueAsSecureStringToSystemCache(ApplicationConstants.ClientApplicationId, clientApplicationId.ToString(), DateTime.Now.AddHours(1));
                ScApiManager.CurrentApplicationData.applicationId = appProduct.ApplicationInformation.ApplicationId;
                ScApiManager.CurrentApplicationData.applicationName = appProduct.ApplicationInformation.ApplicationName;

                try
                {
                    // Use refresh token to get new access code.  Previously using "addToSystemCache" and got an exception if the code was expired
                    await _refreshTokenHelper.SyncRefreshTokenAsync();
                    // Make sure that we have a logged in user so we can update identity and guid
                    ScApiManager.CurrentAccount = await _udbProfileService.GetUdbProfileOnlyAsync();

                    if (ScApiManager.CurrentAccount.SSOIdentityOnFile != null)
                    {
                        ScApiManager.CurrentApplicationData.ssoIdentity = ScApiManager.CurrentAccount.SSOIdentityOnFile;
                    }
                    else
                    {
                        var loginHandler = new EnrollLoginHandler(ScApiManager.CurrentUOW, ScApiManager.CurrentApiHandler!,  ScApiManager.CurrentEventsSender);

                        var enrollUrl = await loginHandler.GetEnrollLoginUrlDataAsync();

                        ScApiManager.CurrentApplicationData.loginRouteParams = enrollUrl?.Item2;
                    }

                    bool shouldLogMigrationData = EnrollmentType == EnrollAppType.ClientEnroll;
                    await _enrollmentInfoHelper.SaveOnboardingDataAsync(shouldLogMigrationData: shouldLogMigrationData);

                    // Don't remove from UOW in EnrollmentBaseViewModel.BackNavigationAsync when moving forward
                    ScApiManager.CurrentUOW.HasNavigatedForward = true;
                    await _navigationService.GoToScreenByRouteName(MobileRoutes.ScOwnershipType);
                }
                catch (Exception ex)
                {
                    await this.ExceptionHandler(ex,
                            ApplicationConstants.JalvitorApplicationException,
                            ApplicationConstants.JalvitorApplicationErrorMessage,
                            false, delegate { _loadingService.ToggleLoadingAsync(false); RetryErrorHandler(); });
                }
            }
            else
            {
                ShowErrorView(new Exception("application was declined"), GetClassAndMethod(), false);
            }

            await _loadingService.ToggleLoadingAsync(false);
        }

        /// <summary>
        /// Builds the name passed as classMethodName; for example, errorMethod CDNextAsync gives
        /// "WelcomeViewModel.CDNextAsync". Until errorMethod is assigned, it holds its default
        /// value, OnButtonNextCommandAsync.
        /// </summary>
        string GetClassAndMethod()
        {
            return string.Concat(nameof(WelcomeViewModel), ".", this.errorMethod);
        }
#endregion

        #region ErrorHandler

        /// <summary>
        /// Number of times the same method has failed again in a row, maintained by
        /// RetryErrorHandler.
        /// </summary>
        public int ErrorCounter;
        /// <summary>
        /// Null until the first retry, then the errorMethod name of the latest retry.
        /// </summary>
        public string LastErrorMethodName;
        /// <summary>
        /// Current method tag used in error names and in retry counting; ShowErrorView assigns it
        /// only in developer mode.
        /// </summary>
        public ErrorMethod errorMethod;

        /// <summary>
        /// Passes the shared services to the base view model and keeps the ones this class uses as
        /// fields; alertService, dialogService and several others go only to the base.
        /// </summary>
        public WelcomeViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService, IUdbProfileService udbProfileService, IRefreshTokenHelper refreshTokenHelper, IEnrollmentSSOHelper enrollmentSSOHelper, IEnrollWorkflowService enrollWorkflowService, IEnrollmentInfoHelper enrollmentInfoHelper, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _applicationProperties = applicationProperties;
            _cacheService = cacheService;
            _udbProfileService = udbProfileService;
            _loadingService = loadingService;
            _refreshTokenHelper = refreshTokenHelper;
            _mainThreadService = mainThreadService;
            _progressDialogService = progressDialogService;
            _errorService = errorService;
            _resourceManager = resourceManager;
            _enrollApiHandler = enrollApiHandler;
            _enrollmentSSOHelper = enrollmentSSOHelper;
            _enrollWorkflowService = enrollWorkflowService;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _personalInfoApiHandler = personalInfoApiHandler;
        }
        /// <summary>
        /// Shows the error again in retry mode, then counts. The first retry sets
        /// LastErrorMethodName and raises ErrorCounter to 1, further retries for the same method
        /// keep incrementing it, and a retry for a different method resets it to 0 and records the
        /// new name. For example, OnButtonNextCommandAsync twice and then CDNextAsync gives 1, 2,
        /// 0.
        /// </summary>
        [SuppressMessage("Usage", "VSTHRD100:Avoid async void methods", Justification = "Pre-Existing")]
        private async Task RetryErrorHandler()
        {
            string callingMethodName = errorMethod.ToString();
            LastErrorMethodName = LastErrorMethodName ?? callingMethodName;

            ShowErrorView(new Exception(callingMethodName), GetClassAndMethod(), false, true);

            if (LastErrorMethodName.Equals(callingMethodName))
                ErrorCounter++;
            else
            {
                ErrorCounter = 0;
                LastErrorMethodName = callingMethodName;
            }
        }
        #endregion

        /// <summary>
        /// Method tags for error reporting; their names match methods in this class, so their
        /// string forms line up with the GetClassAndMethod output.
        /// </summary>
        public enum ErrorMethod
        {
            OnButtonNextCommandAsync = 0,
            GetApplicationDetailsAsync = 1,
            CDNavigateAsync = 2,
            CDNextAsync = 3,
        }
    }
}
