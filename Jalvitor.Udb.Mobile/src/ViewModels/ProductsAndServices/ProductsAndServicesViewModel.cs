/*
 * Runs the products and services screen. Initialize reads the user profile, content entries and
 * two local-storage values. It deserializes the product list JSON, filters it, fills each entry's
 * Content and publishes the result as ProductServices, and it opens one product's modal when a
 * pending detail path is stored. Footer disclosure entries are then picked out of that list by
 * template name, and the footer commands read them only when tapped. The tap counter and the list
 * alert banner helper carry state between Initialize and the icon command, and the static
 * IsSettingsTutorialPage flag decides where the cross and action buttons navigate.
 */
using System;
using System.Collections.ObjectModel;
using System.Web;
using System.Windows.Input;

using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Resources;
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.ResourceStrings;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Login.Core.Enums;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    public sealed class ProductsAndServicesViewModel : ProductsAndServiceBaseViewModel
    {
        /// <summary>
        /// Constructor-injected services; several of them are also handed to the base class, and
        /// this class keeps its own references to use in its private handlers.
        /// </summary>
        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;
        private readonly INavigationService _navigationService;
        private readonly ICacheService _cacheService;
        private readonly ILayoutManager _layoutManager;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler; 
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IListAlertBannerHelper _listAlertBannerHelper;
        private readonly IMainThreadService  _mainThreadService;
        private readonly IResourceManager  _resourceManager;
        private readonly IDisclaimerHelper _disclaimerHelper;
        private readonly IVerticalsHelpers  _verticalsHelpers;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;
        private readonly IDialogService _dialogService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IPreferencesService _preferencesService;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;
        /// <summary>
        /// Count of list taps, written from outside through ListCounterTapping and compared against
        /// the helper's reset threshold in Initialize and IconsActionAsync.
        /// </summary>
        private int _listCounterTapping;
        private ObservableCollection<ProductDetail> _productServices;
        private bool _isItemSelected;
        private string _speedBumpContinueText;

        /// <summary>
        /// Ten of the services go to the base constructor; loading, navigation, alert banner, main
        /// thread, resource, disclaimer, dialog and essentials services are kept only here, while
        /// the nightly maintenance service goes only to the base.
        /// </summary>
        public ProductsAndServicesViewModel(IErrorService errorService, ICacheService cacheService, ILayoutManager layoutManager, IInteractionStudioApiHandler interactionStudioApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, INightlyMaintenanceService nightlyMaintenanceService, IVerticalsHelpers verticalsHelpers, IProfileServiceApiHandler profileServiceApiHandler, IPreferencesService preferencesService, IJalvitorInteractionHelper jalvitorInteractionHelper, ILoadingService loadingService, INavigationService navigationService, IListAlertBannerHelper listAlertBannerHelper, IMainThreadService mainThreadService, IResourceManager resourceManager, IDisclaimerHelper disclaimerHelper, IDialogService dialogService, IXamarinEssentialsService xamarinEssentialsService)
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
            _verticalsHelpers = verticalsHelpers;
            _profileServiceApiHandler = profileServiceApiHandler;
            _dialogService = dialogService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _preferencesService = preferencesService;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
        }

        /// <summary>
        /// Write-only: nothing outside can read the counter back, only Initialize and
        /// IconsActionAsync use it.
        /// </summary>
        public int ListCounterTapping { set => _listCounterTapping = value; }

        public bool IsItemSelected { get => _isItemSelected; set => _isItemSelected = value; }

        /// <summary>
        /// Write-only text used as the title of the continue button that ProductServiceTappedAsync
        /// adds when a product has IsBankLabelVisible set.
        /// </summary>
        public string SpeedBumpContinueText { set => _speedBumpContinueText = value; }

        /// <summary>
        /// These commands have public setters and private getters; InitializeCommands assigns them,
        /// except CrossButtonCommand, which Initialize assigns.
        /// </summary>
        public ICommand BackButtonCommand { set; private get; }
        public ICommand CrossButtonCommand { set; private get; }
        public ICommand FdicCommand { set; private get; }
        public ICommand PatriotActNoticeCommand { set; private get; }
        public ICommand NmlsFooterLinkCommand { set; private get; }
        public ICommand FdicCertificateFooterLinkCommand { set; private get; }
        /// <summary>
        /// Assigned in Initialize rather than InitializeCommands, so it stays null until Initialize
        /// has reached the command wiring.
        /// </summary>
        public Command<ProductDetail> RowTappedCommand { set; get; }
        public ICommand TapFinraCommand { set; private get; }
        public ICommand TapSipcCommand { set; private get; }
        public ICommand TapInvestDisclousuresCommand { set; private get; }
        public ICommand TapFdicCertificateCommand { set; private get; }
        public ICommand TapNmlsCommand { set; private get; }
        public ICommand TapFdicNoticeCommand { set; private get; }
        public ICommand TapBankDisclousuresCommand { set; private get; }

        /// <summary>
        /// Async void, so callers cannot await it; everything below runs in order after the profile
        /// fetch completes, and IsVerticalCompleted is set only at the very end, whether or not
        /// content was found.
        /// </summary>
        public sealed override async void Initialize()
        {
            var udbProfile = await _profileServiceApiHandler.GetUdbUserFromUdbClientAsync();
            UserIsPrivate = CurrentUserControlHelper.ProductsAndServicesPrivateUser(udbProfile);
            Bankcontent = CurrentUserControlHelper.ProductsAndServicesSiteCore;
            BankDisclaimer = (await _resourceManager.GetContentFromSiteCoreAsync(SiteCoreConsts.ProductAndServicesDataSourceItemIdPath))?.AssetContent?.FirstOrDefault();
            BankStaticContent = (await _resourceManager.GetContentFromSiteCoreAsync(SiteCoreConsts.ProductsAndSeviceBankDisclousureIdPath))?.AssetContent?.FirstOrDefault();
            // Both reads use the same ProductServiceDetailIDPath key, once as a bool flag and once
            // as a string; a missing string becomes empty through the ?? so the later
            // IsNullOrEmpty check rejects it.
            bool isProductServiceDetailIdDisplay = await _localStorageKeyHandler.GetBoolValueFromLocalStorageAsync(JsonClassHandler.GetKeyAsString(LocalStorageKeys.ProductServiceDetailIDPath));
            string productServiceDetailIDPath = await _localStorageKeyHandler.GetStringNoSetValueToLocalStorageAsync(JsonClassHandler.GetKeyAsString(LocalStorageKeys.ProductServiceDetailIDPath))?? string.Empty;
            if (BankDisclaimer != null)
            {
                // Swaps the fee schedule macro in the disclaimer text for the fee schedule URL
                // constant before the text is shown.
                BankDisclaimer.AssetContent = BankDisclaimer?.AssetContent.Replace(StringConstants.JalvitorFeeScheduleUrlMacro, StringConstants.JalvitorFeeScheduleUrl);
            }
            var PandadataSourceInstanceObject = (await _resourceManager.GetContentFromSiteCoreAsync(SiteCoreConsts.PandaDataSourceInstanceId))?.DataModel;

            if (PandadataSourceInstanceObject != null)
            {
                // A JSON body that deserializes to null still yields an empty model; when the
                // content entry itself is missing, PandaDataSourceInstance keeps whatever value it
                // already had, and the investment and bank disclosure commands read it at tap
                // time.
                PandaDataSourceInstance = JsonConvert.DeserializeObject<PandaDataSourceInstanceDataModel>(PandadataSourceInstanceObject) ?? new PandaDataSourceInstanceDataModel();
            }

            if (Bankcontent != null)
            {
                // A content entry without a DataModel closes the loading modal and skips the
                // product list.
                if (Bankcontent.DataModel == null)
                {
                    await _loadingService.CloseModalAsync();
                }
                else
                {
                // The profile is fetched a second time here and used only for filtering the lookup
                // list below.
                var udbUser = await _profileServiceApiHandler.GetUdbUserFromUdbClientAsync();
                // The stored detail path is used only when the display flag is set and the path is
                // non-empty. In that case the screen builds the list and also opens that product's
                // modal when the filtered data holds a match.
                if (isProductServiceDetailIdDisplay && !string.IsNullOrEmpty(productServiceDetailIDPath))
                {
                    var data = JsonConvert.DeserializeObject<ProductsAndServicesSiteCoreModel>(Bankcontent.DataModel).ProductsAndServices;
                    // Public, non-private users lose secure-page products; everyone else is
                    // filtered by the treasury flag, for example a user without approval keeps
                    // only products whose DisplayOnLoginTab is not false, and an approved user
                    // drops those marked true.
                    if (UserIsPrivate != true && udbUser != null && udbUser.RegistrationType == RegistrationType.Public)
                    {
                        data.RemoveAll(x => x.EnableForSecurePage == true);
                    }
                    else
                    {
                        if (data != null && udbUser != null)
                        {
                            if (!udbUser.TreasuryManagementApprovalFlag)
                            {
                                data.RemoveAll(x => x.DisplayOnLoginTab == false);
                            }
                            else
                            {
                                data.RemoveAll(x => x.DisplayOnLoginTab == true);
                            }
                        }
                    }
                    // When a matching product opens as a modal, ProductServices is still built, so
                    // the disclosure footer details below are filled.
                    var productDetail = data.Where(a => a.Path == productServiceDetailIDPath)?.FirstOrDefault();
                    if (productDetail != null)
                    {
                        // This filtered data serves only to find the pending product; the list
                        // shown is rebuilt from the raw JSON by
                        // FilterProductsAndServicesDataModel, which applies the base class's own
                        // filter.
                        this.ProductServices = FilterProductsAndServicesDataModel(Bankcontent);
                        // Not awaited, so the modal opens while Initialize keeps running to the
                        // footer setup below.
                        ProductServiceTappedAsync(productDetail);
                    }
                    else
                    {
                        this.ProductServices = FilterProductsAndServicesDataModel(Bankcontent);
                    }
                    // Clearing both the flag and the stored path means a later Initialize shows
                    // only the list and does not reopen this product.
                    this._localStorageKeyHandler.ReSetValueToLocalStorageAsync(JsonClassHandler.GetKeyAsString(LocalStorageKeys.ProductServiceDetailIDPath), false);
                    this._localStorageKeyHandler.ReSetStringValueToLocalStorageAsync(JsonClassHandler.GetKeyAsString(LocalStorageKeys.ProductServiceDetailIDPath), string.Empty);
                }
                else
                {
                    this.ProductServices = FilterProductsAndServicesDataModel(Bankcontent);
                }
                }
            }

            // Commands are created after ProductServices is built; the row command goes straight
            // to the same modal routine used for the pending product.
            IconCommand = new Command((key) => IconsActionAsync());
            CrossButtonCommand = new Command<string>((key) => CrossButtonTappedAsync());
            RowTappedCommand = new Command<ProductDetail>((key) => ProductServiceTappedAsync(key));
            // Drops this screen's entry from the in-memory cache after the list has been built.
            _cacheService.DeleteFromMemoryCache(DataModelCache);
            // When the tap count has reached the helper's reset threshold, or the banner is not
            // showing, the current alert show counter is stored, the banner is marked showing and
            // the tap count restarts at 0.
            if (_listCounterTapping >= _listAlertBannerHelper.GetListTappedCounterReset() || _listAlertBannerHelper.IsListAlertShowing() == false)
            {
                // Update AlertCounter
                await _localStorageKeyHandler.SetIntValueToSecureStorageAsync(SecureStorageKeys.AlertCounter, _listAlertBannerHelper.GetAlertShowCounter());
                _listAlertBannerHelper.SetListAlertShowing(true);
                _listCounterTapping = 0;
            }
            if (null != ProductServices)
            {
                // Template name prefixes of the four footer disclosure entries that are looked up
                // in the built product list.
                string[] targets = new[]
                {
                AssetItemTemplateNames.FIDICCertificateTexSwipe,
                AssetItemTemplateNames.FIDICInformationTextSwipe,
                AssetItemTemplateNames.PatriotActNoticeTextSwipe,
                AssetItemTemplateNames.NMLSConsumerAccessLinkTextSwipe,
            };

                // Returns true when the template name begins with any of the four prefixes.
                bool signedOutCalculationEngine(string s)
                {
                    foreach (var target in targets)
                    {
                        if (s.StartsWith(target))
                        {
                            return true;
                        }
                    }

                    return false;
                }
                // Keys are full template names, so ToDictionary needs each matching name to appear
                // once, and the TryGetValue lookups below match only names exactly equal to a
                // prefix.
                var siteCoreItems = ProductServices.Where(x => x.Content != null && signedOutCalculationEngine(x.Content.TemplateName))
                                                   .ToDictionary(x => x.Content.TemplateName, x => x.Content);
                if (siteCoreItems != null)
                {
                    // Each footer detail is set only when its exact template name is present;
                    // missing entries leave the earlier value in place.
                    if (siteCoreItems != null && siteCoreItems.TryGetValue(AssetItemTemplateNames.FIDICCertificateTexSwipe, out var fdicCertificate))
                    {
                        FDICCertificateDetail = fdicCertificate;
                    }
                    if (siteCoreItems != null && siteCoreItems.TryGetValue(AssetItemTemplateNames.FIDICInformationTextSwipe, out var fdicNotice))
                    {
                        FDICNoticeDetail = fdicNotice;
                    }
                    if (siteCoreItems != null && siteCoreItems.TryGetValue(AssetItemTemplateNames.PatriotActNoticeTextSwipe, out var patriotActNotice))
                    {
                        PatriotActNoticeDetail = patriotActNotice;
                    }
                    if (siteCoreItems != null && siteCoreItems.TryGetValue(AssetItemTemplateNames.NMLSConsumerAccessLinkTextSwipe, out var nmlsLink))
                    {
                        NMLSLinkDetail = nmlsLink;
                    }
                }
            }
            // Marks loading of this vertical as finished.
            IsVerticalCompleted = true;
        }

        /// <summary>
        /// Footer link commands run through SafeFireAndForget, while the Tap commands either open
        /// the leave-app dialog or await the content display directly. Every command reads its
        /// detail property when executed, so values filled later by Initialize are picked up.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            BackButtonCommand = new Command((key) => SafeFireAndForget(_navigationService.GoBackAsync()));
            PatriotActNoticeCommand = new Command((key) => SafeFireAndForget(_resourceManager.ShowContentNoLinkAsync(this.PatriotActNoticeDetail)));
            NmlsFooterLinkCommand = new Command((key) => SafeFireAndForget(_resourceManager.ShowContentNoLinkAsync(this.NMLSLinkDetail)));
            FdicCertificateFooterLinkCommand = new Command((key) => SafeFireAndForget(_resourceManager.ShowContentNoLinkAsync(this.FDICCertificateDetail)));
            FdicCommand = new Command((key) => SafeFireAndForget(_resourceManager.ShowContentNoLinkAsync(this.FDICNoticeDetail)));
            // These three send a fixed external link through the leave-app confirmation rather
            // than showing content inside the app.
            TapNmlsCommand = new Command(() => ShowExitToBrowserDialogModalAsync(StringConstants.NMLSSiteLink));
            TapFinraCommand = new Command(() => ShowExitToBrowserDialogModalAsync(StringConstants.FinraLink));
            TapSipcCommand = new Command(() => ShowExitToBrowserDialogModalAsync(StringConstants.SecuritiesInvestorProtectionCorp));
            // Reads PandaDataSourceInstance at tap time, so it depends on Initialize having set
            // that model.
            TapInvestDisclousuresCommand = new Command(async () => await _resourceManager.ShowContentNoLinkAsync(PandaDataSourceInstance.InvestmentDisclosures));
            TapFdicCertificateCommand = new Command(async () => await _resourceManager.ShowContentNoLinkAsync(FDICCertificateDetail));
            TapFdicNoticeCommand = new Command(async () => await _resourceManager.ShowContentNoLinkAsync(FDICNoticeDetail));
            TapBankDisclousuresCommand = new Command(async () => await _resourceManager.ShowContentNoLinkAsync(PandaDataSourceInstance.BankDisclosures));
        }

        public sealed override void OnAppearing()
        {
            // Closes any loading modal on the main thread each time the screen appears; the
            // returned task is not awaited.
            _mainThreadService.InvokeOnMainThreadAsync(() => _loadingService.CloseModalAsync());
        }
        /// <summary>
        /// Back-icon handler. When the banner is showing, it stores the alert counter and hides the
        /// banner; when the tap count has reached the threshold, it stores the counter again and
        /// shows the banner. For example, with a threshold of 3 and a count of 3, a showing banner
        /// ends up showing again. Navigation back happens last.
        /// </summary>
        private async void IconsActionAsync()
        {
            try
            {
                bool isListAlertShowing = _listAlertBannerHelper.IsListAlertShowing();
                int alertShowCounter = _listAlertBannerHelper.GetAlertShowCounter();
                if (isListAlertShowing)
                {
                    await _localStorageKeyHandler.SetIntValueToSecureStorageAsync(SecureStorageKeys.AlertCounter, alertShowCounter);
                    _listAlertBannerHelper.SetListAlertShowing(false);
                }
                var listTappedCounterReset = _listAlertBannerHelper.GetListTappedCounterReset();
                if (_listCounterTapping >= listTappedCounterReset)
                {
                    // Update AlertCounter
                    await _localStorageKeyHandler.SetIntValueToSecureStorageAsync(SecureStorageKeys.AlertCounter, alertShowCounter);
                    _listAlertBannerHelper.SetListAlertShowing(true);
                }
                await _navigationService.GoBackAsync();
            }
            catch (Exception ex)
            {
                // Failures are reported as an app exception event with the full exception text,
                // then shown to the user by message only.
                var appInformation = $"Error while tapping icon button from ProductsAndServicesViewModel.\nException:\n {ex}";
                await _interactionStudioApiHandler.AddInteractionEventAsync(
                    ApiConstants.InteractionStudio.AppExceptionEventKey,
                    ApiConstants.InteractionStudio.TurnoverKey.ToKVP(appInformation));
                _errorService.ShowMobileError(ex.Message);
            }
        }

        /// <summary>
        /// Inside the settings tutorial, it clears the static flag, updates interaction tracking
        /// and returns to the tutorial; otherwise it sets IsFirstRun to true and starts a new
        /// navigation stack at the overview screen.
        /// </summary>
        private async void CrossButtonTappedAsync()
        {
            if (StringConstants.IsSettingsTutorialPage)
            {
                StringConstants.IsSettingsTutorialPage = false;
                await _jalvitorInteractionHelper.UpdateInteractionStudioOnManagingSettingsScreenAsync();
                await ManageTutorialScreenHelper.NavigationToTutorialScreenAsync(_jalvitorInteractionHelper, _navigationService, _localStorageKeyHandler);
            }
            else
            {
                await _localStorageKeyHandler.SetBoolValueToLocalStorageAsync(new LoginStorageKey { Key = LocalStorageKeys.IsFirstRun }, true);
                await _navigationService.NavigateToNewStackAsync<Overview.OverviewViewModel>();
            }
        }
        /// <summary>
        /// Shows one product as an asset modal. The modal instance is declared first so that the
        /// continue button's closure can remove the instance returned once the modal is shown.
        /// </summary>
        private async void ProductServiceTappedAsync(ProductDetail selectedProductDetail)
        {
            IAssetModalInstance modalInstance = null;
            AssetModalOptions options = new AssetModalOptions
            {
                HasBackground = false,
                HasKeyboardOffset = true,
                XButtonLocation = XButtonLoc.RightTop,
                CanClickOutside = false,
                Title = selectedProductDetail.Title,
                AssetModalEvents = new AssetModalEvents
                {
                    onClose = async () =>
                    {
                        // Closing the modal records a closed event under the same product and
                        // service asset key used for the displayed event.
                        await _interactionStudioApiHandler.TrackAssetClosedAsync(ApiConstants.InteractionStudio.AssetKeyValues.ProductAndServiceModal);
                    }
                }
            };

            // Only products with the bank label flag get a continue button; clicking it just
            // removes the modal.
            if (selectedProductDetail.IsBankLabelVisible)
            {
                options.AssetButtons = new AssetModalButton[]
                {
                    new AssetModalButton
                    {
                        Title = _speedBumpContinueText,
                        TextColor = "#007AFF",
                        OnClicked = async() =>
                        {
                            await modalInstance.RemoveAsync();
                        }
                    }
                };
            }

            // The displayed event is recorded before the modal is requested, so it is sent even if
            // showing the modal fails.
            await _interactionStudioApiHandler.AddInteractionEventAsync(
                    ApiConstants.InteractionStudio.AssetDisplayedEventKey,
                    ApiConstants.InteractionStudio.AssetKeyType.ToKVP(ApiConstants.InteractionStudio.AssetKeyValues.ProductAndServiceModal));

            modalInstance = await _layoutManager.ShowAssetModalAsync(
                new AssetItemTemplate(
                    selectedProductDetail.TemplateName,
                    selectedProductDetail.Title,
                    selectedProductDetail.Description,
                    selectedProductDetail.ActionButtonTitle,
                    selectedProductDetail.LoggedInActionButtonTitle,
                    selectedProductDetail.ImageSrc,
                    new AssetItemTemplateEvents
                    {
                        onTapActionButton = async (htmlLink) =>
                        {
                            // The action button's argument is compared with the product's button
                            // titles; the tutorial flag takes precedence, the signed-out title
                            // brings up the login-required alert, and the logged-in title goes
                            // through the leave-app dialog with the product's link.
                            if (StringConstants.IsSettingsTutorialPage)
                            {
                                StringConstants.IsSettingsTutorialPage = false;
                                await _jalvitorInteractionHelper.UpdateInteractionStudioOnManagingSettingsScreenAsync();
                                await ManageTutorialScreenHelper.NavigationToTutorialScreenAsync(_jalvitorInteractionHelper, _navigationService, _localStorageKeyHandler);
                            }
                            else if (htmlLink == selectedProductDetail.ActionButtonTitle)
                            {
                                StringConstants.IsSettingsTutorialPage = false;
                                await _dialogService.DisplayAlertButtonAsync(string.Empty, StringConstants.LoginRequiredMessage, StringConstants.LogInMain, StringConstants.NotNowWord);
                            }
                            else if (htmlLink == selectedProductDetail.LoggedInActionButtonTitle)
                            {
                                ShowExitToBrowserDialogModalAsync(selectedProductDetail.LoggedInActionButtonLink);
                            }

                        },
                        onClickChangeSelected = () => { }
                    }
                ),
                new AssetTemplateReplacementData
                {
                    Icons = new[]
                    {
                        new AssetImage()
                        {
                            Path = selectedProductDetail.ImageSrc,
                            AltText = selectedProductDetail.IconAltText,
                            TemplateName =  selectedProductDetail.ImageName
                        }
                    }
                },
                options
            );
        }

        /// <summary>
        /// The warning text is fetched first, and the dialog is skipped entirely if a loading
        /// screen is already up; the loading screen stays up while the yes/no dialog is open, and
        /// the browser opens only on yes.
        /// </summary>
        private async void ShowExitToBrowserDialogModalAsync(string url)
        {
            string messageData = await HtmlLinkMessageKeeper.GetLinkWarningMessageAsync(url);
            if (!_loadingService.IsLoading)
            {
                _loadingService.ShowLoadingScreen();
                var response = await _dialogService.YesNoDialogAsync(StringConstants.LeavingAppAlerttitle, messageData, StringConstants.YesText, StringConstants.NoText);
                _loadingService.CloseLoadingScreen();
                if (response)
                {
                    _xamarinEssentialsService.OpenBrowser(url);
                }
            }
        }

        /// <summary>
        /// Deserializes the product JSON, applies the base class's local content filter, then fills
        /// Content for alert and login items before wrapping the list in a new observable
        /// collection.
        /// </summary>
        private ObservableCollection<ProductDetail> FilterProductsAndServicesDataModel(SiteCoreBaseComponentOutputDataModel bankcontent)
		{
			ProductsAndServicesSiteCoreModel productsAndServices = JsonConvert.DeserializeObject<ProductsAndServicesSiteCoreModel>(bankcontent.DataModel);

			productsAndServices.ProductsAndServices = FilterProductsAndServicesOnLocalContent(productsAndServices.ProductsAndServices);

			// Passed only to the overload used when an alert item already has Content.
			VerticalsCommon.Mobilewebstring Mobilewebstring = new VerticalsCommon.Mobilewebstring()
			{
				DataModel = ""
			};

			// Select is lazy, so the trailing ToList is what runs these lambdas; the projected
			// list is discarded, and the effect is the assignment to each item's Content. Items
			// that are not mobile alerts keep their Content unchanged.
			productsAndServices.ProductsAndServices.Select(
				p => p.ContentType == Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ContentType.MobileAlert
				? (p.Content == null
				? p.Content = VerticalsCommon.GetAmplienceAssetItem(p.AmplienceId, this._cacheService, this._resourceManager)
				: p.Content = VerticalsCommon.GetAmplienceAssetItem(Mobilewebstring, p.AmplienceId, this._cacheService, this._resourceManager)) : p.Content).ToList();

			// A second pass in the same style replaces the Content of every Login-type item with
			// the login item content for its LoginId.
			productsAndServices.ProductsAndServices.Select(
				p => p.ContentType == Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ContentType.Login
				? (p.Content = VerticalsCommon.GetLoginItemContent(p.LoginId, this._cacheService, this._resourceManager))
				: p.Content).ToList();

			return new ObservableCollection<ProductDetail>(productsAndServices.ProductsAndServices);
		}
    }
}
