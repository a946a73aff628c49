/*
 * Loads the customer's pending enrollment state when the screen starts and turns it into bindable
 * screen data: category flags, a title, selector cards built from CMS content, and two
 * feature-flag switches. Initialize starts GetProductDetails without awaiting it. That method
 * reads the cached customer, the feature flags and the enrollment list, finds the product code of
 * a continuable application, and fetches that product's detail fields. It then writes the current
 * page, product type and joint workflow back into the cache service. The card commands and that
 * method share _selectedWorkFlow, which ends up as SdtJointWorkflow in the cached workflow data.
 * InitializeCommands binds a close action that pops to the navigation root and an action that
 * launches an application through the essentials service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Client.Services;
using Microsoft.AspNetCore.Http.Features;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using System.Linq;
using Jalvitor.Udb.Mobile.Core;
using System.Net.Http;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Configuration;
using Xamarin.CommunityToolkit.Extensions;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Product;
using Jalvitor.Udb.Mobile.Utilities.Extensions;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;


using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using System.Windows.Input;
using Xamarin.Forms;
using System.Collections.Immutable;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.FinancialPortal.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class JointApplicationPendingViewModel : EnrollmentBaseViewModel
    {
        #region PRIVATE PROPERTIES
        /// <summary>
        /// These references come from the constructor and serve this class's own calls; the base
        /// class receives its own set through the base constructor call.
        /// </summary>
        readonly INavigationService _navigationService;
        readonly IApplicationProperties _applicationProperties;
        readonly ILocalStorageManager _localStorageManager;
        readonly IErrorService _errorService;
        readonly IPreferencesService _preferencesService;
        readonly ICacheService _cacheService;
        readonly IEnrollApiHandler _enrollApiHandler;
        readonly IResourceManager _resourceManager;
        readonly IDialogService _dialogService;
        readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        readonly IUdbProfileService _udbProfileService;
        readonly IProfileServiceApiHandler _profileServiceApiHandler;
        readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        readonly IXamarinEssentialsService _xamarinEssentialsService;
        readonly IConfigurationApiHandler _configurationApiHandler;
        readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;

        /// <summary>
        /// Workflow picked on an SDT selector card. Each card's ActionCommand writes it, card
        /// building reads it to set IsSelected, and it is copied into the cached workflow data as
        /// SdtJointWorkflow, where ForcePrimaryConnect also sets IsAAA.
        /// </summary>
        private Utilities.Enumerations.SDTOptions _selectedWorkFlow;
        private Utilities.Enumerations.MPOptions _MP_selectedWorkFlow;
        private Utilities.Enumerations.CDOptions _CD_selectedWorkFlow;
        #endregion
        #region PUBLIC PROPERTIES
        /// <summary>
        /// The view binds to both commands; InitializeCommands assigns them, so they stay null
        /// until it runs.
        /// </summary>
        public ICommand GoToApplicationCommand { get; private set; }
        public ICommand CloseCommand { get; private set; }
        string _jointAplicationTitle;
        string _jointAplicationDescriptionTwo;
        string _jointAplicationDescription;
        string _mproductName;
        string _productName;
        string _productCode;
        string _confirmationNumber;
        string _vestingType;
        string _enrollmentSource;
        Guid _applicationID;

        string _jointProductName;
        string _jointProductCode;
        string _jointConfirmationNumber;
        string _jointVestingType;
        string _jointEnrollmentSource;
        Guid _jointApplicationID;

        bool _isCDType;
        bool _isNonCDType;

        /// <summary>
        /// Each bindable property stores the value and then raises OnPropertyChanged with the
        /// caller's name, so bound views refresh; the properties below follow the same pattern.
        /// </summary>
        public string ProductName
        {
            get => _productName;
            set { _productName = value; OnPropertyChanged(); }
        }
        public string JointAplicationTitle
        {
            get => _jointAplicationTitle;
            set { _jointAplicationTitle = value; OnPropertyChanged(); }
        }

        public string JointAplicationDescriptionTwo
        {
            get => _jointAplicationDescriptionTwo;
            set { _jointAplicationDescriptionTwo = value; OnPropertyChanged(); }
        }
        public string JointAplicationDescription
        {
            get => _jointAplicationDescription;
            set { _jointAplicationDescription = value; OnPropertyChanged(); }
        }
        public bool IsCDType
        {
            get => _isCDType;
            set { _isCDType = value; OnPropertyChanged(); }
        }
        public bool IsNonCDType
        {
            get => _isNonCDType;
            set { _isNonCDType = value; OnPropertyChanged(); }
        }
        ProductDetailFieldsOutput _productDetailFieldsOutput;
        /// <summary>
        /// CMS detail fields for the resolved product code. They are assigned only in the Money
        /// Plus or Share Drafts branches of GetProductDetails, so they stay unset when no
        /// application has those categories.
        /// </summary>
        public ProductDetailFieldsOutput ProductDetailFields
        {
            get => _productDetailFieldsOutput;
            set { _productDetailFieldsOutput = value; OnPropertyChanged(); }
        }

        bool _enrollmentInApp;
        /// <summary>
        /// Decides which API loads application details and whether the last or the first
        /// continuable application is used; GetProductDetails reads it from the cached feature flag
        /// list.
        /// </summary>
        public bool EnrollmentInApp
        {
            get => _enrollmentInApp;
            set { _enrollmentInApp = value; OnPropertyChanged(); }
        }

        bool _isEnableNextButton;

        /// <summary>
        /// No loading happens here; the constructor only stores dependencies, and data loading
        /// begins in Initialize.
        /// </summary>
        public JointApplicationPendingViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService, IEnrollmentInfoHelper enrollmentInfoHelper, IUdbProfileService udbProfileService, IProfileServiceApiHandler profileServiceApiHandler, IInteractionStudioApiHandler interactionStudioApiHandler, IXamarinEssentialsService xamarinEssentialsService, IConfigurationApiHandler configurationApiHandler, IJalvitorInteractionHelper jalvitorInteractionHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _errorService = errorService;
            _preferencesService = preferencesService;
            _cacheService = cacheService;
            _enrollApiHandler = enrollApiHandler;
            _resourceManager = resourceManager;
            _dialogService = dialogService;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _udbProfileService = udbProfileService;
            _profileServiceApiHandler = profileServiceApiHandler;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _xamarinEssentialsService = xamarinEssentialsService;
            _configurationApiHandler = configurationApiHandler;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
        }
        /// <summary>
        /// Set from a cached feature flag in GetProductDetails; it is false whenever the flag list
        /// is null or empty.
        /// </summary>
        public bool NextButtonEnabled
        {
            get => _isEnableNextButton;
            set
            {
                _isEnableNextButton = value;
                OnPropertyChanged();
            }
        }
        #endregion
        #region CONSTRUCTORS
        public override void InitializeCommands()
        {

            // OpenBrowser is async void, so the command returns as soon as the launch starts, and
            // failures are logged inside OpenBrowser rather than reaching the command.
            GoToApplicationCommand = new Command(OpenBrowser);

            // The dialog service calls bracket the pop to the root page; each step is awaited in
            // turn, so WhenTapEnds runs only after navigation has finished.
            CloseCommand = new Command(async () =>
            {
				await _dialogService.WhenTapStart();

                await _navigationService.PopToRootAsync(animated: true);

                await _dialogService.WhenTapEnds();
			});
        }

        public override void Initialize()
        {
            // GetProductDetails is async void, so Initialize returns before loading finishes;
            // bound properties fill in as each awaited step completes, while IsBusy stays true.
            GetProductDetails();
        }
        #endregion
        #region METHODS
        /// <summary>
        /// Resolves which application and product the screen concerns, fills the category flags,
        /// title, detail fields and selector cards, and then records the page and workflow in the
        /// cache service. Every step runs in one try block, so the first failing await skips the
        /// rest and goes to logging.
        /// </summary>
        async void GetProductDetails()
        {
            try
            {
                // The finally block resets IsBusy and calls CloseLoader whether or not a loader
                // was shown.
                IsBusy = true;
                if (ShowSpinner)
                    await _dialogService.ShowLoaderPopUp(AppResources.Loading);
                var udbUser = await _udbProfileService.GetCachedCustomer();
                // Both flags are read by position in the cached feature flag list; a null or empty
                // list gives false for each.
                EnrollmentInApp = _cacheService.GetData<List<FeatureFlag>>(FeatureFlag.KeyName).IsNullOrEmpty() ? false : _cacheService.GetData<List<FeatureFlag>>(FeatureFlag.KeyName)[73].FeatureFlagState;
                NextButtonEnabled = _cacheService.GetData<List<FeatureFlag>>(FeatureFlag.KeyName).IsNullOrEmpty() ? false : _cacheService.GetData<List<FeatureFlag>>(FeatureFlag.KeyName)[248].FeatureFlagState;
                string productCode = string.Empty;
                // The cached enrollments are cleared and fetched again, so the choice below works
                // on current data.
                var cachedAllApplications = await _cacheService.ClearAndFetchCachedAllEnrollmentsResponse();
                // An application counts only when CanContinue is true. In-app mode takes the last
                // match and otherwise the first: for A (can continue), B (cannot), C (can
                // continue), in-app picks C and the other mode picks A. A null list or no match
                // leaves applicationToAction null.
                var applicationToAction = EnrollmentInApp == true ? cachedAllApplications?.Applications?.LastOrDefault(x => x.CanContinue?.Value == true) : cachedAllApplications?.Applications?.FirstOrDefault(x => x.CanContinue?.Value == true);
                ApplicationInformation applicationInformation = default;
                    if (applicationToAction is not null)
                    {
                        // In-app mode asks the enrollment API by application id alone; otherwise
                        // the profile service is asked with the customer id as well. When no
                        // application was found, productCode keeps its initial empty value for the
                        // lookups below.
                        applicationInformation = EnrollmentInApp ?
                            await _enrollApiHandler.ApplicationInformation(applicationToAction.ApplicationID.Value) :
                            await _profileServiceApiHandler.ApplicationInformation(udbUser.CustomerId,applicationToAction.ApplicationID.Value);
                        productCode = applicationInformation.ProductCode;
                    }

                    var onoffmemberChecker = await _profileServiceApiHandler.GetSimpleProducts(udbUser.CustomerId);
                    // isDepositAccount is true when at least one simple product has Type
                    // "ShareDraft"; it feeds the product type choice near the end.
                    var getting = onoffmemberChecker.Where(x=> x.Type == "ShareDraft").IsNullOrEmpty();
                    bool isDepositAccount = getting == true ? false : true; 
                    // Marks this screen as the current enrollment page. An existing model keeps
                    // its other fields, only CurrentPage changes, and the model is persisted with
                    // UpdateItem.
                    if (_cacheService.EnrollCurrentPageData == null)
                    {
                        _cacheService.EnrollCurrentPageData = new EnrollCurrentPageDataModel
                        {
                            CurrentPage = EnrollPageEnum.JointApplicationPending,
                            IsFromContinueMethod = false
                        };
                    }
                    else
                    {
                        var enrollCurrentPageDataModel = _cacheService.EnrollCurrentPageData;
                        enrollCurrentPageDataModel.CurrentPage = EnrollPageEnum.JointApplicationPending;
                        _cacheService.EnrollCurrentPageData = enrollCurrentPageDataModel;
                        await _cacheService.UpdateItem(_cacheService.EnrollCurrentPageData);
                    }

                    var allAppsResponse = await _cacheService.ClearAndFetchCachedAllEnrollmentsResponse();
                    var productDetails = await _interactionStudioApiHandler.GetProductDetailFields(productCode);

                    ImmutableList<JalvitorSelectorCardItem> productCards = ImmutableList<JalvitorSelectorCardItem>.Empty;

                    // Both results are nullable and are null when the response or its list is
                    // null, so the == true tests below treat that as false. When the applications
                    // include a certificate and a Money Plus or Share Drafts one, the non-CD test
                    // runs second and wins, leaving IsCDType false.
                    var isCDType = allAppsResponse?.Applications?.Any(x =>
                        x.ProductCategory.Equals(ProductCategory.CERTIFICATE_DEPOSIT.StringValue()));
                    var isNonCDType = allAppsResponse?.Applications?.Any(x =>
                        x.ProductCategory.Equals(ProductCategory.SHARE_DRAFTS.StringValue())
                        || x.ProductCategory.Equals(ProductCategory.MONEY_PLUS.StringValue()));
                    if (isCDType == true)
                    {
                        IsCDType = true;
                        IsNonCDType = false;
                    }
                    if (isNonCDType == true)
                    {
                        IsCDType = false;
                        IsNonCDType = true;
                    }
                    // Tests the same categories as isNonCDType, with null folded to false. This
                    // branch also sets the title and builds selector cards from the SDT_Options
                    // component.
                    if (allAppsResponse?.Applications?.Any(y =>
                    y.ProductCategory.Equals(ProductCategory.MONEY_PLUS.StringValue())
                    || y.ProductCategory.Equals(ProductCategory.SHARE_DRAFTS.StringValue()))
                    ?? false)
                    {
                        IsCDType = false;
                        IsNonCDType = true;

                        productDetails = await _interactionStudioApiHandler.GetProductDetailFields(productCode);

                        JointAplicationTitle = AppResources.JointApplicationPendingLabelTextSecondsSDTsPrivateAccount;

                        ProductDetailFields = productDetails;
                        if (productDetails?.Components.ContainsKey(CMSField.SDT_Options.StringValue()) ?? false)
                        {
                            BaseComponentOutput selectedCard = new BaseComponentOutput();

                            foreach (var item in productDetails.Components[CMSField.SDT_Options.StringValue()])
                            {
                                // Each CMS option becomes one card whose texts are read from its
                                // Fields by CMS key; a null footer becomes a single space.
                                productCards = productCards.Add(new JalvitorSelectorCardItem
                                {
                                    CardItem = item,
                                    TitleText = item.Fields[CMSField.Title.StringValue()],
                                    HeaderText = item.Fields[CMSField.Header.StringValue()],
                                    SubHeaderText = item.Fields[CMSField.SubHeader.StringValue()],
                                    BodyText = item.Fields[CMSField.Body.StringValue()],
                                    FooterText = item.Fields[CMSField.Footer.StringValue()] ?? " ",
                                    SelectButtonText = item.Fields[CMSField.Button_Text.StringValue()],
                                    ActionCommand = new Command<JalvitorSelectorCardItem>(cardItem =>
                                    {
                                        // A tap maps the card title through ToSltEmployeeType to a
                                        // workflow and falls back to Individual when none results.
                                        // It only updates the field; the cached workflow data is
                                        // written by this method, not by the tap.
                                        _selectedWorkFlow = item.Fields[CMSField.Title.StringValue()]
                                       .ToSltEmployeeType().SelectedWorkFlow ?? Utilities.Enumerations.SDTOptions.Individual;
                                        selectedCard = item;
                                    }),
                                    IsSelected = _selectedWorkFlow != null && _selectedWorkFlow == item.Fields[CMSField.Title.StringValue()]
                                    .ToSltEmployeeType().SelectedWorkFlow
                                    ? true
                                    : false
                                });
                            }
                            // ChildItems receives the whole immutable list in one assignment.
                            ChildItems = productCards;
                        }
                    }

                    // Runs under the same condition as the block above, so productDetails is
                    // fetched again and the cards are rebuilt. productCards is reset first so new
                    // cards are not appended after those already built.
                    if (isNonCDType == true)
                    {
                        IsCDType = false;
                        IsNonCDType = true;
                        productDetails = await _interactionStudioApiHandler.GetProductDetailFields(productCode);
                        ProductDetailFields = productDetails;
                        if (productDetails?.Components.ContainsKey(CMSField.SDT_Options.StringValue()) ?? false)
                        {
                            BaseComponentOutput selectedCard = new BaseComponentOutput();
                            productCards = ImmutableList<JalvitorSelectorCardItem>.Empty;

                            foreach (var item in productDetails.Components[CMSField.SDT_Options.StringValue()])
                            {
                                productCards = productCards.Add(new JalvitorSelectorCardItem
                                {
                                    CardItem = item,
                                    TitleText = item.Fields[CMSField.Title.StringValue()],
                                    HeaderText = item.Fields[CMSField.Header.StringValue()],
                                    SubHeaderText = item.Fields[CMSField.SubHeader.StringValue()],
                                    BodyText = item.Fields[CMSField.Body.StringValue()],
                                    FooterText = item.Fields[CMSField.Footer.StringValue()] ?? " ",
                                    SelectButtonText = item.Fields[CMSField.Button_Text.StringValue()],
                                    ActionCommand = new Command<JalvitorSelectorCardItem>(cardItem =>
                                    {
                                        _selectedWorkFlow = item.Fields[CMSField.Title.StringValue()]
                                       .ToSltEmployeeType().SelectedWorkFlow ?? Utilities.Enumerations.SDTOptions.Individual;
                                        selectedCard = item;
                                    }),
                                    IsSelected = _selectedWorkFlow != null && _selectedWorkFlow == item.Fields[CMSField.Title.StringValue()]
                                    .ToSltEmployeeType().SelectedWorkFlow
                                    ? true
                                    : false
                                });
                            }
                            ChildItems = productCards;
                        }
                    }
                    // Product type defaults to SDT and becomes MP only when the customer has a
                    // ShareDraft product and no Checking product. For example, [ShareDraft, Share]
                    // gives MP, [ShareDraft, Checking] gives SDT, and [Share] gives SDT.
                    ProductType productType = ProductType.SDT;
                    getting = onoffmemberChecker.Where(x => x.Type == "Share").IsNullOrEmpty();
                    bool isMPAccount = getting == true ? false : true;
                    getting = onoffmemberChecker.Where(x => x.Type == "Checking").IsNullOrEmpty();
                    bool isCheckingAccount = getting == true ? false : true;
                    if (isDepositAccount && !isCheckingAccount)
                    {
                        productType = ProductType.MP;
                    }

                    // Stores the product type and the selected joint workflow in the cached
                    // workflow data, creating the model when absent, and persists it with
                    // UpdateItem in both paths. IsAAA is only ever set to true here, so an
                    // existing true value stays when another workflow is chosen.
                    if (_cacheService.EnrollCurrentWorkFlowData == null)
                    {
                        EnrollCurrentWorkFlowDataModel enrollCurrentWorkFlowData = new EnrollCurrentWorkFlowDataModel();
                        enrollCurrentWorkFlowData.SelectedProductType = productType;
                        enrollCurrentWorkFlowData.SdtJointWorkflow = (Utilities.Enumerations.SDTOptions)_selectedWorkFlow;
                        if ((Utilities.Enumerations.SDTOptions)_selectedWorkFlow == Utilities.Enumerations.SDTOptions.ForcePrimaryConnect)
                        {
                            bool isAAA = true;
                            enrollCurrentWorkFlowData.IsAAA = isAAA;
                        }
                        _cacheService.EnrollCurrentWorkFlowData = enrollCurrentWorkFlowData;
                        await _cacheService.UpdateItem(_cacheService.EnrollCurrentWorkFlowData);
                    }
                    else
                    {

                        _cacheService.EnrollCurrentWorkFlowData.SelectedProductType = productType;
                        var enrollCurrentWorkFlowData = _cacheService.EnrollCurrentWorkFlowData;
                        enrollCurrentWorkFlowData.SdtJointWorkflow = (Utilities.Enumerations.SDTOptions)_selectedWorkFlow;
                        if ((Utilities.Enumerations.SDTOptions)_selectedWorkFlow == Utilities.Enumerations.SDTOptions.ForcePrimaryConnect)
                        {
                            bool isAAA = true;
                            enrollCurrentWorkFlowData.IsAAA = isAAA;
                        }
                        _cacheService.EnrollCurrentWorkFlowData = enrollCurrentWorkFlowData;
                        await _cacheService.UpdateItem(_cacheService.EnrollCurrentWorkFlowData);
                    }

               
            }
            catch (Exception ex)
            {
                // The inner exception is logged when present so the underlying cause is recorded;
                // the message joins three resource strings.
                await _errorService.LogExceptionAsync(ex.InnerException ?? ex, $"{AppResources.JointApplicationErrorTextSDT} " +
                    $"{AppResources.JointApplicationErrorTextWorkflow} {AppResources.OopsErrorText}");
            }
            finally
            {
                // Runs on success and on failure, so the loader closes and IsBusy drops even when
                // a call above throws.
                await _dialogService.CloseLoader();
                IsBusy = false;
            }

        }

        /// <summary>
        /// Handles GoToApplicationCommand by launching an application through the essentials
        /// service. Because the method is async void, exceptions are caught and logged here,
        /// preferring the inner exception as GetProductDetails does.
        /// </summary>
        async void OpenBrowser()
        {
            try
            {
                await _xamarinEssentialsService.LaunchApplication();
            }
            catch (Exception ex)
            {
                await _errorService.LogExceptionAsync(ex.InnerException ?? ex, $"{AppResources.DisclosuresErrorTextInstallment} {AppResources.OopsErrorText}");
            }
        }
        #endregion
    }
}
