/*
 * Drives a page that edits one piece of trading financial information: primary source of funds,
 * annual income, total net worth, liquid net worth or tax bracket. ApplyQueryAttributes turns the
 * "edittype" query value into EditType. Initialize then starts InitializeViewAsync, which sets up
 * the nav bar, loads the option catalog into five picker lists, picks a title key from EditType
 * and localizes it, loads the saved answers, and preselects the matching option. EditType must be
 * set before that switch runs, or the default branch leaves every area hidden and the title key
 * empty. FieldEdited and DescriptionFieldEdited are shared state: initialization fills them from
 * the saved answers, and the Next and Save commands pass them to the validator and the save
 * request.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Catalog;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Mobile.UIControls;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using AppResources = Jalvitor.Udb.Mobile.Resources.AppResources;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditFinancialInformationViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Kept apart from the base class so the local title function in InitializeViewAsync can
        /// look up a localized string before it falls back to the translation API.
        /// </summary>
        readonly IResourceManager _resourceManager;

        #region Fields

        /// <summary>
        /// These five flags hold the visibility values picked in the EditType switch. Each
        /// initialization sets exactly one of them true for a known EditType, and none for any
        /// other value.
        /// </summary>
        private bool _isAnnualIncomeAreaVisible;
        private bool _isLiquidNetWorthAreaVisible;
        private bool _isTotalNetWorthAreaVisible;
        private bool _isPrimarySourceOfFoundsAreaVisible;
        private bool _isTaxBracketAreaVisible;
        /// <summary>
        /// Backing field for EditType. It is written from the query string and read by the
        /// initialization switch, the preselection switch and the Save alert switch.
        /// </summary>
        private ReviewInfoType _editType;
        /// <summary>
        /// Filled from the saved trading financial information when the Initialize validation
        /// passes. It is sent in every validator request and in the save request.
        /// </summary>
        private string _fieldEdited;
        private string _descriptionFieldEdited;
        /// <summary>
        /// Each of the five answer groups has three fields: the option list shown by the picker,
        /// the currently selected option, and a separate default-selection slot.
        /// </summary>
        private ObservableCollection<ItemPicker<object>> _annualIncomeItems;
        private ItemPicker<object> _selectedAnnnualIncomeItem;
        private ItemPicker<object> _defaultSelectedAnnnualIncomeItem;
        private ObservableCollection<ItemPicker<object>> _totalNetWorthItems;
        private ItemPicker<object> _selectedTotalNetWorthItem;
        private ItemPicker<object> _defaultSelectedTotalNetWorthItem;
        private ObservableCollection<ItemPicker<object>> _liquidNetWorthItems;
        private ItemPicker<object> _selectedLiquidNetWorthItem;
        private ItemPicker<object> _defaultSelectedLiquidNetWorthItem;
        private ObservableCollection<ItemPicker<object>> _primaryFoundingItems;
        private ItemPicker<object> _selectedPrimaryFoundingItem;
        private ItemPicker<object> _defaultSelectedPrimaryFoundingItem;
        private ObservableCollection<ItemPicker<object>> _taxbracketItems;
        private ItemPicker<object> _selectedTaxBracketItem;
        private ItemPicker<object> _defaultSelectedTaxBracketItem;
        private bool isInitialise;

        /// <summary>
        /// Starts false and changes only through the NextButtonEnabled setter, which the Next
        /// command and a failed Initialize validation both use.
        /// </summary>
        private bool _nextButtonEnabled;

        public ErrorMethod _errorMethod;
        #endregion

        /// <summary>
        /// Passes every service to the base view model and keeps only the resource manager locally.
        /// The commands are not created here but in InitializeCommands.
        /// </summary>
        public EditFinancialInformationViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _resourceManager = resourceManager;
        }
        #region Properties

        /// <summary>
        /// Unlike the picker properties below, this setter raises a change notification on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        public string FieldEdited
        {
            get { return _fieldEdited; }
            set
            {
                _fieldEdited = value;
                OnPropertyChanged();
            }
        }

        public string DescriptionFieldEdited
        {
            get { return _descriptionFieldEdited; }
            set
            {
                _descriptionFieldEdited = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set from the result of the Validate call in OnButtonNextCommand, and forced to false
        /// when the Initialize validation reports an error.
        /// </summary>
        public bool NextButtonEnabled
        {
            get
            {
                return _nextButtonEnabled;
            }
            set
            {
                _nextButtonEnabled = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The setter compares by reference, so assigning the same collection instance raises no
        /// notification. InitializeViewAsync builds a new collection each time, so every load
        /// notifies the picker.
        /// </summary>
        public ObservableCollection<ItemPicker<object>> AnnualIncomeItems
        {
            get => _annualIncomeItems;
            set
            {
                if (_annualIncomeItems != value)
                {
                    _annualIncomeItems = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Also compared by reference. InitializeViewAsync assigns it from FirstOrDefault, so it
        /// becomes null when no catalog entry matches the saved text.
        /// </summary>
        public ItemPicker<object> SelectedAnnnualIncomeItem
        {
            get => _selectedAnnnualIncomeItem;
            set
            {
                if (_selectedAnnnualIncomeItem != value)
                {
                    _selectedAnnnualIncomeItem = value;
                    OnPropertyChanged();
                }
            }
        }
        public ObservableCollection<ItemPicker<object>> TotalNetWorthItems
        {
            get => _totalNetWorthItems;
            set
            {
                if (_totalNetWorthItems != value)
                {
                    _totalNetWorthItems = value;
                    OnPropertyChanged();
                }
            }
        }
        public ItemPicker<object> SelectedTotalNetWorthItem
        {
            get => _selectedTotalNetWorthItem;
            set
            {
                if (_selectedTotalNetWorthItem != value)
                {
                    _selectedTotalNetWorthItem = value;
                    OnPropertyChanged();
                }
            }
        }

        public ObservableCollection<ItemPicker<object>> LiquidNetWorthItems
        {
            get => _liquidNetWorthItems;
            set
            {
                if (_liquidNetWorthItems != value)
                {
                    _liquidNetWorthItems = value;
                    OnPropertyChanged();
                }
            }
        }
        public ItemPicker<object> SelectedLiquidNetWorthItem
        {
            get => _selectedLiquidNetWorthItem;
            set
            {
                if (_selectedLiquidNetWorthItem != value)
                {
                    _selectedLiquidNetWorthItem = value;
                    OnPropertyChanged();
                }
            }
        }
        public ObservableCollection<ItemPicker<object>> PrimaryFoundingItems
        {
            get => _primaryFoundingItems;
            set
            {
                if (_primaryFoundingItems != value)
                {
                    _primaryFoundingItems = value;
                    OnPropertyChanged();
                }
            }
        }
        public ItemPicker<object> SelectedPrimaryFoundingItem
        {
            get => _selectedPrimaryFoundingItem;
            set
            {
                if (_selectedPrimaryFoundingItem != value)
                {
                    _selectedPrimaryFoundingItem = value;
                    OnPropertyChanged();
                }
            }
        }

        public ObservableCollection<ItemPicker<object>> TaxBracketItems
        {
            get => _taxbracketItems;
            set
            {
                if (_taxbracketItems != value)
                {
                    _taxbracketItems = value;
                    OnPropertyChanged();
                }
            }
        }
        public ItemPicker<object> SelectedTaxBracketItem
        {
            get => _selectedTaxBracketItem;
            set
            {
                if (_selectedTaxBracketItem != value)
                {
                    _selectedTaxBracketItem = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Chooses which single field the page edits. It decides the title key, which area is
        /// visible, which picker is preselected and which alert Save shows.
        /// </summary>
        public ReviewInfoType EditType
        {
            get { return _editType; }
            set
            {
                _editType = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Attached to the nav bar's left icon in InitializeViewAsync, which replaces the hidden
        /// system back button.
        /// </summary>
        public ICommand TitleLeftIconCommand { get; private set; }

        public ICommand SaveFinancialInformationCommand { get; private set; }

        public ICommand ButtonNextCommand { get; set; }
        #endregion

        #region public methods

        /// <summary>
        /// InitializeViewAsync calls this again at its start, so each initialization replaces all
        /// three commands with new Command instances.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            TitleLeftIconCommand = new Command(OnTitleLeftIconCommand);
            SaveFinancialInformationCommand = new Command(OnSaveFinancialInformationCommand);
            ButtonNextCommand = new Command(OnButtonNextCommand);
        }

        /// <summary>
        /// InitializeViewAsync is async void, so this returns as soon as the first awaited API call
        /// yields. The lists, title and selection arrive later.
        /// </summary>
        public sealed override void Initialize()
        {
            InitializeViewAsync();
        }
        /// <summary>
        /// Only the "edittype" key is used and other keys are ignored. Its value is URL-decoded and
        /// then parsed by Enum.Parse, which is case-sensitive and throws on a name the enum lacks.
        /// For example, "TaxBracket" sets EditType to ReviewInfoType.TaxBracket.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            foreach (var item in query)
            {
                switch (item.Key)
                {
                    case "edittype":
                        EditType = (ReviewInfoType)Enum.Parse(typeof(ReviewInfoType), WebUtility.UrlDecode(item.Value));
                        break;
                }
            }
        }
        #endregion

        #region enums
        /// <summary>
        /// Its names are turned into strings with ToString and passed to CheckErrorAndShow to say
        /// which step failed. InitializeViewAsync passes InitializeAsync for both of its failed
        /// loads.
        /// </summary>
        public enum ErrorMethod
        {
            InitializeAsync,
            OnButtonSave
        }
        #endregion
        #region private methods

        /// <summary>
        /// Runs the Validate check on the current field and description. It then sets the Next
        /// button state and, only on success, broadcasts a request for the trading financial
        /// information with this view model as sender.
        /// </summary>
        async void OnButtonNextCommand()
        {
            // Get the error message from Api by telling the validation type.
            bool isNextEnabled = false;
            var (error, errorMessage) = await _autoEnrollmentApiClient.OnValidation(new SourceOfFundsValidator() { FieldEdited = FieldEdited, FieldEditedDescription = DescriptionFieldEdited, ValidatorType = ValidatorType.Validate });

            // Both bool cases are covered, so isNextEnabled is always assigned. The message goes
            // out before the button state changes.
            switch (error)
            {
                case (true):
                    isNextEnabled = false;
                    break;
                case (false):
                    isNextEnabled = true;
                    MessagingCenter.Send(this, Constants.MessageEvents.GetEnrollmentTradingFinancialInformation);
                    break;
            }

            // Set the Next to be enabled and disabled.
            NextButtonEnabled = isNextEnabled;
            return;
        }

        /// <summary>
        /// The steps run in order: nav bar, catalog load, title, list building, saved-info load,
        /// Initialize validation, preselection, then the default values. Each failed load returns
        /// early and skips every later step.
        /// </summary>
        private async void InitializeViewAsync()
        {
            // Initialize the commands in case they were not done first
            InitializeCommands();

            // Remove Back Button from the view.
            NavBarButtonProperties.ShowBackButton = false;

            // The left icon takes the place of the back button. Its command shows a loading
            // indicator, waits, and then pops the page.
            NavBarButtonProperties.ShowTitleLeftIcon = true;
            NavBarButtonProperties.TitleLeftIconSource = ImagesResource.BackImage;
            NavBarButtonProperties.OnTitleLeftIconCommand = TitleLeftIconCommand;
            NavBarButtonProperties.TitleLeftIconText = AppResources.BackText;

            NavBarButtonProperties.TitleLeftIconIsVisible = true;
            // The title starts empty. onTitleChanged_local fills it either at once from local
            // resources or after a translation call.
            NavBarButtonProperties.TitleText = string.Empty;

            // Get Financial Information List
            var (error, result) = await EnrollmentApiClient.GetFinancialInformationForTrading();

            // Check if we have errors
            if (HasErrors(error, data: result, out var errorModel))
            {
                // Stopping here leaves the picker lists unset and the title empty, because the
                // title lookup comes later in the method.
                CheckErrorAndShow(errorModel, ErrorMethod.InitializeAsync.ToString());
                return;
            }
            // These locals are declared without values. Every switch branch, including the default
            // one, assigns all of them, which C# definite assignment requires before they are read
            // below.
            List<string> titlesList;
            bool isAnnualIncomeAreaVisible;
            bool isLiquidNetWorthAreaVisible;
            bool isTotalNetWorthAreaVisible;
            bool isPrimarySourceOfFoundsAreaVisible;
            bool isTaxBracketAreaVisible;
            string subtitle = "";

            // Based on what we are coming from set these
            switch (EditType)
            {
                // This is also referred to as Source Of Funds by name, but corresponds to the Primary Source of Funds
                case ReviewInfoType.PrimarySourceOfFunds:
                    // Each title list holds one resource key. onTitleChanged_local looks it up
                    // locally first and otherwise sends it to the translation API.
                    titlesList = new List<string> { "select_primary_source_of_funds" };
                    isAnnualIncomeAreaVisible = false;
                    isLiquidNetWorthAreaVisible = false;
                    isTotalNetWorthAreaVisible = false;
                    isPrimarySourceOfFoundsAreaVisible = true;
                    isTaxBracketAreaVisible = false;
                    subtitle = ReviewInfoType.PrimarySourceOfFunds.ToString();
                    break;
                case ReviewInfoType.AnnualIncome:
                    titlesList = new List<string> { "what_is_your_annual_income" };
                    isAnnualIncomeAreaVisible = true;
                    isLiquidNetWorthAreaVisible = false;
                    isTotalNetWorthAreaVisible = false;
                    isPrimarySourceOfFoundsAreaVisible = false;
                    isTaxBracketAreaVisible = false;
                    subtitle = ReviewInfoType.AnnualIncome.ToString();
                    break;
                case ReviewInfoType.TotalNetWorth:
                    titlesList = new List<string> { "what_is_your_total_net_worth" };
                    isAnnualIncomeAreaVisible = false;
                    isLiquidNetWorthAreaVisible = false;
                    isTotalNetWorthAreaVisible = true;
                    isPrimarySourceOfFoundsAreaVisible = false;
                    isTaxBracketAreaVisible = false;
                    subtitle = ReviewInfoType.TotalNetWorth.ToString();
                    break;
                case ReviewInfoType.LiquidNetWorth:
                    titlesList = new List<string> { "what_is_your_liquid_net_worth" };
                    isAnnualIncomeAreaVisible = false;
                    isLiquidNetWorthAreaVisible = true;
                    isTotalNetWorthAreaVisible = false;
                    isPrimarySourceOfFoundsAreaVisible = false;
                    isTaxBracketAreaVisible = false;
                    subtitle = ReviewInfoType.LiquidNetWorth.ToString();
                    break;
                case ReviewInfoType.TaxBracket:
                    titlesList = new List<string> { "what_is_your_tax_bracket" };
                    isAnnualIncomeAreaVisible = false;
                    isLiquidNetWorthAreaVisible = false;
                    isTotalNetWorthAreaVisible = false;
                    isPrimarySourceOfFoundsAreaVisible = false;
                    isTaxBracketAreaVisible = true;
                    subtitle = ReviewInfoType.TaxBracket.ToString();
                    break;
                // For an EditType outside the five handled values, the key is an empty string and
                // no area is visible.
                default:
                    titlesList = new List<string> { "" };
                    isAnnualIncomeAreaVisible = false;
                    isLiquidNetWorthAreaVisible = false;
                    isTotalNetWorthAreaVisible = false;
                    isPrimarySourceOfFoundsAreaVisible = false;
                    isTaxBracketAreaVisible = false;
                    break;
            }

            // A local function may be called before its declaration. Because it is async void,
            // InitializeViewAsync does not wait for the title and moves straight on to building
            // the lists.
            onTitleChanged_local();

            async void onTitleChanged_local()
            {
                // Every branch puts exactly one element in titlesList, so First never throws. A
                // local hit returns without any API call.
                if (_resourceManager.TryGetLocalizedString(titlesList.First().ToString(), out string val))
                {
                    NavBarButtonProperties.TitleText = val;
                    return;
                }

                // The API call fills this response object in place. The request carries
                // ChargeOffId 0, the current Resource.Culture and the whole key list.
                ApiResponse<string> traslationResponse = new ApiResponse<string>();

                await EnrollmentApiClient.GetAnnoymousTranslation(traslationResponse, new TranslationRequest
                {
                    ChargeOffId = 0,
                    Culture = Resource.Culture,
                    Indexes = titlesList
                });

                // If the response is not valid, the title stays at the empty string set earlier.
                if (traslationResponse.IsValid)
                {
                    NavBarButtonProperties.TitleText = traslationResponse.Value;
                }
                return;
            }

            // Copies the switch results into the fields only after the title lookup has started.
            _isAnnualIncomeAreaVisible = isAnnualIncomeAreaVisible;
            _isLiquidNetWorthAreaVisible = isLiquidNetWorthAreaVisible;
            _isTotalNetWorthAreaVisible = isTotalNetWorthAreaVisible;
            _isPrimarySourceOfFoundsAreaVisible = isPrimarySourceOfFoundsAreaVisible;
            _isTaxBracketAreaVisible = isTaxBracketAreaVisible;

            // Populate all the items regardless of what we are coming from
            var financialInformationCatalog = (FinancialInformationCatalog)result;

            // All five lists are built the same way, whatever EditType is: each catalog entry's
            // Value becomes DisplayName, its Id becomes ID, and the whole entry is kept in
            // ItemObject.
            PrimaryFoundingItems = new ObservableCollection<ItemPicker<object>>(
                       financialInformationCatalog.SourcesOfFunds.Select(a => new ItemPicker<object>
                       {
                           DisplayName = a.Value,
                           ID = a.Id,
                           ItemObject = a
                       }).ToList()
                       );

            AnnualIncomeItems = new ObservableCollection<ItemPicker<object>>(
                      financialInformationCatalog.AnnualIncomes.Select(a => new ItemPicker<object>
                      {
                          DisplayName = a.Value,
                          ID = a.Id,
                          ItemObject = a
                      }).ToList()
                      );

            TotalNetWorthItems = new ObservableCollection<ItemPicker<object>>(
                       financialInformationCatalog.TotalNetWorths.Select(a => new ItemPicker<object>
                       {
                           DisplayName = a.Value,
                           ID = a.Id,
                           ItemObject = a

                       }).ToList()
                       );

            LiquidNetWorthItems = new ObservableCollection<ItemPicker<object>>(
                       financialInformationCatalog.LiquidNetWorths.Select(a => new ItemPicker<object>
                       {
                           DisplayName = a.Value,
                           ID = a.Id,
                           ItemObject = a
                       }).ToList()
                       );

            TaxBracketItems = new ObservableCollection<ItemPicker<object>>(
                       financialInformationCatalog.TaxBrackets.Select(a => new ItemPicker<object>
                       {
                           DisplayName = a.Value,
                           ID = a.Id,
                           ItemObject = a
                       }).ToList()
                       );

            // To Know if Next button should be active or inactive we need to call the Api and check if the values are set and return the next button to be disabled by default.
            var financialInfo = await _tradingApiClient.GetTradingFinancialInformationAsync(Constants.StorageString.TradingGuidTradingAccountTypeKeyName.GetPreference(""));

            // Check if we have errors
            if (HasErrors(financialInfo.error, data: financialInfo.result, out var errorModel2))
            {
                // When this second load fails, the lists are already filled but nothing is
                // preselected, FieldEdited is not refreshed, and SetDefaultSelectedValues does not
                // run.
                CheckErrorAndShow(errorModel2, ErrorMethod.InitializeAsync.ToString());
                return;
            }

            // A direct cast like the one above. Its fields feed the preselection and the
            // FieldEdited values below.
            var financialInfoObject = (TradingFinancialInformation)financialInfo.result;

            // Only the Initialize validation sends the saved information object. The Validate and
            // Save calls send just the field and description strings.
            var (error2, errorMessage2) = await _autoEnrollmentApiClient.OnValidation(new SourceOfFundsValidator() { FieldEdited = FieldEdited, FieldEditedDescription = DescriptionFieldEdited, ValidatorType = ValidatorType.Initialize, TradingFinancialInformation = financialInfoObject });

            // When the validation reports an error, Next is disabled and the pickers and
            // FieldEdited stay unchanged. The method still goes on to SetDefaultSelectedValues.
            switch (error2)
            {
                case (true):
                    NextButtonEnabled = false;
                    break;
                case (false):
                    switch (EditType)
                    {
                        // This is also referred to as Source Of Funds by name, but corresponds to the Primary Source of Funds
                        case ReviewInfoType.PrimarySourceOfFunds:
                            // Matching is by DisplayName, not by ID, so the saved Value must equal
                            // a catalog entry's text exactly. When nothing matches, no item is
                            // selected.
                            SelectedPrimaryFoundingItem = PrimaryFoundingItems.Where(x => x.DisplayName == financialInfoObject.SourceofFunds?.Value).FirstOrDefault();
                            break;
                        case ReviewInfoType.AnnualIncome:
                            // Works the same way as the primary source of funds case. A null saved
                            // AnnualIncome compares DisplayName against null, so no option with
                            // text is selected.
                            SelectedAnnnualIncomeItem = AnnualIncomeItems.Where(x => x.DisplayName == financialInfoObject.AnnualIncome?.Value).FirstOrDefault();
                            break;
                        case ReviewInfoType.TotalNetWorth:
                            SelectedTotalNetWorthItem = TotalNetWorthItems.Where(x => x.DisplayName == financialInfoObject.TotalNetWorth?.Value).FirstOrDefault();
                            break;
                        case ReviewInfoType.LiquidNetWorth:
                            SelectedLiquidNetWorthItem = LiquidNetWorthItems.Where(x => x.DisplayName == financialInfoObject.LiquidNetWorth?.Value).FirstOrDefault();
                            break;
                        case ReviewInfoType.TaxBracket:
                            SelectedTaxBracketItem = TaxBracketItems.Where(x => x.DisplayName == financialInfoObject.TaxBracket?.Value).FirstOrDefault();
                            break;
                    }
                    // Replaces the fields with the saved values. A null description becomes "", so
                    // later validator and save requests never carry a null description from this
                    // step.
                    FieldEdited = financialInfoObject.FieldEdited;
                    DescriptionFieldEdited = financialInfoObject.DescriptionFieldEdited ?? "";
                    break;
            }

            // Runs on both validation outcomes, after any preselection, and is skipped only by the
            // early returns above.
            SetDefaultSelectedValues();
        }

        /// <summary>
        /// Shows the loading indicator, waits Resource.MockApiTimeOutTime seconds, and starts the
        /// pop; a value of 2, for example, keeps the indicator up for about two seconds before
        /// navigation.
        /// </summary>
        async void OnTitleLeftIconCommand()
        {
            UserDialogs.ShowLoading(AppResources.Loading);
            await Task.Delay(TimeSpan.FromSeconds(Resource.MockApiTimeOutTime));
            // PopAsync is not awaited, so HideLoading runs as soon as navigation starts, not after
            // it completes.
            CurrentNavigation.PopAsync();
            UserDialogs.HideLoading();
        }

        /// <summary>
        /// Runs the Save check first. On failure it alerts with a message specific to EditType and
        /// stays on the page. On success it saves the field and description and then leaves.
        /// </summary>
        private async void OnSaveFinancialInformationCommand()
        {
            // Create the confirmation model by clicking the confirmation button so we can change the review financial information setting.
            var (error, errorMessage) = await _autoEnrollmentApiClient.OnValidation(new SourceOfFundsValidator() { FieldEdited = FieldEdited, FieldEditedDescription = DescriptionFieldEdited, ValidatorType = ValidatorType.Save });

            switch (error)
            {
                case (true):
                    // Only the five handled EditType values have an alert. For any other value the
                    // check fails without a message, and the page stays open.
                    switch (EditType)
                    {
                        // This is also referred to as Source Of Funds by name, but corresponds to the Primary Source of Funds
                        case ReviewInfoType.PrimarySourceOfFunds:
                            UserDialogs.Alert(message: AppResources.PleaseSelectAPrimarySourceOfFunds, onOkayed: null);
                            break;
                        case ReviewInfoType.AnnualIncome:
                            UserDialogs.Alert(message: AppResources.PleaseSelectAnAnnualIncomeAmount, onOkayed: null);
                            break;
                        case ReviewInfoType.TotalNetWorth:
                            UserDialogs.Alert(message: AppResources.PleaseSelectATotalNetWorthAmount, onOkayed: null);
                            break;
                        case ReviewInfoType.LiquidNetWorth:
                            UserDialogs.Alert(message: AppResources.PleaseSelectALiquidNetWorthAmount, onOkayed: null);
                            break;
                        case ReviewInfoType.TaxBracket:
                            UserDialogs.Alert(message: AppResources.PleaseSelectATaxBracket, onOkayed: null);
                            break;
                    }
                    // The alert is not awaited, and the page stays open so a value can be
                    // selected.
                    break;
                case (false):
                    // The left icon is disabled only while the save request is awaited, so the
                    // page cannot be left by that icon mid-save.
                    NavBarButtonProperties.TitleLeftIconIsEnabled = false;
                    await _tradingApiClient.TradingFinancialInformationSaveAsync(new TradingFinancialInformationSave() { FieldEdited = FieldEdited, DescriptionFieldEdited = DescriptionFieldEdited });
                    NavBarButtonProperties.TitleLeftIconIsEnabled = true;

                    // Received success from the API;
                    _isInitialized = false;

                    // Starts the pop without awaiting it, so the command ends while the page is
                    // still leaving.
                    CurrentNavigation.PopAsync();
                    break;
            }
        }
        #endregion
    }
}
