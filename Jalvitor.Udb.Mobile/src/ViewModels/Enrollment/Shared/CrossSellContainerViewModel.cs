/*
 * Backs a cross-sell page inside enrollment: it holds page text, CTA visibility and web view state
 * set from outside, and reports display, click and dismissal events to the Interaction Studio stat
 * API. Setting any of the three button command properties does not store the command; it queues a
 * StackEvent on JalvitorOnClickQueue whose context names IsClickedStat or IsDismissalStat as the
 * click action. That event copies the current button or title text, so those texts must be set
 * before the commands. Navigation query data sets a cross-sell flag, which NavigateBack reads to
 * choose between popping the page with a click stat and a plain back navigation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Services;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.Extensions;
using Jalvitor.Udb.Models.Product;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment;
using Jalvitor.FinancialPortal.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared
{
    public sealed partial class CrossSellContainerViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Private copies of services that are also handed to the base class; the methods here use
        /// the navigation, Xamarin Essentials and Interaction Studio handlers through these fields.
        /// </summary>
        private readonly IUdbProfileService _udbProfileService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly INavigationService _navigationService;
        private readonly IAlertService _alertService;
        private readonly IDialogService _dialogService;
        private readonly IKeyboardService _keyboardService;
        private readonly IErrorService _errorService;
        private readonly IResourceManager _resourceManager;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ICacheService _cacheService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IEnrollmentInfoHelper _applicationInfoHelper;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private bool _isCacheAvailable;

        private string url;
        private string title;
        private bool isPrimaryCTAVisible;
        private bool isSecondaryCTAVisible;
        private string primaryButtonText;
        private string secondaryButtonText;
        private string path;
        private bool isCTASectionVisible;

        public BaseFieldsOutput productDetailFieldsOutput;

        private bool _isWebviewLoading;
        private string _productCode;
        private string _productName;
        private string _confirmationNumber;
        private string _CurrentProductName;
        private bool _isMultipleProduct;
        /// <summary>
        /// Written only by ApplyQueryAttributes and read by NavigateBack; it stays false unless the
        /// query carries a value that parses as true.
        /// </summary>
        private bool _isCrossSellProduct;

        /// <summary>
        /// Replaced with a new empty collection each time GetSelectionInflightCards runs, so any
        /// earlier selection is dropped.
        /// </summary>
        protected ObservableCollection<JalvitorSelectorCardItem> _selectedOption;

        /// <summary>
        /// Rebuilt from scratch by GetSelectionInflightCards, holding three cards in a fixed order:
        /// Apply, ActiveMember, PreviousMember.
        /// </summary>
        protected ObservableCollection<JalvitorSelectorCardItem> _cardOptions;

        /// <summary>
        /// Write-only; it fills the private _productDetailFieldsOutput, not the public
        /// productDetailFieldsOutput field above.
        /// </summary>
        public ProductDetailFieldsOutput ProductDetailFields
        {
            set { _productDetailFieldsOutput = value; }
        }

        public string URL
        {
            get => url;
            set { url = value; } 
        }

        public string ExperienceId { get => _experienceId; set { _experienceId = value; } }

        public string PageTitle
        {
            get => title;
            set { title = value; }
        }

        public bool IsPrimaryCTAVisible { 
            set { isPrimaryCTAVisible= value; } 
        }

        public string PrimaryButtonText
        {
            get => primaryButtonText;
            set
            {
                primaryButtonText = value;
            }
        }

        public string SecondaryButtonText
        {
            get => secondaryButtonText;
            set
            {
                secondaryButtonText = value;
            }
        }

        public bool IsSecondaryCTAVisible
        {
            set
            {
                isSecondaryCTAVisible = value;
            }
        }

        public bool IsCTASectionVisible
        {
            set
            {
                isCTASectionVisible = value;
            }
        }

        public bool IsWebviewLoading
        {
            set
            {
                _isWebviewLoading = value;
            }
        }

        public string ProductCode
        {
            get => _productCode;
            set
            {
                _productCode = value;
            }
        }

        public string CurrentProductName
        {
            get => _CurrentProductName;
            set { _CurrentProductName = value; }
        }

        public string NewProductName
        {
            get => _newProductName;
            set { _newProductName = value; }
        }

        private ErrorMethod _errorMethod;
        private string _enrollmentSource;
        private Guid _applicationID;
        private bool _isDocRequested;
        private string _vestingType;
        private ProductDetailFieldsOutput _productDetailFieldsOutput;
        private string _experienceId;
        private bool _isActiveApplicationWithMultipleProducts;
        private IEnumerable<string> _products;
        private string _newProductName;
        private bool _isNewApplicationWithMultipleProducts;
        private ICommand _primaryButtonCommand;
        private ICommand _crossButtonCommand;
        private ICommand _secondaryButtonCommand;
        private ICommand _webViewNavigatingCommand;
        private ICommand _webViewNavigatedCommand;

        /// <summary>
        /// Passes the shared services on to EnrollmentBaseViewModel and keeps its own references to
        /// the ones this class calls directly.
        /// </summary>
        public CrossSellContainerViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IUdbProfileService udbProfileService, ILocalStorageKeyHandler localStorageKeyHandler, IKeyboardService keyboardService, ICacheService cacheService, IXamarinEssentialsService xamarinEssentialsService, IEnrollmentInfoHelper applicationInfoHelper, IProfileServiceApiHandler profileServiceApiHandler, IInteractionStudioApiHandler interactionStudioApiHandler)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _udbProfileService = udbProfileService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _navigationService = navigationService;
            _alertService = alertService;
            _dialogService = dialogService;
            _keyboardService = keyboardService;
            _errorService = errorService;
            _resourceManager = resourceManager;
            _applicationProperties = applicationProperties;
            _cacheService = cacheService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _applicationInfoHelper = applicationInfoHelper;
            _profileServiceApiHandler = profileServiceApiHandler;
            _interactionStudioApiHandler = interactionStudioApiHandler;
        }

        public ILayoutManager LayoutManager => ResourceManager.LayoutManager;

        /// <summary>
        /// The setter does not keep the command; it wraps it in a "buttonPrimaryAction" event on
        /// the click queue, tagged with IsClickedStat as its click action. ModalityTitle is read
        /// from primaryButtonText at the moment of the set, so PrimaryButtonText must be assigned
        /// first or the event carries a null title.
        /// </summary>
        public ICommand PrimaryButtonCommand
        {
            set
            {
                JalvitorOnClickQueue.AddEvent(new StackEvent("buttonPrimaryAction")
                {
                    AppContext = new OnClickAppContext()
                    {
                        ClickAction = nameof(IsClickedStat),
                        SourceModule = JalvitorApplicationNames.NewAccountOpening,
                        ModalitySection = "InContext",
                        ModalityCategory = AppModalityCategory.Payloads.ButtonPrimaryAction,
                        ModalityTitle = primaryButtonText,
                        ModalityLink = "Link",
                    }, 
                    Command = value
                });
            }
        }

        /// <summary>
        /// Queues a "buttonCancelAction" event tagged with IsDismissalStat. Its title comes from
        /// the page title as it stands when the command is assigned, so PageTitle should be set
        /// beforehand.
        /// </summary>
        public ICommand CrossButtonCommand
        {
            set
            {
                JalvitorOnClickQueue.AddEvent(new StackEvent("buttonCancelAction")
                {
                    AppContext = new OnClickAppContext()
                    {
                        ClickAction = nameof(IsDismissalStat),
                        SourceModule = JalvitorApplicationNames.NewAccountOpening,
                        ModalitySection = "InContext",
                        ModalityCategory = AppModalityCategory.Buttons.CancelAction,
                        ModalityTitle = title,
                        ModalityLink = "Link"
                    },
                    Command = value
                });
            }
        }

        /// <summary>
        /// Works like PrimaryButtonCommand, but it uses the secondary payload category and copies
        /// secondaryButtonText at the time of the set.
        /// </summary>
        public ICommand SecondaryButtonCommand
        {
            set
            {
                JalvitorOnClickQueue.AddEvent(new StackEvent("buttonSecondaryAction")
                {
                    AppContext = new OnClickAppContext()
                    {
                        ClickAction = nameof(IsClickedStat),
                        SourceModule = JalvitorApplicationNames.NewAccountOpening,
                        ModalitySection = "InContext",
                        ModalityCategory = AppModalityCategory.Payloads.ButtonSecondaryAction,
                        ModalityTitle = secondaryButtonText,
                        ModalityLink = "Link",
                    },
                    Command = value
                });
            }
        }

        /// <summary>
        /// Only stored in a private field; nothing in this class reads it back or invokes it.
        /// </summary>
        public ICommand WebViewNavigatingCommand
        {
            set
            {
                _webViewNavigatingCommand = value;
            }
        }

        public ICommand WebViewNavigatedCommand
        {
            set
            {
                _webViewNavigatedCommand = value;
            }
        }

        /// <summary>
        /// Only the "IsCrossSellProduct" key is read. If the key is missing, the flag keeps its
        /// previous value; if the text is not a valid boolean, the flag becomes false. For example,
        /// "True" gives true and "yes" gives false.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue("IsCrossSellProduct", out var isCrossSellProduct))
            {
                _isCrossSellProduct = bool.TryParse(isCrossSellProduct, out var value) && value;
            }
        }

        /// <summary>
        /// Left empty, so the base class's command setup is replaced with nothing; the button
        /// commands arrive instead through the setters above.
        /// </summary>
        public override void InitializeCommands()
        {

        }

        /// <summary>
        /// Records a click. The customer and session ids are fetched first, and the page is then
        /// popped in the background before the stat call, so the stat is sent after the page has
        /// left the stack. Because the method is async void, callers such as NavigateBack cannot
        /// await the stat or see its failures.
        /// </summary>
        public async void IsClickedStat()
        {
            var customerId = await _xamarinEssentialsService.GetCustomerIdAsync();
            var sessionId = await _xamarinEssentialsService.GetSessionIdAsync();

            _navigationService.BackgroundPopPage();

            await _interactionStudioApiHandler.AddStat((int)InteractionStudioStatType.IsClicked, customerId, sessionId,
                "XApp Enrollment Page Content Tile", "04: AccOPN for Crosssell on Confirmation Page",
                "Cross-sell Tile on Confirmation", null);
        }

        /// <summary>
        /// Same sequence as IsClickedStat (fetch ids, pop the page, send the stat), but it sends
        /// the IsDismissal stat type.
        /// </summary>
        public async void IsDismissalStat()
        {
            var customerId = await _xamarinEssentialsService.GetCustomerIdAsync();
            var sessionId = await _xamarinEssentialsService.GetSessionIdAsync();

            _navigationService.BackgroundPopPage();

            await _interactionStudioApiHandler.AddStat((int)InteractionStudioStatType.IsDismissal, customerId, sessionId,
                "XApp Enrollment Page Content Tile", "04: AccOPN for Crosssell on Confirmation Page",
                "Cross-sell Tile on Confirmation", null);
        }

        /// <summary>
        /// Unlike the click and dismissal stats, this one leaves navigation alone and sends a
        /// different second label, which names the home loan success page rather than the
        /// confirmation-page cross-sell.
        /// </summary>
        public async void IsDisplayedStat()
        {
            var customerId = await _xamarinEssentialsService.GetCustomerIdAsync();
            var sessionId = await _xamarinEssentialsService.GetSessionIdAsync();

            await _interactionStudioApiHandler.AddStat((int)InteractionStudioStatType.IsDisplayed, customerId, sessionId,
                "XApp Enrollment Page Content Tile", "Jalvitor - Account Opening Home Loan Success Page",
                "Cross-sell Tile on Confirmation", null);
        }

        /// <summary>
        /// Has no body; the route passed in is ignored.
        /// </summary>
        private void UpdateUI(SitecoreRoute siteCoreBaseComponentOutputDataModel)
        {
        }

        /// <summary>
        /// Builds the selector cards. The two collection fields are replaced, not updated in place,
        /// so anything bound to the old instances will not see the new cards.
        /// </summary>
        public void GetSelectionInflightCards()
        {
            // Passed unchanged to IsAppSelectionDefault for each card type; that helper decides
            // which card starts checked.
            int defaultSelection = 2;

            _selectedOption = new ObservableCollection<JalvitorSelectorCardItem>();

            _cardOptions = new ObservableCollection<JalvitorSelectorCardItem>
            {
                new JalvitorSelectorCardItem()
                {
                    // Each card's ID is the integer value of its EnrollmentSelectorType, so
                    // lookups by ID depend on those enum values staying distinct.
                    ID = (int)EnrollmentSelectorType.Apply,
                    CardHeader = EnrollmentCardHeader(ResourceManager.EnrollmentResource, EnrollmentSelectorType.Apply),
                    CardDescription = EnrollmentCardDescription(ResourceManager.EnrollmentResource,
                        EnrollmentSelectorType.Apply, _resourceManager.GetResource<string>(Labels.EN_MelleTro)),
                    Checked = IsAppSelectionDefault(EnrollmentSelectorType.Apply, defaultSelection),
                    TagIconColor = GetTagIconColor(EnrollmentSelectorType.Apply),
                    TagIcon = StyleConstants.Icons.ICON_DIAMOND_MINUS
                },
                new JalvitorSelectorCardItem()
                {
                    ID = (int)EnrollmentSelectorType.ActiveMember,
                    CardHeader = EnrollmentCardHeader(ResourceManager.EnrollmentResource,
                        EnrollmentSelectorType.ActiveMember),
                    CardDescription = EnrollmentCardDescription(ResourceManager.EnrollmentResource,
                        EnrollmentSelectorType.ActiveMember, _resourceManager.GetResource<string>(Labels.EN_MelleTro)),
                    Checked =
                        IsAppSelectionDefault(EnrollmentSelectorType.ActiveMember, defaultSelection),
                    TagIconColor = GetTagIconColor(EnrollmentSelectorType.ActiveMember),
                    TagIcon = StyleConstants.Icons.ICON_DIAMOND_MINUS
                }
            };

            // The PreviousMember card is added after the initializer but is built the same way, so
            // the final list still has three cards.
            _cardOptions.Add(new JalvitorSelectorCardItem()
            {
                ID = (int)EnrollmentSelectorType.PreviousMember,
                CardHeader = EnrollmentCardHeader(ResourceManager.EnrollmentResource,
                    EnrollmentSelectorType.PreviousMember),
                CardDescription = EnrollmentCardDescription(ResourceManager.EnrollmentResource,
                    EnrollmentSelectorType.PreviousMember, _resourceManager.GetResource<string>(Labels.EN_MelleTro)),
                Checked =
                    IsAppSelectionDefault(EnrollmentSelectorType.PreviousMember, defaultSelection),
                TagIconColor = GetTagIconColor(EnrollmentSelectorType.PreviousMember),
                TagIcon = StyleConstants.Icons.ICON_DIAMOND_MINUS
            });
        }

        /// <summary>
        /// IsBusy is set through BeginInvokeOnMainThread so that a caller on a background thread
        /// can toggle the spinner. The change is queued, not applied at once.
        /// </summary>
        private void ShowSpinner()
        {
            _xamarinEssentialsService.BeginInvokeOnMainThread(() => { IsBusy = true; });
        }

        /// <summary>
        /// Mirrors ShowSpinner; it queues IsBusy = false on the main thread.
        /// </summary>
        private void HideSpinner()
        {
            _xamarinEssentialsService.BeginInvokeOnMainThread(() => { IsBusy = false; });
        }

        /// <summary>
        /// On a cross-sell page, going back means popping the page and recording a click through
        /// IsClickedStat, which is not awaited. Any other page gets an awaited GoBack.
        /// </summary>
        private async void NavigateBack()
        {
            if (_isCrossSellProduct)
            {
                IsClickedStat();
            }
            else
            {
                await _navigationService.GoBack();
            }
        }

        /// <summary>
        /// Has one member, which names the enrollment call; _errorMethod is declared with this
        /// type.
        /// </summary>
        public enum ErrorMethod
        {
            EnrollmentAsync
        }
    }
}
