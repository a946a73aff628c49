/*
 * Drives a web view that shows an up-sell product page, along with the buttons around it.
 * ApplyQueryAttributes reads the experience id, product code and encrypted query from navigation
 * and builds the web view URL. Then, depending on the channel, it either loads a pre-login
 * customer or restyles the buttons and records a click stat. InitializeCommands reads the channel
 * and creates the button and web view commands, but only for UDBOnline or Marketing. The primary
 * command refreshes the cached page layout and pushes the details page with
 * productDetailFieldsOutput, which UpdateUI builds once and which the stat methods also read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Profile;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using static Jalvitor.Udb.Mobile.AppEnums;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    public sealed partial class UpSellContainerViewModel : BaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {
        /// <summary>
        /// Injected services are stored once by the constructor and never reassigned.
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
        private readonly IApplicationProperties _applicationProperties;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;

        private bool _isCacheAvailable;
        /// <summary>
        /// The web view address stays null until ApplyQueryAttributes gets a non-null decrypted
        /// query.
        /// </summary>
        private string url = null;
        string title = string.Empty;
        bool isPrimaryCTAVisible = false;
        bool isSecondaryCTAVisible = false;
        string primaryButtonText = string.Empty;
        string secondaryButtonText = string.Empty;
        /// <summary>
        /// Relative page path: the product details API path followed by FormData. url is built from
        /// it.
        /// </summary>
        string path;
        bool isCTASectionVisible = false;
        /// <summary>
        /// Product detail fields are built at most once by UpdateUI. The primary command hands them
        /// to the details page, and the stat methods read their CampaignPlacement.
        /// </summary>
        public BaseFieldsOutput productDetailFieldsOutput;

        private ICommand _primaryButtonCommand;
        private ICommand _crossButtonCommand;
        private ICommand _secondaryButtonCommand;
        private ICommand _webViewNavigatingCommand;
        private ICommand _webViewNavigatedCommand;

        /// <summary>
        /// ApplyQueryAttributes writes the backing field url directly, not through this setter.
        /// </summary>
        public string URL
        {
            get => url;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                url = value;
            }
        }

		/// <summary>
		/// Backed by _productCode. ApplyQueryAttributes fills it from the query, and the Marketing
		/// path also uses it as the member email for the lookup.
		/// </summary>
		public string ProductCode
        {
            get => _productCode;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
              _productCode = value;
            }
        }

        public string ExperienceId
        {
            get => _experienceId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _experienceId = value;
            }
        }

        public string PageTitle 
        {
            get => title;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                title = value;
            }
        }

        /// <summary>
        /// Write-only. The value lands in isPrimaryCTAVisible, which UpdateUI sets from the layout
        /// attributes.
        /// </summary>
        public bool IsPrimaryCTAVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                isPrimaryCTAVisible = value;
            }
        }

        public string PrimaryButtonText
        {
            get => primaryButtonText;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                primaryButtonText = value;
            }
        }

        public string SecondaryButtonText
        {
            get => secondaryButtonText;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                secondaryButtonText = value;
            }
        }

        /// <summary>
        /// Write-only. UpdateUI sets it from the secondaryButtonVisible attribute.
        /// </summary>
        public bool IsSecondaryCTAVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                isSecondaryCTAVisible = value;
            }
        }

        /// <summary>
        /// Write-only. UpdateUI sets it to true when either button is visible.
        /// </summary>
        public bool IsCTASectionVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                isCTASectionVisible = value;
            }
        }

		bool _isWebviewLoading = false;
        /// <summary>
        /// Write-only. The web view commands clear this flag once a navigation starts or succeeds.
        /// </summary>
        public bool IsWebviewLoading
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _isWebviewLoading = value;
            }
        }

        /// <summary>
        /// Exposes the injected layout manager. There is no setter, so the instance is fixed at
        /// construction.
        /// </summary>
        public ILayoutManager LayoutManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _layoutManager;
            }
        }

        public ICommand PrimaryButtonCommand
        {
            get => _primaryButtonCommand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _primaryButtonCommand = value;
            }
        }

        public ICommand CrossButtonCommand
        {
            get => _crossButtonCommand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _crossButtonCommand = value;
            }
        }

        public ICommand SecondaryButtonCommand
        {
            get => _secondaryButtonCommand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _secondaryButtonCommand = value;
            }
        }

        /// <summary>
        /// Write-only. The command stored here hides the spinner whenever the web view starts a
        /// navigation.
        /// </summary>
        public ICommand WebViewNavigatingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _webViewNavigatingCommand = value;
            }
        }

        public ICommand WebViewNavigatedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _webViewNavigatedCommand = value;
            }
        }

		/// <summary>
		/// Both start empty and are overwritten by ApplyQueryAttributes from the query.
		/// </summary>
		private string _experienceId = string.Empty;
		private string _productCode = string.Empty;

		/// <summary>
		/// Only stores the services and calls none of them, so a null service shows up only when it
		/// is first used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UpSellContainerViewModel(INavigationService navigationService, IDialogService dialogService, ICacheService cacheService, 
                                    ILayoutManager layoutManager, IInteractionStudioApiHandler interactionStudioApiHandler,
                                    ILocalStorageKeyHandler localStorageKeyHandler, IErrorService errorService, ILoadingService loadingService,
                                    IXamarinEssentialsService xamarinEssentialsService, IApplicationProperties applicationProperties,
                                    IEnrollApiHandler enrollApiHandler, IEnrollmentInfoHelper enrollmentInfoHelper) : base()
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
            _enrollApiHandler = enrollApiHandler;
            _enrollmentInfoHelper = enrollmentInfoHelper;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            Trace.WriteLine("ApplyQueryAttributes() -> UpSellContainerViewModel");

            // Starts as an empty object, so a blank encrypted value still yields a URL built from
            // the default FormData and query string.
            WebviewUrlEncryptedQueryString queryString = new WebviewUrlEncryptedQueryString();

            // The IDictionary indexer throws KeyNotFoundException for a missing key, so the
            // experience id, product code and query params must all be present.
            _experienceId = query[BaseConstant.EXPERIENCE_ID];
            _productCode = query[BaseConstant.PRODUCT_CODE];
            string encryptedQueryString = query[BaseConstant.QUERY_PARAMS];

            if(!string.IsNullOrWhiteSpace(encryptedQueryString))
            {
                // Decryption may return null. In that case the if below is skipped and url and
                // path keep their previous values.
                queryString = _applicationProperties.GetDecryptedResult(encryptedQueryString);
            }

            _navigationService.PopAllPagesAsync();

            if (queryString != null)
            {
                // Assigned before FormData and GetQueryString are read, so anything they derive
                // from it sees RelationshipAccounts.
                queryString.SetCTAValues = CTAContext.RelationshipAccounts.ToString();

                path = ApiConstants.UPSELL_PRODUCTDETAILS_API_PATH + queryString.FormData;
                
                // TrimEnd removes any trailing slashes from the base so that exactly one slash
                // joins it to path. For example, a base ending in two slashes and path p gives
                // base/p?query.
                url = $"{ApiConstants.InteractionStudioBaseUrl.TrimEnd('/')}/{path}?{queryString.GetQueryString()}";
            }

            // The channel is whatever CurrentCustomer.Channel holds now, which InitializeCommands
            // sets from local storage. Channels other than Marketing and UDBOnline get only the
            // URL.
            switch (CurrentCustomer.Channel)
            {
                case NavigationChannel.Marketing:

                    // This method never hides the spinner. The web view commands hide it when a
                    // navigation starts or ends.
                    ShowSpinner();

                    var currentCustomer = await LocalStorageKeyHandler.Instance.GetUsernameAsync();
                    // Only a caller with no stored username is handled as pre-login. The member is
                    // looked up with _productCode as the email, a customer is built from the
                    // result, the page layout is refetched without cache, and the customer is
                    // cached.
                    if (string.IsNullOrEmpty(currentCustomer))
                    {
                        var _enrollmentDataStore = new EnrollmentDataStore() { MemberEmail = _productCode };
                        var AccountPreLoginstatus = await _enrollApiHandler.MemberLookup(_enrollmentDataStore, true);
                        var customer = await _enrollmentInfoHelper.ConstructCustomerFromData(AccountPreLoginstatus);

                        _cacheService.CurrentPageLayout = await _cacheService.GetPageLayoutAsync(cache: false);

                        _cacheService.AddData(Enums.CacheDataKeyEnum.CurrentCustomer, customer);
                    }
                    
                    break;
                    
                case NavigationChannel.UDBOnline:
                    // Logout is enabled only when a publisher is available.
                    if (customerLogoutPublisher != null)
                    {
                        await customerLogoutPublisher.EnableLogout();
                    }
                    ShowSpinner();

                    // Only the edit or delink experience restyles the buttons. UpdateUI needs a
                    // non-null route and a cached layout with at least one SpectrumContainer
                    // component.
                    if (_experienceId == BaseConstant.EXPERIENCE_ID_EDIT_DELINK_ACCOUNT)
                    {
                        UpdateUI(_cacheService.CurrentPageLayout?.sitecoreRoute);
                    }

                    RelationshipAccountModel relationshipAccountModel = await LocalStorageKeyHandler.Instance.GetRelationshipAccountModelAsync();
                    
                    // A click stat is recorded only when the stored relationship is pending.
                    // IsClickedStat is async void, so this method does not wait for it.
                    if (relationshipAccountModel != null && relationshipAccountModel.AccountRelationshipStatusTypeName == StatusTypeKeyEnum.PENDING.ToString())
                    {
                        IsClickedStat();
                    }

                    break;

                default:
                    break;
            }
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override void InitializeCommands()
        {
            // The channel is read once here and stored on CurrentCustomer, where
            // ApplyQueryAttributes and the commands read it again.
            CurrentCustomer.Channel = LocalStorageKeyHandler.Instance.GetChannelContext();
            // For any other channel no command is created, so all five command properties stay
            // null.
            if (CurrentCustomer.Channel == NavigationChannel.UDBOnline || CurrentCustomer.Channel == NavigationChannel.Marketing)
            {
                PrimaryButtonCommand = new Command(async () =>
                {
                    // Ties the token to the page closing, so closing the page during the fetch can
                    // cancel the retried request.
                    token.RegisterCancellationOnPageDisappearing(CurrentPageTask.PageCloseTask);
                    try
                    {
                        // With a debugger attached the fetch is skipped and the already cached
                        // layouts are reused, so they must have been loaded earlier.
                        if (!System.Diagnostics.Debugger.IsAttached)
                        {
                            // The retry policy runs the uncached fetch with token.Token. A null
                            // result shows a dialog and returns before any cache entry changes.
                            var restResult = await retryUdpPolicy.ExecuteAsync(async ct => await _cacheService.GetPageLayoutAsync(cache: false), token.Token);
                            if (restResult == null)
                            {
                                await _dialogService.ShowSimpleDialogAsync("Page Navigation Error", "Page not found error, Please try after sometime !!!", ApplicationConfig.DialogOk);
                                return;
                            }

                            // The same result is kept as V2 and also mapped into the V1 model.
                            // Both routes then lose their spaces, so My Route becomes MyRoute.
                            _cacheService.CurrentPageLayoutV2 = (SiteCoreRouteOutputDataModel)restResult;
                            _cacheService.CurrentPageLayout = ApplicationUtils.Map<SiteCoreRouteOutputDataModel, SitecoreRouteOutputPageLayoutModel>((SiteCoreRouteOutputDataModel)restResult);
                            _cacheService.CurrentPageLayout.sitecoreRoute.route = _cacheService.CurrentPageLayout.sitecoreRoute.route?.Replace(" ", "");
                            _cacheService.CurrentPageLayoutV2.sitecoreRoute.route = _cacheService.CurrentPageLayoutV2.sitecoreRoute.route?.Replace(" ", "");
                        }
                        // V2 takes its id from the unqualified CurrentPageLayout, not from
                        // _cacheService.CurrentPageLayout.
                        _cacheService.CurrentPageLayoutV2.sitecoreRoute.id = CurrentPageLayout.sitecoreRoute.id;

                        // Marks the layout as up-sell and attaches productDetailFieldsOutput
                        // before pushing the details page. That field is null unless UpdateUI ran
                        // earlier.
                        _cacheService.CurrentPageLayout.ExperienceType = ExperienceType.UpSell;
                        _cacheService.CurrentPageLayout.DetailFields = productDetailFieldsOutput;
                        _navigationService.PushPageAsync(AppConstant.MyMarketingProductDetails);
                    }
                    catch (Exception e)
                    {
                        // Any exception in the fetch, mapping or push is logged by message only
                        // and then shown as a generic dialog.
                        _errorService.LogError(e.Message);
                        await _dialogService.ShowSimpleDialogAsync("Page Navigation Error", "Something Went Wrong, Please try after sometime !!!", ApplicationConfig.DialogOk);
                    }
                });

                // The cross and secondary buttons route the same way. The channel is re-read when
                // the command runs, so the last fallback applies only if it changed to another
                // value after creation.
                CrossButtonCommand = new Command(() =>
                {
                    if (CurrentCustomer.Channel == NavigationChannel.UDBOnline)
                    {
                        _navigationService.GoToMyNewProducts();
                    }
                    else if (CurrentCustomer.Channel == NavigationChannel.Marketing)
                    {
                        _navigationService.GoToLandingPageAsync();
                    }
                    else
                    {
                        _navigationService.GoBackAnyTimeAsync();
                    }
                });

                SecondaryButtonCommand = new Command(() =>
                {
                    if (CurrentCustomer.Channel == NavigationChannel.UDBOnline)
                    {
                        _navigationService.GoToMyNewProducts();
                    }
                    else if (CurrentCustomer.Channel == NavigationChannel.Marketing)
                    {
                        _navigationService.GoToLandingPageAsync();
                    }
                    else
                    {
                        _navigationService.GoBackAnyTimeAsync();
                    }

                });

                // The start of any web view navigation hides the spinner, lets the navigation go
                // ahead, and clears the loading flag.
                WebViewNavigatingCommand = new Command<WebNavigatingEventArgs>((args) =>
                {
                    HideSpinner();
                    args.Cancel = false;

                    if (this._isWebviewLoading == true)
                    {
                        this._isWebviewLoading = false;
                    }
                });

                WebViewNavigatedCommand = new Command<WebNavigatedEventArgs>((args) =>
                {
                    HideSpinner();

                    // The spinner is hidden on every result. Only Failure does more: it shows a
                    // toast and opens the feedback page in the external browser.
                    switch (args.Result)
                    {
                        case WebNavigationResult.Success:
                            this.IsWebviewLoading = false;
                            break;
                        case WebNavigationResult.Cancel:
                            break;
                        case WebNavigationResult.Failure:
                            _dialogService.ShowToast(ApplicationConfig.Error_Occured, AppEnums.ToastPosition.Default);
                            _xamarinEssentialsService.OpenBrowser(new Uri(BaseConstant.CALNEZO_FEEDBACK_URL));
                            break;
                        case WebNavigationResult.Timeout:
                            break;
                        default:
                            break;
                    }
                });
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void IsClickedStat()
        {
            try
            {
                // With a debugger attached, the stat is sent once without retry and no analytics
                // event is tracked. Otherwise the retry policy sends it and the event follows.
                if (Debugger.IsAttached)
                {
                    var restResult = await _interactionStudioApiHandler.CreateInteractionStat((int)InteractionTypeEnum.Clicks, CampaignPlacementEnum.NOCAMPAIGNPLACEMENT);
                }
                else
                {
                    var restResult = await retryIxPolicy.ExecuteAsync(async st => await _interactionStudioApiHandler.CreateInteractionStat((int)InteractionTypeEnum.Clicks, CampaignPlacementEnum.NOCAMPAIGNPLACEMENT), CancellationToken.None);
                    // udbUser must be non-null here; if it is null, the exception is caught and
                    // the analytics event is lost.
                    var udbUser = await LocalStorageKeyHandler.Instance.GetCurrentLoggedInUserAsync();

                    Dictionary<string, string> attributes = new Dictionary<string, string>();
                    attributes.Add("FirstName", CurrentCustomer.FirstName);
                    attributes.Add("EmailAddress", CurrentCustomer.EmailAddress);
                    attributes.Add("userId", udbUser.UserId);
                    attributes.Add("MembershipId", udbUser.MembershipId);
                    // When productDetailFieldsOutput is null, the ?. chain yields null, and
                    // concatenating null leaves only the IX Clicked prefix.
                    AnalyticsUtils.TrackEvent("IX Clicked, " + productDetailFieldsOutput?.CampaignPlacement.ToString(), attributes);
                }
            }
            catch (Exception e)
            {
                // Any failure, including the retry policy giving up, is only written to debug
                // output. Because the method is async void, callers never see it.
                Debug.WriteLine(e.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void IsDismissalStat()
        {
            try
            {
                // Same flow as IsClickedStat, but with the Dismissals interaction type.
                if (Debugger.IsAttached)
                {
                    var restResult = await _interactionStudioApiHandler.CreateInteractionStat((int)InteractionTypeEnum.Dismissals, CampaignPlacementEnum.NOCAMPAIGNPLACEMENT);
                }
                else
                {
                    var restResult = await retryIxPolicy.ExecuteAsync(async st => await _interactionStudioApiHandler.CreateInteractionStat((int)InteractionTypeEnum.Dismissals, CampaignPlacementEnum.NOCAMPAIGNPLACEMENT), CancellationToken.None);
                    var udbUser = await LocalStorageKeyHandler.Instance.GetCurrentLoggedInUserAsync();

                    Dictionary<string, string> attributes = new Dictionary<string, string>();
                    attributes.Add("FirstName", CurrentCustomer.FirstName);
                    attributes.Add("EmailAddress", CurrentCustomer.EmailAddress);
                    attributes.Add("userId", udbUser.UserId);
                    attributes.Add("MembershipId", udbUser.MembershipId);
                    // The placement is read here without ?., so a null productDetailFieldsOutput
                    // throws and the catch below drops the event.
                    AnalyticsUtils.TrackEvent("IX Dismissed, " + productDetailFieldsOutput.CampaignPlacement.ToString(), attributes);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void IsDisplayedStat()
        {
            try
            {
                if (Debugger.IsAttached)
                {
                    // Records an Impression stat using the same flow. Like IsDismissalStat, it
                    // needs productDetailFieldsOutput set for the analytics event to be tracked.
                    var restResult = await _interactionStudioApiHandler.CreateInteractionStat((int)InteractionTypeEnum.Impression, CampaignPlacementEnum.NOCAMPAIGNPLACEMENT);
                }
                else
                {
                    var restResult = await retryIxPolicy.ExecuteAsync(async st => await _interactionStudioApiHandler.CreateInteractionStat((int)InteractionTypeEnum.Impression, CampaignPlacementEnum.NOCAMPAIGNPLACEMENT), CancellationToken.None);
                    var udbUser = await LocalStorageKeyHandler.Instance.GetCurrentLoggedInUserAsync();

                    Dictionary<string, string> attributes = new Dictionary<string, string>();
                    attributes.Add("FirstName", CurrentCustomer.FirstName);
                    attributes.Add("EmailAddress", CurrentCustomer.EmailAddress);
                    attributes.Add("userId", udbUser.UserId);
                    attributes.Add("MembershipId", udbUser.MembershipId);
                    AnalyticsUtils.TrackEvent("IX Viewed, " + productDetailFieldsOutput.CampaignPlacement.ToString(), attributes);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowSpinner()
        {
            // Both spinner helpers pass a flag to the loading service. HideSpinner is called only
            // from the web view commands.
            _loadingService.ShowLoader(true);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HideSpinner()
        {
            _loadingService.ShowLoader(false);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateUI(SitecoreRoute siteCoreBaseComponentOutputDataModel)
        {

            // Button settings come from the route passed in, but the product fields below come
            // from _cacheService.CurrentPageLayout, not from that argument.
            Attributes attributes = siteCoreBaseComponentOutputDataModel.attributes;
            // Convert.ToBoolean turns null into false. For example, primary true and secondary
            // false show the primary button and the CTA section but not the secondary button.
            this.IsPrimaryCTAVisible = Convert.ToBoolean(attributes.primaryButtonVisible);
            this.IsSecondaryCTAVisible = Convert.ToBoolean(attributes.secondaryButtonVisible);
            this.IsCTASectionVisible = Convert.ToBoolean(attributes.primaryButtonVisible) || Convert.ToBoolean(attributes.secondaryButtonVisible);
            this.PrimaryButtonText = attributes.primaryButtonText;
            this.SecondaryButtonText = attributes.secondaryButtonText;

            // Takes the first SpectrumContainer component, so the list must have at least one
            // entry.
            SpectrumComponentOutputModel spectrumComponentOutputModel = _cacheService.CurrentPageLayout.sitecoreRoute.page.layout.sitecore.route.placeholders.SpectrumContainer[0];
            // The fields are built only once. Later calls keep the first product even if the
            // cached layout has changed.
            if (productDetailFieldsOutput == null)
            {
                var produt = ApplicationUtils.ConstructProduct(spectrumComponentOutputModel.fields);
                productDetailFieldsOutput = ApplicationUtils.Map(produt);
            }
        }
    }
}
