/*
 * Drives the financial information step of an enrollment. It fetches a catalog of enum options,
 * fills five picker lists from it, preselects any answers already saved for the application, and
 * on Next validates, saves and navigates onward. Query attributes supply the application id and
 * flags before InitializeAsync runs, and Initialize also starts it. Each selected-item setter
 * recomputes a matching validity flag, and each validity setter recomputes NextButtonEnabled, so
 * the button state follows every pick. Picking annual income also toggles the tax bracket field.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using IResourceManager = Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Collections.Generic;
using System.Text;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Services.Api.Interfaces;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class FinancialInformationViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Kept locally as well as passed to the base so warning and error texts can be looked up
        /// by key with TryTranslate; the calling code supplies literal fallbacks when a key yields
        /// nothing.
        /// </summary>
        private readonly IResourceManager _resourceManager;
        private readonly ICacheService _cacheService;

        #region Fields
        /// <summary>
        /// Names the operation whose response was most recently passed to HandleError: catalog
        /// loading or saving after Next.
        /// </summary>
        public enum ErrorMethod
        {
            InitializeAsync,
            OnButtonNextCommand
        }
        /// <summary>
        /// Each list pairs with a selected item and a validity flag; items carry an enum value's
        /// integer as text in Id and its description as Name.
        /// </summary>
        private ObservableCollection<ItemPicker<object>> _annualIncomeItems;
        private ItemPicker<object> _selectedAnnnualIncomeItem;
        private ObservableCollection<ItemPicker<object>> _totalNetWorthItems;
        private ItemPicker<object> _selectedTotalNetWorthItem;
        private ObservableCollection<ItemPicker<object>> _liquidNetWorthItems;
        private ItemPicker<object> _selectedLiquidNetWorthItem;
        private ObservableCollection<ItemPicker<object>> _primaryFundingItems;
        private ItemPicker<object> _selectedPrimaryFundingItem;
        private ObservableCollection<ItemPicker<object>> _taxbracketItems;
        private ItemPicker<object> _selectedTaxBracketItem;
        private bool _isVisibleTaxBracket;
        private bool _isJalvitorEliteFeatureOpted;
        private bool _isMarginFeatureOpted;
        private bool _isOptionsFeatureOpted;
        /// <summary>
        /// Backing stores for the IsValid properties; each is true only when its pick is non-null
        /// and has a non-null Id.
        /// </summary>
        private bool _isValidSelectedAnnnualIncomeItem;
        private bool _isValidSelectedTotalNetWorthItem;
        private bool _isValidSelectedLiquidNetWorthItem;
        private bool _isValidSelectedPrimaryFundingItem;
        private bool _isValidSelectedTaxBracketItem;
        private string _backButtomParameter;
        private string _annualIncomeErrorMessage;
        private string _headerTitle;
        private string _annualIncomePlaceholderText;
        private NavigationBarType _NavBarType;
        /// <summary>
        /// Set to InitializeAsync or OnButtonNextCommand immediately before each HandleError call,
        /// recording which path produced the response being handled.
        /// </summary>
        public ErrorMethod _errorMethod;
        private bool _isEnableNextButton;
        #endregion

        /// <summary>
        /// Every service except the cache service is forwarded to the base view model.
        /// </summary>
        public FinancialInformationViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _resourceManager = resourceManager;
            _cacheService = cacheService;
        }

        #region Command
        /// <summary>
        /// Assignable from outside but readable only inside this class.
        /// </summary>
        public ICommand IconTapCommand { set; private get; }
        public ICommand ButtonNextCommand { set; get; }
        public ICommand AboutInfoTappedCommand { set; get; }
        #endregion

        /// <summary>
        /// AnnualIncomeItems
        /// </summary>
        public ObservableCollection<ItemPicker<object>> AnnualIncomeItems
        {
            get => _annualIncomeItems;
            set
            {
                _annualIncomeItems = value;
                OnPropertyChanged();
            }

        }

        /// <summary>
        /// AnnualIncomeErrorMessage
        /// </summary>
        public string AnnualIncomeErrorMessage
        {
            get => _annualIncomeErrorMessage;
            set
            {
                _annualIncomeErrorMessage = value;
                OnPropertyChanged();
            }

        }

        /// <summary>
        /// SelectedAnnnualIncomeItem
        /// </summary>
        public ItemPicker<object> SelectedAnnnualIncomeItem
        {
            get => _selectedAnnnualIncomeItem;
            set
            {
                // A null selection and an item whose Id is null both count as invalid; assigning
                // the flag triggers the NextButtonEnabled recomputation.
                _selectedAnnnualIncomeItem = value; OnPropertyChanged();
                if (_selectedAnnnualIncomeItem is null)
                    IsValidSelectedAnnnualIncomeItem = false;
                else
                    IsValidSelectedAnnnualIncomeItem = _selectedAnnnualIncomeItem.Id != null;

                // Runs after the new value is stored, because the visibility check reads
                // SelectedAnnnualIncomeItem.
                SetTaxBracketVisibility();
            }
        }
        /// <summary>
        /// TotalNetWorthItems
        /// </summary>
        public ObservableCollection<ItemPicker<object>> TotalNetWorthItems
        {
            get => _totalNetWorthItems;
            set
            {
                _totalNetWorthItems = value;
                OnPropertyChanged();
            }

        }
        /// <summary>
        /// SelectedTotalNetWorthItem
        /// </summary>
        public ItemPicker<object> SelectedTotalNetWorthItem
        {
            get => _selectedTotalNetWorthItem;
            set
            {
                // Same rule as annual income: valid only with a non-null item that has a non-null
                // Id.
                _selectedTotalNetWorthItem = value; OnPropertyChanged();
                if (_selectedTotalNetWorthItem is null)
                    IsValidSelectedTotalNetWorthItem = false;
                else
                    IsValidSelectedTotalNetWorthItem = _selectedTotalNetWorthItem.Id != null;
            }
        }
        /// <summary>
        /// LiquidNetWorthItems
        /// </summary>
        public ObservableCollection<ItemPicker<object>> LiquidNetWorthItems
        {
            get => _liquidNetWorthItems;
            set
            {
                _liquidNetWorthItems = value;
                OnPropertyChanged();
            }

        }
        /// <summary>
        /// SelectedLiquidNetWorthItem
        /// </summary>
        public ItemPicker<object> SelectedLiquidNetWorthItem
        {
            get => _selectedLiquidNetWorthItem;
            set
            {
                // Setting null, for example when no saved value matches, clears validity and so
                // recomputes NextButtonEnabled.
                _selectedLiquidNetWorthItem = value; OnPropertyChanged();
                if (_selectedLiquidNetWorthItem is null)
                    IsValidSelectedLiquidNetWorthItem = false;
                else
                    IsValidSelectedLiquidNetWorthItem = _selectedLiquidNetWorthItem.Id != null;

            }
        }
        /// <summary>
        /// PrimaryFundingItems
        /// </summary>
        public ObservableCollection<ItemPicker<object>> PrimaryFundingItems
        {
            get => _primaryFundingItems;
            set
            {
                _primaryFundingItems = value;
                OnPropertyChanged();
            }

        }
        /// <summary>
        /// SelectedPrimaryFundingItem
        /// </summary>
        public ItemPicker<object> SelectedPrimaryFundingItem
        {
            get => _selectedPrimaryFundingItem;
            set
            {
                // Its Id is sent as SourceOfFunds when saving.
                _selectedPrimaryFundingItem = value; OnPropertyChanged();
                if (_selectedPrimaryFundingItem is null)
                    IsValidSelectedPrimaryFundingItem = false;
                else
                    IsValidSelectedPrimaryFundingItem = _selectedPrimaryFundingItem.Id != null;
            }
        }

        /// <summary>
        /// TaxBracketItems
        /// </summary>
        public ObservableCollection<ItemPicker<object>> TaxBracketItems
        {
            get => _taxbracketItems;
            set
            {
                _taxbracketItems = value;
                OnPropertyChanged();
            }

        }
        /// <summary>
        /// SelectedTaxBracketItem
        /// </summary>
        public ItemPicker<object> SelectedTaxBracketItem
        {
            get => _selectedTaxBracketItem;
            set
            {
                // The tax bracket Id is read with ?. when saving and may be null, but this
                // validity flag still feeds the Next button check like the others.
                _selectedTaxBracketItem = value;
                OnPropertyChanged();

                if (_selectedTaxBracketItem is null)
                    IsValidSelectedTaxBracketItem = false;
                else
                    IsValidSelectedTaxBracketItem = _selectedTaxBracketItem.Id != null;
            }
        }

        /// <summary>
        /// Bound to the tax bracket field; set by SetTaxBracketVisibility each time annual income
        /// changes.
        /// </summary>
        public bool IsVisibleTaxBracket
        {
            get => _isVisibleTaxBracket; set
            {
                _isVisibleTaxBracket = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Every validity setter ends by recomputing NextButtonEnabled from
        /// ValidateResidenceDetails, so a change to any one pick refreshes the button.
        /// </summary>
        public bool IsValidSelectedAnnnualIncomeItem
        {
            get => _isValidSelectedAnnnualIncomeItem; set
            {
                _isValidSelectedAnnnualIncomeItem = value;
                OnPropertyChanged();
                NextButtonEnabled = ValidateResidenceDetails();
            }
        }

        public bool IsValidSelectedTotalNetWorthItem
        {
            get => _isValidSelectedTotalNetWorthItem; set
            {
                _isValidSelectedTotalNetWorthItem = value;
                OnPropertyChanged();
                NextButtonEnabled = ValidateResidenceDetails();
            }
        }

        public bool IsValidSelectedLiquidNetWorthItem
        {
            get => _isValidSelectedLiquidNetWorthItem; set
            {
                _isValidSelectedLiquidNetWorthItem = value;
                OnPropertyChanged();
                NextButtonEnabled = ValidateResidenceDetails();
            }
        }

        public bool IsValidSelectedPrimaryFundingItem
        {
            get => _isValidSelectedPrimaryFundingItem; set
            {
                _isValidSelectedPrimaryFundingItem = value;
                OnPropertyChanged();
                NextButtonEnabled = ValidateResidenceDetails();
            }
        }

        public bool IsValidSelectedTaxBracketItem
        {
            get => _isValidSelectedTaxBracketItem; set
            {
                _isValidSelectedTaxBracketItem = value;
                OnPropertyChanged();
                NextButtonEnabled = ValidateResidenceDetails();
            }
        }

        public NavigationBarType NavBarType
        {
            get => _NavBarType; set
            {
                _NavBarType = value;
                OnPropertyChanged();
            }
        }

        public string BackButtomParameter
        {
            get => _backButtomParameter; set
            {
                _backButtomParameter = value;
                OnPropertyChanged();
            }
        }

        public string HeaderTitle
        {
            get => _headerTitle; set
            {
                _headerTitle = value;
                OnPropertyChanged();
            }
        }
        public string AnnualIncomePlaceholderText
        {
            get => _annualIncomePlaceholderText; set
            {
                _annualIncomePlaceholderText = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Assigned by the validity flag setters; its setter raises change notification so the
        /// bound button updates.
        /// </summary>
        public bool NextButtonEnabled
        {
            get => _isEnableNextButton; set
            {
                _isEnableNextButton = value;
                OnPropertyChanged();
            }
        }

        #region Override Method
        /// <summary>
        /// Starts InitializeAsync without awaiting it, so Initialize returns before loading ends;
        /// failures are caught inside InitializeAsync.
        /// </summary>
        public sealed override void Initialize()
        {
            InitializeAsync();
        }

        public sealed override void InitializeCommands()
        {
            AboutInfoTappedCommand = new Command(OnAboutInfoTappedCommand);
            // The lambda lets the Task-returning handler serve as a Command action; exceptions are
            // handled by that handler's own try/catch.
            ButtonNextCommand = new Command(async () => await OnButtonNextCommand());
        }

        /// <summary>
        /// This actions is used to show the pop-up for about info
        /// </summary>
        /// <param name="obj"></param>
        private async void OnAboutInfoTappedCommand(object obj)
        {

            // Open modals are closed before the disclosure page is pushed.
            await CloseActiveModals();
            // The list is ordered: the heading first, then title and body entries appended per
            // opted feature in the order margin, options, elite. Strings carry inline <i> and <p>
            // markup and are passed on unchanged.
            List<string> titlesList = new List<string>();
            string subtitle;

            titlesList.Add("About Your Financial Profile Information");
            subtitle = "The Federal Government requires that we verify all Jalvitor Brokerage firm clients and associates. More information about identity verification can be found in our <i>Verify your Identity</i> disclosure.";

            // Margin adds two entries, a title and one body whose text is built from three string
            // pieces.
            if (IsMarginFeatureOpted)
            {
                titlesList.Add("Additional Margin Information");
                StringBuilder additionalInfo = new StringBuilder();
                additionalInfo.Append("<i>Net Worth:</i> Your total net worth must be more than $30,000.");
                additionalInfo.Append("<p> <i>Total Assets:</i> Total assets are current assets (not fixed assets such as your home equity, retirement, vehicle and other")
                .Append("property) contributing toward your net worth. It’s important to differentiate between cash and liquid assets when determining total net worth.");
                titlesList.Add(additionalInfo.ToString());
            }

            // Options adds four entries: one title and three bodies.
            if (IsOptionsFeatureOpted)
            {
                titlesList.Add("Additional Options Info");
                titlesList.Add("<i>Annual Income:</i> Your income must be at least $20,000 to open a Long Options account.");
                titlesList.Add("<i>Net Worth:</i> Your total net worth must be more than $100,000.");
                titlesList.Add("<p>For level-III options trading: Your income and/or net worth must be at least $50,000. Income or net worth of $100,000 required for spread options trading.</p>");
            }

            if (IsJalvitorEliteFeatureOpted)
            {
                titlesList.Add("Jalvitor Brokerage Elite Eligibility");
                titlesList.Add("A liquid net worth of $10MM+ for Jalvitor Prestige and a liquid net worth of $25MM+ for Jalvitor Private Bank.");
            }

            // The list and subtitle are handed to the SignDisclosure page as resolve parameters
            // and the page is pushed as a modal. With margin and elite opted but not options, the
            // list holds five entries: heading, margin title, margin body, elite title, elite
            // body.
            await PushModalAsync(ViewModelLocator.ResolvePageModel(Services.Api.Interfaces.ApplicationPage.SignDisclosure, titlesList, subtitle));

        }
        #endregion

        #region Methods
        /// <summary>
        /// Each key is optional and an absent key leaves the current value. InitializeAsync runs
        /// last so loading sees the new ApplicationId and flags.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("ApplicationId"))
            {
                // new Guid throws FormatException on text that is not a GUID, and nothing here
                // catches it.
                ApplicationId = new Guid(query["ApplicationId"]);
            }

            if (query.ContainsKey("AccountTrading"))
            {
                AccountTrading = query["AccountTrading"];

            }
            if (query.ContainsKey("IsBrokerageEnrollment"))
            {
                // Convert.ToBoolean accepts "true" or "false" in any case with surrounding spaces
                // trimmed, so "True" gives true; other text throws FormatException.
                IsBrokerageEnrollment = Convert.ToBoolean(query["IsBrokerageEnrollment"]);
            }
            // Not awaited, so ApplyQueryAttributes returns as soon as loading starts.
            InitializeAsync();
        }

        /// <summary>
        /// Show hide the tax breacket field
        /// </summary>
        private void SetTaxBracketVisibility()
        {
            // Compares text, not numbers: AnnualIncome.Over100000 is cast to int and turned into a
            // string to match the Id format built in InitializeAsync. A null selection gives null
            // on the right, which hides the field.
            IsVisibleTaxBracket = ((int)Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities.AnnualIncome.Over100000).ToString() == SelectedAnnnualIncomeItem?.Id;
        }
        #endregion

        #region Async Methods
        /// <summary>
        /// Initialize ViewModel
        /// </summary>
        private async Task InitializeAsync()
        {
            try
            {
                // When the catalog comes back null, the picker lists are not rebuilt.
                var response = await GetFinancialInformationCatalog();

                
                if (response != null)
                {
                    // An investing enrollment has no AccountTrading value and either an IND
                    // application, or a BRO application reached from InvestorProfile,
                    // EnrollmentSelection or with no previous page.
                    bool isInvestingEnrollment = ((string.IsNullOrEmpty(AccountTrading) && CurrentApplicationType == CurrentApplicationTypes.IND) ||
                          ((string.IsNullOrEmpty(AccountTrading) && (PreviousPage == ApplicationPage.InvestorProfile || PreviousPage == ApplicationPage.EnrollmentSelection || PreviousPage == null) && CurrentApplicationType == CurrentApplicationTypes.BRO)));
                    // For an investing account upgrade of that kind, loading stops here when
                    // ReadApplicationId returns false, leaving the pickers unchanged and skipping
                    // the saved-answer lookup.
                    if (IsInvestingAccountUpgrade && !ReadApplicationId() && isInvestingEnrollment)
                    {
                        return;
                    }
                    // Assigning a new collection through the property raises its change
                    // notification, and the Adds that follow reach the UI through the collection's
                    // own events. Id is the enum's integer as text: a member with value 3 becomes
                    // Id "3", the form saved answers are compared against below.
                    AnnualIncomeItems = new ObservableCollection<ItemPicker<object>>();
                    foreach (AnnualIncome annualIncome in response.AnnualIncomeList)
                    {
                        AnnualIncomeItems.Add(new ItemPicker<object> { Id = ((int)annualIncome).ToString(), Name = annualIncome.GetEnumDescription() });
                    }

                    TotalNetWorthItems = new ObservableCollection<ItemPicker<object>>();
                    foreach (TotalNetWorth totalNetWorth in response.TotalNetWorthList)
                    {
                        TotalNetWorthItems.Add(new ItemPicker<object> { Id = ((int)totalNetWorth).ToString(), Name = totalNetWorth.GetEnumDescription() });
                    }

                    LiquidNetWorthItems = new ObservableCollection<ItemPicker<object>>();
                    foreach (LiquidNetWorth liquidNetWorth in response.LiquidNetWorthList)
                    {
                        LiquidNetWorthItems.Add(new ItemPicker<object> { Id = ((int)liquidNetWorth).ToString(), Name = liquidNetWorth.GetEnumDescription() });

                    }

                    PrimaryFundingItems = new ObservableCollection<ItemPicker<object>>();
                    foreach (SourceOfFunds sourceOfFunds in response.SourceOfFundsList)
                    {
                        PrimaryFundingItems.Add(new ItemPicker<object> { Id = ((int)sourceOfFunds).ToString(), Name = sourceOfFunds.GetEnumDescription() });

                    }

                    TaxBracketItems = new ObservableCollection<ItemPicker<object>>();
                    foreach (TaxBracket taxBracket in response.TaxBracketList)
                    {
                        TaxBracketItems.Add(new ItemPicker<object> { Id = ((int)taxBracket).ToString(), Name = taxBracket.GetEnumDescription() });

                    }
                }

                // Runs whether or not the catalog was returned; saved answers are matched to
                // picker Ids by string equality.
                var result = await ApiService.GetTradingFinancialInformation(ApplicationId);

                if (result != null)
                {
                    // Annual income is set first, so tax bracket visibility is updated before the
                    // bracket is preselected. A saved value with no matching Id gives null, which
                    // marks that pick invalid.
                    SelectedAnnnualIncomeItem = AnnualIncomeItems.FirstOrDefault(x => x.Id.Equals(result.AnnualIncome));
                    SelectedTotalNetWorthItem = TotalNetWorthItems.FirstOrDefault(x => x.Id.Equals(result.TotalNetWorth));
                    SelectedLiquidNetWorthItem = LiquidNetWorthItems.FirstOrDefault(x => x.Id.Equals(result.LiquidNetWorth));
                    SelectedPrimaryFundingItem = PrimaryFundingItems.FirstOrDefault(x => x.Id.Equals(result.SourceOfFunds));
                    // Only a non-empty saved tax bracket is applied, so a missing one leaves the
                    // current selection unchanged.
                    if (!string.IsNullOrEmpty(result.TaxBreacket)) SelectedTaxBracketItem = TaxBracketItems.FirstOrDefault(x => x.Id.Equals(result.TaxBreacket));
                }

                // Tags the catalog load before the catalog response goes to HandleError.
                _errorMethod = ErrorMethod.InitializeAsync;
                HandleError(response);

            }
            catch (Exception ex)
            {
                // Any failure closes open modals, shows the error dialog popup wired to
                // OnButtonErrorActionExecute, then shows an alert carrying the exception message.
                await CloseActiveModals();
                await PushModalAsync(ViewModelLocator.ResolvePageModel(ApplicationPage.DialogPopup, OnButtonErrorActionExecute));
                await Application.Current.MainPage.DisplayAlert("Financial Management Service Error", ex.Message, "OK");
            }

        }

        /// <summary>
        /// Validate financial information and navigate to the tax I.D. Page
        /// </summary>
        /// <returns></returns>
        private async Task OnButtonNextCommand()
        {

            try
            {
                string warningMessage;
                // Outside an upgrade, ValidateFinancialInformation supplies the warning. For an
                // upgrade, && binds tighter than ||, but this branch already has the upgrade flag
                // true, so the test is: annual income is valid and not one of the three
                // LongOnlyOptions values, or total net worth is valid and not one of them. Either
                // case clears the warning. Example: a valid income outside those values passes
                // even when net worth is one of them.
                if (!IsInvestingAccountUpgrade)
                    warningMessage = ValidateFinancialInformation();
                else if (IsInvestingAccountUpgrade && (IsValidSelectedAnnnualIncomeItem &&
                    SelectedAnnnualIncomeItem.Id != ((int)LongOnlyOptions.AtLeast15000).ToString() &&
                    SelectedAnnnualIncomeItem.Id != ((int)LongOnlyOptions.Between5000And14999).ToString() &&
                    SelectedAnnnualIncomeItem.Id != ((int)LongOnlyOptions.Under5000).ToString()) ||
                    (IsValidSelectedTotalNetWorthItem && SelectedTotalNetWorthItem.Id != ((int)LongOnlyOptions.AtLeast15000).ToString() &&
                    SelectedTotalNetWorthItem.Id != ((int)LongOnlyOptions.Between5000And14999).ToString() &&
                    SelectedTotalNetWorthItem.Id != ((int)LongOnlyOptions.Under5000).ToString()))
                    warningMessage = "";
                else
                {
                    // Otherwise the warning text is looked up by key, with a literal fallback when
                    // the translation is missing or empty.
                    _resourceManager.TryTranslate("App.Shared.FinancialInformation.InvalidSelectionWarning", out var warningtranslation);
                    warningMessage = !string.IsNullOrEmpty(warningtranslation) ? warningtranslation : "App.Shared.FinancialInformation.InvalidSelectionWarning: Trading limit only up to $15000. Please  handle  separately.";
                }

                // Any non-empty warning stops the command here, with nothing saved and no
                // navigation.
                if (!string.IsNullOrEmpty(warningMessage))
                {
                    await CloseActiveModals();
                    // The popup's OK button closes it, the picks kept for the user to complete.
                    var popUp = ViewModelLocator.ResolvePageModel(ApplicationPage.DialogPopup, new List<DialogPopupButtonInfo>() { new DialogPopupButtonInfo() { ButtonAction = OnButtonErrorActionExecute, ButtonText = "OK" } });
                    // Keys the popup page uses for its title and body.
                    popUp["MessageTitle"] = "Please enter following information";
                    popUp["Message"] = warningMessage;
                    await PushModalAsync(popUp);
                    return;
                }

                // Built from the current picks before saving and used only in the modal branch,
                // where it is serialized to JSON. TaxBracket stays null when no bracket is picked.
                FinancialInfoAnswers answers = new FinancialInfoAnswers()
                {
                    AnnualIncome = SelectedAnnnualIncomeItem.Id,
                    LiquidNetWorth = SelectedLiquidNetWorthItem.Id,
                    PrimaryFunding = SelectedPrimaryFundingItem.Id,
                    TotalNetWorth = SelectedTotalNetWorthItem.Id,
                    TaxBracket = SelectedTaxBracketItem?.Id
                };
                // Upgrades raise Version by one above the value the object starts with.
                if (IsInvestingAccountUpgrade)
                    answers.Version++;
                // A false result means SaveFinancialInformationAsync has already shown its own
                // message; the command then ends without navigating or logging activity.
                if (await SaveFinancialInformationAsync())
                {
                    // Brokerage enrollment, or a non-null pending custom withdrawal value, takes
                    // the TaxID route after SaveAppField. Otherwise the answers are passed in a
                    // modal push of this view model.
                    if (IsBrokerageEnrollment || PendingCustomWithdrawalATP != null)
                    {
                        await base.SaveAppField();
                        Dictionary<string, string> parms = new Dictionary<string, string>();
                        parms.Add(ApplicationIdParamater, ApplicationId.ToString());
                        parms.Add(IsBrokerageEnrollmentParamater, "true");  
                        // Pending values are added only when non-null, so TaxID gets two to four
                        // parameters. IsBrokerageEnrollment is "true" whichever condition chose
                        // this branch.
                        if (PendingCustomWithdrawalATP != null)
                        parms.Add(PendingCustomWithdrawalATPParamater, PendingCustomWithdrawalATP);
                        if (PendingOptionWithdrawalATP != null)
                            parms.Add(PendingOptionWithdrawalATPParamater, PendingOptionWithdrawalATP);
                        await PushAsync(ViewModelLocator.ResolvePageModel(ApplicationPage.TaxID, parms));
                    }
                    else
                    {
                        // Passes the id, IsBrokerageEnrollment as "false" and the answers as a
                        // JSON string.
                        await PushModalAsync(this, new Dictionary<string, string> { { "ApplicationId", ApplicationId.ToString() }, 
                            { "IsBrokerageEnrollment", "false" },
                            { "FinancialInfoAnswers", Newtonsoft.Json.JsonConvert.SerializeObject(answers) } });

                    }
                    // Logged after either navigation, with an absent tax bracket recorded as "Not
                    // Provided". The other four Names are read directly, so those picks must be
                    // set.
                    CreateFinancialInformationActivity("Financial Information selected", SelectedAnnnualIncomeItem.Name, SelectedTotalNetWorthItem.Name, SelectedLiquidNetWorthItem.Name, SelectedPrimaryFundingItem.Name, SelectedTaxBracketItem == null ? "Not Provided" : SelectedTaxBracketItem.Name);
                    return;

                }
            }
            catch (Exception ex)
            {
                // Same failure handling as InitializeAsync: close modals, show the error popup,
                // then an alert with the exception message.
                await CloseActiveModals();
                await PushModalAsync(ViewModelLocator.ResolvePageModel(ApplicationPage.DialogPopup, OnButtonErrorActionExecute));
                await Application.Current.MainPage.DisplayAlert("Financial Management Service Error", ex.Message, "OK");
                return;
            }
        }

        /// <summary>
        /// Save financial information
        /// </summary>
        /// <returns></returns>
        private async Task<bool> SaveFinancialInformationAsync()
        {

            // If the application is not in progress, nothing is saved. The user is alerted,
            // Restart is called on the IAppContext service, and false is returned.
            if (!await base.IsApplicationInInProgressState(ApplicationId))
            {
                await CloseActiveModals();
                await PushModalAsync(ViewModelLocator.ResolvePageModel(ApplicationPage.DialogPopup, OnButtonErrorActionExecute));
                await Application.Current.MainPage.DisplayAlert("Trading Information Alert", "The action you are attempting to take is not valid  as you have completed this step previously.", "OK");
                DependencyService.Get<IAppContext>().Restart();
                return false;
            }

            // Picker Ids go into the request as strings. SourceOfFunds takes the primary funding
            // pick, the tax bracket may be null, and RetailCash is always true.
            var response = await ApiService.SaveTradingFinancialInformationAsync(new TradingFinancialInformationSave
            {
                AnnualIncome = SelectedAnnnualIncomeItem.Id,
                LiquidNetWorth = SelectedLiquidNetWorthItem.Id,
                SourceOfFunds = SelectedPrimaryFundingItem.Id,
                TotalNetWorth = SelectedTotalNetWorthItem.Id,
                TaxBreacket = SelectedTaxBracketItem?.Id,
                ApplicationID = ApplicationId,
                RetailCash = true
            });
            // The save counts as successful when IsTradingFinInfo is true or the application
            // status equals Completed.
            if (response?.IsTradingFinInfo == true || response?.ApplicationStatus == (short)ApplicationStatus.Completed)
            {
                // Tags the save before the response goes to HandleError; the method then returns
                // true.
                _errorMethod = ErrorMethod.OnButtonNextCommand;
                HandleError(response);

            }
            else
            {
                await CloseActiveModals();
                // Text of a service exception is shown directly as the alert message.
                if (response.Exception != null)
                {
                    await PushModalAsync(ViewModelLocator.ResolvePageModel(ApplicationPage.DialogPopup, OnButtonErrorActionExecute));
                    await Application.Current.MainPage.DisplayAlert("Financial Management Service Error", response.Exception, "OK");
                }
                else
                {
                    // The translation is used as a composite format whose {0} receives the missing
                    // modifiers joined by commas, so modifiers A and B give "A,B". An empty or
                    // whitespace translation falls back to the literal format.
                    _resourceManager.TryTranslate("App.FinancialInformation.FormatedErrorMessage", out string formatedErrorMessage);

                    formatedErrorMessage = string.IsNullOrWhiteSpace(formatedErrorMessage) ? "App.FinancialInformation.FormatedErrorMessage: Please provide the Missing Modifiers:\n{0}\nEend of Modifiers" : formatedErrorMessage;
                    // The popup's OK button reruns OnButtonNextCommand, so the whole validate and
                    // save sequence repeats.
                    await PushModalAsync(ViewModelLocator.ResolvePageModel(ApplicationPage.DialogPopup, new List<DialogPopupButtonInfo>() { new DialogPopupButtonInfo() { ButtonAction = OnButtonNextCommand, ButtonText = "OK" } }));
                    Application.Current.MainPage.DisplayAlert("Financial Management Service Error", string.Format(formatedErrorMessage, string.Join(',', response.Modifiers)), "OK");
                }
                // Any failed save returns false, so the caller skips navigation.
                return false;
            }
            return true;
        }

        #endregion
    }
}
