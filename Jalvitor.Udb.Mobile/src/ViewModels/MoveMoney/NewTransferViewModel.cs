/*
 * Drives the transfer form of the move-money flow. It gathers the user's own, MP, SDT, IXDEZO and
 * external accounts into a From list and a To list, picks default selections, and keeps the form
 * state for date, frequency, amount, cut-off notice, contribution year and withdrawal taxes.
 * Initialize loads the data once on the main thread. ApplyQueryAttributes refills the form when a
 * scheduled transfer is opened for editing or the user returns from the FX page. A date change
 * flows through DateTransfer into frequency validation, and DateCommandAction then rechecks the
 * IRA limit, withdrawal validity and cut-off. Most properties are plain field wrappers, so writing
 * one runs no other logic.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Interceptor;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;
using Account = Jalvitor.Udb.Models.IXDEZO.Account;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    public sealed partial class NewTransferViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly ILoadingService loadingService;

        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

        private bool _hideToAddExternalAccount = false;

        private bool _hideFromAddExternalAccount = false;
        private readonly INavigationService navigationService;

        private readonly IAccountApiHandler accountApiHandler;

        private readonly ICommandManager commandManager;

        private readonly IDialogService dialogService;

        private readonly ITransferApiHandler transferApiHandler;

        private readonly IPaymentApiHandler paymentApiHandler;

        private readonly IPreferencesService preferencesService;

        private readonly IInvestApiHandler investApiHandler;

        /// <summary>
        /// Lowercase name of a TransferFrequencyType value, for example "onetime" for OneTime; it
        /// is written both directly and through FrequencySelected.
        /// </summary>
        public string _frequencySelected = String.Empty;

        /// <summary>
        /// Age taken from the personal information that ValidateMaxIRADeposit fetches; it is sent
        /// to both the contribution and the IRA limit requests, and stays 0 until that method runs.
        /// </summary>
        public int _userAge = 0;

        /// <summary>
        /// Backing field of DateTransfer; writing the field directly skips the frequency check that
        /// the property setter runs.
        /// </summary>
        public DateTime? _dateTransfer = null;

        /// <summary>
        /// Amount as the user typed it, kept as text; each check below parses it on its own, and
        /// text that does not parse counts as 0 in some checks and as invalid in others.
        /// </summary>
        public string _amount = string.Empty;
        public string _selectFromItemName = String.Empty;
        public string _selectToItemName = string.Empty;
        public bool _isValidFromList = false;
        private bool _isFromRIAAccount = false;
        public bool _isFundsSheet = false;
        public bool _isValidToList = false;
        public bool _isAmountValid = false;
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IErrorService _errorService;
        private readonly ITextLocalization _textLocalization;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IVerticalsHelpers _verticalsHelpers;

        /// <summary>
        /// Source account; SelectedFrom writes this same field, and DateCommandAction reads it
        /// directly to choose the cut-off path.
        /// </summary>
        public BankAccountExtended _selectedFrom = null;

        public BankAccountExtended _selectedTo = null;
        public string _amountErrorMessage = string.Empty;
        /// <summary>
        /// Loading flag; besides marking the screen as busy, it makes CutOff test the captured
        /// Eastern time instead of the chosen transfer date.
        /// </summary>
        private bool _isRunning = false;
        private bool _isPayvarisLimit = false;
        private bool _isErrorLabel = false;
        private bool _isHelpLabel = false;
        private string _payverisText;
        private string _numTrans;
        private bool isFrequencyRunning = false;
        private string _balanceHelper;
        private ObservableCollection<BodyItemModel> _bodyFrequencyItem;
        private string _cutOffText;
        private string _submitTitle;
        private string _titlePage;

        // Contribution Year Properties
        private string _contributionYearSelected;
        /// <summary>
        /// Formatted once, when the view model is built, with the resource strings of the culture
        /// active at that moment.
        /// </summary>
        private string _contributionYearHelpText = String
            .Format(AppResources.IXDEZOContributionYearHelpText, AppResources.TRASCapitalOne);

        //Taxes Properties
        private string _federalTaxesHelperText = AppResources.TaxesHelperInTitle;
        private string _stateTaxesHelperText = AppResources.TaxesHelperInTitle;
        private string _accountToShow;
        private bool _transferToDropEnable = true;
        private bool _transferFromDropEnable = true;
        private bool _isEditReady = false;
        private bool _isNotOccurrence;
        private bool _isInvestAccountSelected = false;

        private bool _contributionYearDropEnable = true;

        private bool _isSelectedDisclosureCheckBox = false;

        private bool _isVisibleIRADisclosure = false;

        private bool _allowButtonCheckboxDisclaimer = false;
        private bool _isVisibleContributionYear = false;
        private bool _isValidIRADeposit = false;
        private bool _isEnabledDateTransfer = true;
        private bool _isSelectedFederalTaxes = false;
        private bool _isSelectedStateTaxes = false;
        private bool _isVisibleNetTransfer = false;
        private bool _isVisibleStateTaxes = false;
        private bool _isVisibleFederalTaxes = false;
        private bool _isValidWithdrawalTransfer = false;
        private bool _isSelectWithdrawalCheckbox = false;
        private bool _isEnabledFrequency = true;
        /// <summary>
        /// Set to 10 when the federal tax box is checked and to 0 otherwise; the net transfer is
        /// computed from FederalTaxesAmount, not from this value.
        /// </summary>
        private int _federalTaxesPercentage = 0;

        private int _stateTaxesPercentage = 0;

        /// <summary>
        /// Amount minus the state and federal tax amounts, as computed by UpdateWithdrawalValues;
        /// the tax entry handlers cap each typed tax amount at this value.
        /// </summary>
        private decimal _netTransfer;

        private decimal _stateTaxesAmount = 0;

        private decimal _federalTaxesAmount = 0;
        /// <summary>
        /// Helper flags shown with the taxes section; InitWithdrawalProperties and
        /// UpdateMPToMPProperties both assign the same four flags in the same order.
        /// </summary>
        private HelperTextFlag[] _taxesHelperTextFlags;
        private bool _isVisibleDateTransfer = false;
        private bool _isDateEdited;
        private bool _isContributionTransfer = false;
        private AddEditListType _frequencyType;
        private bool updateDateTransfer = true;
        private DateTime _minDate;
        private DateTime _maxDate;
        private bool _isFromReceived;
        private bool _isToReceived;
        private bool _isLoadingEdition = false;
        /// <summary>
        /// Current Eastern time captured by Initialize; CutOff refreshes it only when the screen is
        /// not loading, and RIA_CutOff always uses the captured value.
        /// </summary>
        private DateTime _estTime;
        /// <summary>
        /// Set after the first Initialize pass, so later passes skip the API load and only refresh
        /// the disclaimer gate.
        /// </summary>
        private bool _initialized = false;
        private NavigationBarType _navigationBarType;
        /// <summary>
        /// True while a scheduled transfer is being applied from the query; OnNavigatingBack uses
        /// it to choose between leaving the editor and rebuilding it.
        /// </summary>
        private bool _isEditingScheduledTransfer = false;
        private bool _isScrollReady;
        /// <summary>
        /// When set, the next OnNavigatingBack call only clears it and returns, so exactly one back
        /// event is swallowed.
        /// </summary>
        private bool _isIntercepts = false;
        private bool _isSheetOpen = false;
        private bool _isFromToSelected = false;

        /// <summary>
        /// Investment accounts filled by the data loads; AddMPAccounts and AddSDTAccounts match
        /// them to own accounts through AccountRoot.
        /// </summary>
        private List<Udb.Models.Accounts.ManagedPortfolioAccount> _MPAccountList;
        private List<Udb.Models.Accounts.SelfDirectedTradingAccount> _SDTAccountList;
        private readonly ICacheService cacheService;
        private readonly IProfileServiceApiHandler profileServiceApiHandler;
        /// <summary>
        /// Years offered in the contribution-year picker; ValidateMaxIRADeposit sorts a copy newest
        /// first and looks entries up by year.
        /// </summary>
        private List<ContributionYear> _contributionYears;
        private List<Account> _ixdezoAccounts;
        private List<TotalContributions> _totalContributions;
        private ContributionYear _selectedContributionYear;
        private PersonBasicInformation _personalBasicInfoData;
        private string _remainingContribution;
        private bool _showRemainingContribution;

        public bool IsValidButton { get; set; }

        public ICommand ClosePageCommand { get; set; }

        public ICommand EditFrequencyCommand { get; set; }

        public ICommand GoToTransferCommand { get; set; }

        public ICommand GoToAboutCommand { get; set; }
        public ICommand GoToContributionInfoPage { get; set; }
        public ICommand GoToIncomeTaxWithholdingCommand { get; set; }

        public ICommand OpenFromSheet { get; set; }

        public ICommand OpenToSheet { get; set; }
        public ICommand OpenContributionYearSheet { get; set; }
        public ICommand SelectIraDisclosureCommand { get; set; }

        public ICommand SelectedFederalTaxesCommand { get; set; }

        public ICommand SelectedStateTaxesCommand { get; set; }
        public ICommand FederalAmountTextCommand { get; set; }
        public ICommand StateAmountTextCommand { get; set; }

        public ICommand SelectWithdrawalDisclosureCommand { get; set; }
        public ICommand GoToWithdrawalDisclosureCommand { get; set; }
        public ICommand DateChangedCommand { get; set; }

        public NavigationBarType NavigationBarType { get => _navigationBarType; set => _navigationBarType = value; }

        public DateTime MinDate { get => _minDate; set => _minDate = value; }

        public DateTime MaxDate { get => _maxDate; set => _maxDate = value; }

        public bool IsRunning { get => _isRunning; set => _isRunning = value; }

        public string RemainingContribution { get => _remainingContribution; set => _remainingContribution = value; }

        public bool ShowRemainingContribution { get => _showRemainingContribution; set => _showRemainingContribution = value; }

        public bool IsContributionTransfer
        {
            get { return _isContributionTransfer; }
            set
            {
                _isContributionTransfer = value;
            }
        }

        public AddEditListType FrequencyType { get => _frequencyType; set => _frequencyType = value; }

        public bool IsAmountValid { get => _isAmountValid; set => _isAmountValid = value; }

        public bool IsFundsSheet { get => _isFundsSheet; set => _isFundsSheet = value; }

        public string BalanceHelper { get => _balanceHelper; set => _balanceHelper = value; }

        public string AccountToShow { get => _accountToShow; set => _accountToShow = value; }

        public string NumTrans { get => _numTrans; set => _numTrans = value; }

        public string PayverisText { get => _payverisText; set => _payverisText = value; }

        public bool IsPayvarisLimit { get => _isPayvarisLimit; set => _isPayvarisLimit = value; }

        public bool IsErrorLabel { get => _isErrorLabel; set => _isErrorLabel = value; }

        public bool IsHelpLabel { get => _isHelpLabel; set => _isHelpLabel = value; }

        public bool IsValidFromList { get => _isValidFromList; set => _isValidFromList = value; }

        public bool IsFromRIAAccount { get => _isFromRIAAccount; set => _isFromRIAAccount = value; }

        public bool IsEditReady { get => _isEditReady; set => _isEditReady = value; }

        public bool IsValidToList { get => _isValidToList; set => _isValidToList = value; }

        public bool IsNotOccurrence { get => _isNotOccurrence; set => _isNotOccurrence = value; }

        public bool IsScrollReady { get => _isScrollReady; set => _isScrollReady = value; }

        public bool IsVisibleDateTransfer { get => _isVisibleDateTransfer; set => _isVisibleDateTransfer = value; }

        public ILayoutManager LayoutManager => _layoutManager;

        public BankAccountExtended SelectedFrom { get => _selectedFrom; set => _selectedFrom = value; }

        public BankAccountExtended SelectedTo { get => _selectedTo; set => _selectedTo = value; }

        public string FrequencySelected { get => _frequencySelected; set => _frequencySelected = value; }

        public string Amount { get => _amount; set => _amount = value; }

        /// <summary>
        /// Setting the date immediately runs ValidateTransferDateField, which casts the value to
        /// DateTime, so assigning null throws InvalidOperationException.
        /// </summary>
        public DateTime? DateTransfer
        {
            get => _dateTransfer;
            set
            {
                _dateTransfer = value;
                DateTransferChanged();
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateTransferChanged()
        {
            ValidateTransferDateField();
        }


        public string SelectFromItemName { get => _selectFromItemName; set => _selectFromItemName = value; }

        public string SelectToItemName { get => _selectToItemName; set => _selectToItemName = value; }

        public string CutOffText { get => _cutOffText; set => _cutOffText = value; }

        public string AmountErrorMessage { get => _amountErrorMessage; set => _amountErrorMessage = value; }

        public ObservableCollection<BodyItemModel> BodyFrequencyItem { get => _bodyFrequencyItem; set => _bodyFrequencyItem = value; }

        public string TitlePage { get => _titlePage; set => _titlePage = value; }
        public string SubmitTitle { get => _submitTitle; set => _submitTitle = value; }

        public bool TransferToDropEnable { get => _transferToDropEnable; set => _transferToDropEnable = value; }

        public bool TransferFromDropEnable { get => _transferFromDropEnable; set => _transferFromDropEnable = value; }

        public bool IsInvestAccountSelected { get => _isInvestAccountSelected; set => _isInvestAccountSelected = value; }

        public List<Udb.Models.Accounts.ManagedPortfolioAccount> MPAccountList { get => _MPAccountList; set => _MPAccountList = value; }

        public List<Udb.Models.Accounts.SelfDirectedTradingAccount> SDTAccountList { get => _SDTAccountList; set => _SDTAccountList = value; }

        public List<Account> IxdezoAccounts
        {
            get { return _ixdezoAccounts; }
            set
            {
                _ixdezoAccounts = value;
            }
        }


        public bool ContributionYearDropEnable { get => _contributionYearDropEnable; set => _contributionYearDropEnable = value; }

        public string ContributionYearSelected { get => _contributionYearSelected; set => _contributionYearSelected = value; }

        public bool IsSelectedDisclosureCheckBox { get => _isSelectedDisclosureCheckBox; set => _isSelectedDisclosureCheckBox = value; }

        public bool IsVisibleIRADisclosure { get => _isVisibleIRADisclosure; set => _isVisibleIRADisclosure = value; }

        public bool AllowButtonCheckboxDisclaimer { get => _allowButtonCheckboxDisclaimer; set => _allowButtonCheckboxDisclaimer = value; }

        public bool IsVisibleContributionYear { get => _isVisibleContributionYear; set => _isVisibleContributionYear = value; }

        public List<ContributionYear> ContributionYears
        {
            get { return _contributionYears; }
            set
            {
                _contributionYears = value;
            }
        }

        public string ContributionYearHelpText { get => _contributionYearHelpText; set => _contributionYearHelpText = value; }

        public bool IsValidIRADeposit { get => _isValidIRADeposit; set => _isValidIRADeposit = value; }

        public bool IsEnabledDateTransfer { get => _isEnabledDateTransfer; set => _isEnabledDateTransfer = value; }

        public bool IsSelectedFederalTaxes { get => _isSelectedFederalTaxes; set => _isSelectedFederalTaxes = value; }

        public bool IsSelectedStateTaxes { get => _isSelectedStateTaxes; set => _isSelectedStateTaxes = value; }

        public int FederalTaxesPercentage { get => _federalTaxesPercentage; set => _federalTaxesPercentage = value; }

        public int StateTaxesPercentage { get => _stateTaxesPercentage; set => _stateTaxesPercentage = value; }

        public string FederalTaxesHelperText { get => _federalTaxesHelperText; set => _federalTaxesHelperText = value; }

        public string StateTaxesHelperText { get => _stateTaxesHelperText; set => _stateTaxesHelperText = value; }

        public HelperTextFlag[] TaxesHelperTextFlags { get => _taxesHelperTextFlags; set => _taxesHelperTextFlags = value; }
        public decimal NetTransfer { get => _netTransfer; set => _netTransfer = value; }

        public bool IsVisibleNetTransfer { get => _isVisibleNetTransfer; set => _isVisibleNetTransfer = value; }

        public bool IsVisibleStateTaxes { get => _isVisibleStateTaxes; set => _isVisibleStateTaxes = value; }

        public bool IsVisibleFederalTaxes { get => _isVisibleFederalTaxes; set => _isVisibleFederalTaxes = value; }

        public bool IsValidWithdrawalTransfer { get => _isValidWithdrawalTransfer; set => _isValidWithdrawalTransfer = value; }

        public bool IsSelectWithdrawalCheckbox { get => _isSelectWithdrawalCheckbox; set => _isSelectWithdrawalCheckbox = value; }

        public decimal StateTaxesAmount { get => _stateTaxesAmount; set => _stateTaxesAmount = value; }

        public decimal FederalTaxesAmount { get => _federalTaxesAmount; set => _federalTaxesAmount = value; }

        public bool IsEnabledFrequency { get => _isEnabledFrequency; set => _isEnabledFrequency = value; }

        /// <summary>
        /// Scheduled transfer being edited, taken from the decoded query model;
        /// AddEditTransferTemplate rebuilds the form from it.
        /// </summary>
        public ScheduledTransferModel TransferObj { get; private set; }

        /// <summary>
        /// From-side sheet entries; LoadApiDataTaskAsync replaces this list and drops its first
        /// entry once all accounts have been added.
        /// </summary>
        public List<BankAccountExtended> AccountlistSheet { get; private set; }

        /// <summary>
        /// To-side sheet entries; here it receives SDT and external accounts, and its first entry
        /// is dropped the same way as the From list's.
        /// </summary>
        public List<BankAccountExtended> AccountTolistSheet { get; private set; }

        /// <summary>
        /// Raw result of GetUserBankAccounts; OwnAccounts is applied to it for each of the four
        /// account-matching calls in LoadApiDataTaskAsync.
        /// </summary>
        public BankAccountsResponse BankAccountResults { get; private set; }

        /// <summary>
        /// True when the evaluated Eastern time is after the cut-off, falls on a weekend or falls
        /// on a holiday.
        /// </summary>
        public bool IsCutOff { get; private set; }

        /// <summary>
        /// Only the after-cut-off part of IsCutOff, without the weekend and holiday tests.
        /// </summary>
        public bool IsCutOffTimeApplied { get; private set; }

        public CustomerLimits LimitsBound { get; private set; }

        public HolidayDates HolidaysCutoff { get; set; }

        /// <summary>
        /// Stablish the duration of the local cached model, setting null (default) will cache
        /// the model forever
        /// </summary>
        public TimeSpan? CachedModelLifeSpan { get; set; }

        /// <summary>
        /// Stores the injected services; the text localization and the application properties are
        /// read from the resource manager instead of being injected on their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NewTransferViewModel(
            IAccountApiHandler accountApiHandler,
            ICommandManager commandManager,
            INavigationService navigationService,
            IDialogService dialogService,
            ILoadingService loadingService,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ITransferApiHandler transferApiHandler,
            IPreferencesService preferencesService,
            IPaymentApiHandler paymentApiHandler,
            IInvestApiHandler investApiHandler,
            ILayoutManager layoutManager,
            ILocalCacheHelper localCacheHelper,
            IErrorService errorService,
            INightlyMaintenanceService nightlyMaintenanceService,
            ICacheService cacheService,
            IProfileServiceApiHandler profileServiceApiHandler,
            IVerticalsHelpers verticalsHelpers,
            IResourceManager resourceManager
        )
        {
            this._layoutManager = layoutManager;
            this._localCacheHelper = localCacheHelper;
            this._errorService = errorService;
            this._textLocalization = resourceManager.TextLocalization;
            this._applicationProperties = resourceManager.AppProperties;
            this._verticalsHelpers = verticalsHelpers;
            this.accountApiHandler = accountApiHandler;
            this.commandManager = commandManager;
            this.navigationService = navigationService;
            this.dialogService = dialogService;
            this.loadingService = loadingService;
            this._localStorageKeyHandler = localStorageKeyHandler;
            this.transferApiHandler = transferApiHandler;
            this.preferencesService = preferencesService;
            this.paymentApiHandler = paymentApiHandler;
            this.investApiHandler = investApiHandler;
            this.cacheService = cacheService;
            this.profileServiceApiHandler = profileServiceApiHandler;
        }

        /// <summary>
        /// Queues its work on the main thread and returns at once, so callers cannot wait for it.
        /// The queued work marks the screen as loading, waits 200 ms and captures the Eastern time.
        /// It loads accounts and limits on the first pass only, and refreshes the disclaimer gate
        /// on every pass before clearing IsRunning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // IsRunning must be true while loading so that CutOff uses _estTime instead of
                // casting DateTransfer, which is still null at this point.
                if (!IsRunning)
                {
                    IsRunning = true;
                }
                await Task.Delay(200);
                _estTime = Time.GetNowESTTime();

                if (!_initialized)
                {
                    // Loading is awaited, so the lines below run after accounts and limits arrive.
                    await LoadApiDataTaskAsync();

                    // SetAccountsValues posts its own work to the main thread again, so the
                    // default RIA source and To selection are set after this block finishes.
                    SetAccountsValues(null);
                }
                UpdateAllowButtonCheckboxDisclaimer();
                // Set only after the first pass completes, so a pass that throws during loading
                // leaves it false and the next Initialize loads again.
                _initialized = true;
                IsRunning = false;
            });
        }

        /// <summary>
        /// Handles up to three query keys, each checked on its own and in this order: an edited
        /// transfer, a scheduled transfer and a return from the FX page. Each value is a JSON
        /// string decoded into its query model. The method is async void, so the navigation that
        /// delivers the query does not wait for the reloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(nameof(EditedTransferQueryModel)))
            {
                try
                {
                    // The loading and editing flags are raised before decoding, so a back event
                    // during the reload, once the edit title is set, leaves the editor instead of
                    // rebuilding it.
                    IsRunning = true;
                    _isEditingScheduledTransfer = true;

                    string value = query[nameof(EditedTransferQueryModel)];

                    var jsonConverted = JsonHelper.JsonDecode<EditedTransferQueryModel>(value);


                    _isContributionTransfer = jsonConverted.TransferObj.IsContributionTransfer;
                    // An undefined numeric frequency gives a null name, and ToLower then throws;
                    // the catch below logs that exception.
                    _frequencySelected = Enum.GetName(typeof(TransferFrequencyType), jsonConverted.TransferObj.Frequency).ToLower();

                    TransferObj = jsonConverted.TransferObj;

                    TitlePage = AppResources.ButtonTntTransferEdit;
                    SubmitTitle = AppResources.EditScheduledTransferPaymentBtn;
                    NavigationBarType = NavigationBarType.ScheduledTransfersEditorClose;
                    // Contribution transfers load IXDEZO accounts and years; all other transfers
                    // reload all data and rebuild the form from the template.
                    if (_isContributionTransfer)
                    {
                        // The contribution path selects defaults, loads IXDEZO accounts, shows the
                        // year picker and refreshes the help labels, without rebuilding the sheet
                        // lists.
                        SetAccountsValues(null);
                        await LoadIxdezoAccount();
                        InitIXDEZOProperties();

                        HelpTextInOutbound();
                    }
                    else
                    {
                        // The three investment lists start empty, and then the three loads run
                        // concurrently before the form is rebuilt from the template.
                        _MPAccountList = new List<Udb.Models.Accounts.ManagedPortfolioAccount>();
                        _SDTAccountList = new List<Udb.Models.Accounts.SelfDirectedTradingAccount>();
                        _ixdezoAccounts = new List<Udb.Models.IXDEZO.Account>();
                        
                        await Task.WhenAll(
                            LoadInvestData(),
                            LoadContributionYears(), 
                            LoadDataAsync()
                        );
                   
                        SetAccountsValues(null);
                        await AddEditTransferTemplate(TransferObj);
                    }
                    // Reset only after a successful rebuild; when an exception is caught, the flag
                    // stays true and the next back navigation leaves the editor.
                    _isEditingScheduledTransfer = false;
                }
                catch (Exception e)
                {
                    IsRunning = false;
                    Log.Error(e);
                }
                IsRunning = false;
            }
            // A plain scheduled-transfer key only stores the transfer and switches the page to the
            // edit titles; it loads nothing.
            if (query.ContainsKey(nameof(ScheduledTransferQueryModel)))
            {
                _isEditingScheduledTransfer = true;
                string value = query[nameof(ScheduledTransferQueryModel)];

                var jsonConverted = JsonHelper.JsonDecode<ScheduledTransferQueryModel>(value);

                TransferObj = jsonConverted.TransferObj;
                _navigationBarType = NavigationBarType.ScheduledTransfersEditorBack;
                TitlePage = AppResources.ButtonTntTransferEdit;
                SubmitTitle = AppResources.EditScheduledTransferPaymentBtn;
                NavigationBarType = NavigationBarType.ScheduledTransfersEditorClose;
                IsRunning = false;
                _isEditingScheduledTransfer = false;
            }
            if (query.ContainsKey(nameof(BackFXPageQueryModel)))
            {
                // Restores the sheet lists passed back from the FX page and selects the first
                // entry of each, or null when a list is empty.
                string val = query[nameof(BackFXPageQueryModel)];
                BackFXPageQueryModel queryModel = JsonHelper.JsonDecode<BackFXPageQueryModel>(val);

                AccountlistSheet = queryModel.accountSelectorFrom;
                AccountTolistSheet = queryModel.accountSelectorTo;

                //sets the selection
                SelectedFrom = AccountlistSheet.FirstOrDefault();
                SelectedTo = AccountTolistSheet.FirstOrDefault();

                AmountErrorMessage = String.Empty;
            }
        }

        /// <summary>
        /// The checks run in a fixed order. An open funds sheet ignores the back event, a pending
        /// intercept swallows it once, and otherwise the page title chooses the action. Titles are
        /// compared with localized resource strings, so a TitlePage that matches none of the three
        /// does nothing. Errors are only logged, and the intercept and loading-edition flags are
        /// not cleared when one is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override async void OnNavigatingBack<TParam>(TParam parameter)
        {
            try
            {
                if (IsFundsSheet)
                {
                    return;
                }
                if (_isIntercepts)
                {
                    _isIntercepts = false;
                    return;
                }

                if (TitlePage == AppResources.ButtonTntTransfer)
                {
                    // Before a new-transfer page or a withdrawal page closes, this message asks
                    // its subscribers to delete the app validation component stacks.
                    MessagingCenter.Send<object, string>(null, SendCodeUtils.DELETE_APP_VALIDATION_COMPONENT_STACKS, "");
                    await navigationService.NavigateBack();
                }
                else if (TitlePage == AppResources.ButtonTntTransferEdit)
                {
                    // An editor that is still applying its query leaves. It goes back to the
                    // previous page when it was opened with the Back bar type, and to the
                    // scheduled transfers page otherwise.
                    if (_isEditingScheduledTransfer)
                    {
                        _isEditingScheduledTransfer = false;

                        if (_navigationBarType == NavigationBarType.ScheduledTransfersEditorBack)
                        {
                            await navigationService.NavigateBack();
                        }
                        else
                        {
                            await navigationService.NavigateTo(NavigationRouteNames.ScheduledTransfersPage);
                        }
                    }
                    else
                    {
                        // Returning to an editor that has finished loading reloads all data and
                        // rebuilds the form from TransferObj; _isLoadingEdition marks this reload
                        // until it ends.
                        _isLoadingEdition = true;
                        
                        await Task.WhenAll(
                            LoadInvestData(),
                            LoadContributionYears(), 
                            LoadDataAsync()
                        );
                        
                        SetAccountsValues(null);
                        
                        await AddEditTransferTemplate(TransferObj);
                    }
                }
                else if (TitlePage == AppResources.Withdraw)
                {
                    MessagingCenter.Send<object, string>(null, SendCodeUtils.DELETE_APP_VALIDATION_COMPONENT_STACKS, "");
                    await navigationService.NavigateBack();
                }
                
                _isIntercepts = false;

                _isLoadingEdition = false;
            } catch(Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Callers cannot await this wrapper, so code after the call runs before the accounts
        /// arrive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void LoadApiDataAsync()
        {
            await LoadApiDataTaskAsync();
        }

        /// <summary>
        /// Rebuilds both sheet lists. The bank accounts request starts first and is awaited only
        /// after the investment, contribution-year and other data loads finish, so these run
        /// concurrently. MP and IXDEZO accounts join the From list, SDT accounts join both lists,
        /// and external accounts are appended to both. The leading entries are then removed, the
        /// preselected indexes applied and the cut-off computed.
        /// </summary>
        private async Task LoadApiDataTaskAsync()
        {
            IsRunning = true;
            //filling lists for the from and to bottom sheets
            AccountlistSheet = new List<BankAccountExtended>();
            AccountTolistSheet = new List<BankAccountExtended>();

            var taskBank = accountApiHandler.GetUserBankAccounts();

            _MPAccountList = new List<Udb.Models.Accounts.ManagedPortfolioAccount>();
            _SDTAccountList = new List<Udb.Models.Accounts.SelfDirectedTradingAccount>();
            _ixdezoAccounts = new List<Udb.Models.IXDEZO.Account>();

            //RIA CutOff
            if (SettingsPreferences.IsUserLoggedIn)
            {
                await Task.WhenAll(
                    LoadInvestData(),
                    LoadContributionYears(), 
                    LoadDataAsync()
                );
                // Only logged-in users get the RIA cut-off check, and it runs after the loads so
                // it sees their results.
                this.RIA_CutOff();
            } else
            {
                await Task.WhenAll(
                    LoadInvestData(),
                    LoadContributionYears(), 
                    LoadDataAsync()
                );
            }

            BankAccountResults = await taskBank;

            // These From-side calls add MP and SDT entries that are named after the matching own
            // account.
            AddMPAccounts(OwnAccounts(BankAccountResults), true);
            AddSDTAccounts(OwnAccounts(BankAccountResults), true);
            // Money moves into a trading account too: it is the root of its own cash, which names it.
            AddSDTAccounts(OwnAccounts(BankAccountResults).Concat(SDTAccountList.Select(a => OwnAccount(new BankAccount { Id = a.AccountId, AccountNumber = a.AccountNumber, AccountName = a.Name }))).ToList(), false);
            SelectToAccount();
            // IXDEZO accounts are offered only as sources.
            AddIXDEZOAccounts(OwnAccounts(BankAccountResults), true);

            //Filling external accounts
            var taskExternalAccounts = await accountApiHandler.GetUserExternalBankAccounts();
            // A null or empty response adds nothing. Each external account gets one From entry,
            // which also shows its name as the description, and one To entry; both carry LastFour
            // as accountNotDetermined.
            if (taskExternalAccounts != null && taskExternalAccounts.Any())
            {
                foreach (var it in taskExternalAccounts)
                {

                    var acc = new BankAccount()
                    {
                        AccountNumber = it.AccountNumber,
                        AccountId = it.AccountId,
                        AccountName = it.Name
                    };
                    AccountlistSheet.Add(new BankAccountExtended(acc, true)
                    {
                        accountNotDetermined = it.LastFour,
                        description = it.Name
                    });

                    AccountTolistSheet.Add(new BankAccountExtended(acc, true) { accountNotDetermined = it.LastFour });
                }            
            }
            

            // The first entry of each sheet list, the blank row LoadDataAsync puts there, is
            // dropped after all accounts are added.
            AccountTolistSheet.RemoveAt(0);
            AccountlistSheet.RemoveAt(0);

            //Set the value for the selected items in the form (Bottom Sheets)
            if (PreSelectedIndexFrom != null)
            {
                // The preselected indexes count positions after the leading entry is removed, so 0
                // is the first real account; an index past the end throws
                // ArgumentOutOfRangeException.
                SelectedFrom = AccountlistSheet[(int)PreSelectedIndexFrom];
                IsValidFromList = true;
                HelpTextInOutbound();
            }
            else
            {
                SelectedFrom = null;
                IsValidFromList = false;
            }


            if (PreSelectedIndexTo != null)
            {
                SelectedTo = AccountTolistSheet[(int)PreSelectedIndexTo];
                IsValidToList = true;
                
                HelpTextInOutbound();
            }
            else
            {
                SelectedTo = null;
                IsValidToList = false;
            }

            // Cut-off is evaluated while IsRunning is still set, so it uses the current Eastern
            // time.
            CutOff();

            IsRunning = false;
        }

        /// <summary>
        /// Only TimeZoneNotFoundException triggers the fallback. If the second id is unknown too,
        /// that exception reaches the callers, which catch and log it.
        /// </summary>
        private static TimeZoneInfo GetEasternTimeZone()
        {
            try
            {
                return TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
            }
            catch (TimeZoneNotFoundException)
            {
                return TimeZoneInfo.FindSystemTimeZoneById("America/New_York");
            }
        }

        /// <summary>
        /// Evaluates cut-off for the moment captured in _estTime, with no transfer date involved.
        /// The RIA restriction text is shown only for an RIA source that is past cut-off, on a
        /// weekend or on a holiday. On an exception the previous flag and text values stay in
        /// place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RIA_CutOff()
        {
            try
            {
                string bodyText = AppResources.RiaCutOffRestriction;
                // The Windows time zone id is tried first; where the platform does not know it,
                // the IANA id is used.
                var timeZone = GetEasternTimeZone();
                // ConvertTime reads the source zone from _estTime.Kind: a Utc value is converted
                // from UTC, and a Local or Unspecified value from the device's local zone.
                var estimatedTransferDateTime = TimeZoneInfo.ConvertTime(_estTime, timeZone);
                IsCutOffTimeApplied = estimatedTransferDateTime.IsAfterCutoffTime();
                IsCutOff = IsCutOffTimeApplied || estimatedTransferDateTime.IsWeekend() || estimatedTransferDateTime.IsHoliday();
                // For a non-RIA source the text is cleared even when cut-off applies, although
                // IsCutOff is still set.
                CutOffText = IsFromRIAAccount && IsCutOff ? $"*{bodyText}" : string.Empty;
            }
            catch(Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Recomputes cut-off for the chosen transfer date and uses the transfer restriction text
        /// instead of the RIA one. For today, or while loading, the current Eastern time is tested.
        /// For any other date the test runs on that day at 00:00.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CutOff()
        {
            try
            {
                bool isCutOffTimeAppliedLocal;

                // During loading the time captured by Initialize is kept; otherwise the time is
                // refreshed on each call.
                if (!IsRunning)
                {
                    _estTime = Time.GetNowESTTime();
                }

                // Exactly 24 hours before _estTime, not the start of the previous day, so a chosen
                // date of yesterday at 00:00 is earlier than this unless _estTime is exactly
                // midnight.
                DateTime yesterday = _estTime.AddDays(-1);

                string bodyText = AppResources.TransferCutOffRestriction;

                // While the screen is still loading, or when the chosen date is today, the current
                // Eastern time is used. Otherwise the time is the chosen transfer date at midnight,
                // and the cast throws if DateTransfer is null.
                var transferTime = IsRunning || ((DateTime)DateTransfer).Date == _estTime.Date ? _estTime : ((DateTime)DateTransfer).Date;

                // A transfer date earlier than one day before the current time clears the cut-off
                // text.
                if (transferTime.CompareTo(yesterday) >= 0)
                {
                    var timeZone = GetEasternTimeZone();
                    var estimatedTransferDateTime = TimeZoneInfo.ConvertTime(transferTime, timeZone);
                    isCutOffTimeAppliedLocal = estimatedTransferDateTime.IsAfterCutoffTime();
                    IsCutOffTimeApplied = estimatedTransferDateTime.IsAfterCutoffTime();
                    IsCutOff = isCutOffTimeAppliedLocal || estimatedTransferDateTime.IsWeekend() || estimatedTransferDateTime.IsHoliday();

                    CutOffText = IsFromRIAAccount && IsCutOff ? $"*{bodyText}" : string.Empty;
                } else
                {
                    CutOffText = string.Empty;
                }
            }
            catch(Exception e)
            {
                Log.Error(e);
            }
        }

        #region "helpers/util methods"

        /// <summary>
        /// The disclosure checkbox gates the submit only while the contribution-year field is
        /// shown; in every other case the gate is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateAllowButtonCheckboxDisclaimer()
        {
            if (IsVisibleContributionYear)
            {
                AllowButtonCheckboxDisclaimer = IsSelectedDisclosureCheckBox;
            }
            else
            {
                AllowButtonCheckboxDisclaimer = true;
            }
        }

        /// <summary>
        /// Posts its work to the main thread, so the selections change after the call returns. Only
        /// an RIA source sets anything: it picks the flagged default RIA account, validates it by
        /// number and then picks the To side. Without an RIA source the current selections stay.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAccountsValues(object[] vs)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                //Is about selecting the initial element in the form
                if (IsFromRIAAccount)
                {
                    // The default RIA account is chosen as the source. Its name is empty when none
                    // is flagged.
                    SelectedFrom = AccountlistSheet.FirstOrDefault(acnt => acnt.isRIAAccountByDefault);
                    SelectFromItemName = SelectedFrom == null ? string.Empty : SelectedFrom.bankAccount.AccountName;

                    // The From list counts as valid only when the account number is in the range
                    // 400000000 to 499999999. A missing source or a non-numeric number is not
                    // valid.
                    IsValidFromList = SelectedFrom != null && long.TryParse(SelectedFrom.bankAccount.AccountNumber, out long fromNumber) && fromNumber >= 400000000 && fromNumber < 500000000;

                    SetTransferToValues();
                }
            });
        }

        /// <summary>
        /// Runs after the source is chosen so that the source itself can be filtered out of the To
        /// candidates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetTransferToValues()
        {
            // Candidates for the To side exclude external, inactive and closed accounts, and the
            // account already chosen as the source, if any.
            var onusAccounts = AccountTolistSheet
                                        .Where((accnt) => accnt.isExternalAccount == false &&
                                        accnt.isBalanceActive == true &&
                                        SelectedFrom?.bankAccount.AccountNumber != accnt.bankAccount.AccountNumber && accnt.isClosed == false).ToList();

            // An onus account is preferred, and otherwise the first candidate is used; both the
            // selection and its displayed name come from the same choice.
            var defaultTo = onusAccounts.FirstOrDefault(accnt => accnt.isOnusAccount);

            // With no candidates, both SelectedTo and SelectToItemName become null.
            SelectedTo = onusAccounts.Count() > 0 ? defaultTo ?? onusAccounts.FirstOrDefault() : default(BankAccountExtended);
            SelectToItemName = onusAccounts.Count() > 0 ? defaultTo?.bankAccount.AccountName ?? onusAccounts.FirstOrDefault().bankAccount.AccountName : default(string);
        }

        /// <summary>
        /// Decides whether the help label shows by counting how many of the two chosen accounts
        /// have numbers starting with "4". If either side is missing, all three labels are turned
        /// off and nothing else changes. For example, a source starting with "4" and a target
        /// starting with "1" give a count of 1, so the help label shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HelpTextInOutbound()
        {
            var selectedFrom = SelectedFrom?.bankAccount;
            var selectedTo = SelectedTo?.bankAccount;

            if (selectedFrom == null || selectedTo == null)
            {
                IsHelpLabel = false;
                IsErrorLabel = false;
                IsPayvarisLimit = false;

                return;
            }

            int numTrans = 0;

            if (selectedFrom.AccountNumber.StartsWith("4"))
            {
                numTrans += 1;
                PayverisText = "value";
                IsPayvarisLimit = true;
            }
            if (selectedTo.AccountNumber.StartsWith("4"))
            {
                numTrans += 1;
                PayverisText = "value";
                IsPayvarisLimit = true;

            }

            if (numTrans > 0)
            {
                IsHelpLabel = true;
            }
            else
            {
                IsHelpLabel = false;
            }

            PayverisText = "";

        }

        /// <summary>
        /// Adds one From entry, tagged TransferAccountType.MP, for each MP account whose number
        /// equals the AccountRoot of an own account. With isFromSelector false, the entries are
        /// built but none is added. A null or empty MP list adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddMPAccounts(List<BankAccountExtended> bankAccounts, bool isFromSelector)
        {
            var mpAccounts = MPAccountList;

            if (mpAccounts == null || !mpAccounts.Any())
                return;

            var accountListSheet = isFromSelector ? AccountlistSheet : AccountTolistSheet;

            foreach (var ele in mpAccounts)
            {
               
                var resBankAcc = bankAccounts.Find(e => ele.AccountNumber.Equals(e.AccountRoot));
                

                if (resBankAcc != null)
                {
                    // An MP account that is neither a master nor a sub-account takes the own
                    // account's name; otherwise the MP name is appended, so "Checking" and
                    // "Growth" give "Checking - Growth".
                    string name = ele.Master == false && ele.IsSubAccount == false
                        ? resBankAcc.bankAccount.AccountName
                        : $"{resBankAcc.bankAccount.AccountName} - {ele.AccountName}";

                    var bankAccount = new BankAccount()
                    {
                        AccountId = ele.AccountId,
                        AccountName = name,
                        AccountNumber = ele.AccountNumber
                    };

                    var accountBankExtended = new BankAccountExtended(bankAccount)
                    {
                        accountType = TransferAccountType.MP,
                    };
                    accountBankExtended.bankAccount.AccountName = name;

                    if (isFromSelector)
                    {
                        accountListSheet.Add(accountBankExtended);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one entry for each SDT account whose number equals the AccountRoot of one of the
        /// given accounts. Each entry is marked SDT and Brokerage and carries the IRA flag. Unlike
        /// AddMPAccounts, it adds to whichever list isFromSelector picks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddSDTAccounts(List<BankAccountExtended> bankAccounts, bool isFromSelector)
        {
            var sdtAccounts = SDTAccountList;

            if (sdtAccounts == null || !sdtAccounts.Any())
                return;

            var accountListSheet = isFromSelector ? AccountlistSheet : AccountTolistSheet;

            foreach (var ele in sdtAccounts)
            {
                var accountNumber = ele.AccountNumber;
                
                BankAccountExtended resBankAcc = bankAccounts.Find(e => accountNumber.Equals(e.AccountRoot));

                if (resBankAcc != null)
                {
                    // Only Master decides the name: a non-master SDT account takes the matched
                    // account's name, and a master one appends its own name after a dash.
                    string name = ele.Master == false ? resBankAcc.bankAccount.AccountName : $"{resBankAcc.bankAccount.AccountName} - {ele.AccountName}";

                    var bankAccount = new BankAccount()
                    {
                        AccountId = ele.AccountId,
                        AccountName = name,
                        AccountNumber = ele.AccountNumber,
                        AccountTypeInternal = ele.AccountTypeInternal,
                        UdbAccountType = UdbAccountType.Brokerage,
                    };

                    var accountBankExtended = new BankAccountExtended(bankAccount)
                    {
                        isSdtAccount = true,
                        accountType = TransferAccountType.SDT,
                        isIRAAccount = ele.IsIRAAccount
                    };
                    accountBankExtended.bankAccount.AccountName = name;

                    // The brokerage account joins the list asked for: money moves out of it and into it.
                    accountListSheet.Add(accountBankExtended);
                }
            }
        }

        /// <summary>
        /// Adds IXDEZO entries to the From list only. Each is matched to the first given account
        /// whose number contains a four-character slice of the IXDEZO number. A null IxdezoAccounts
        /// list adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddIXDEZOAccounts(List<BankAccountExtended> bankAccounts, bool isFromSelector)
        {
            if (IxdezoAccounts == null)
                return;

            var accountListSheet = isFromSelector ? AccountlistSheet : AccountTolistSheet;

            foreach (var ele in IxdezoAccounts)
            {
                // The slice starts at index 5 and is 4 characters long, so "0000012345" gives
                // "1234"; a number shorter than 9 characters throws ArgumentOutOfRangeException.
                var pattern = ele.AccountNumber.Substring(5, 4);

                BankAccountExtended acc = bankAccounts.Find(e => e.bankAccount.AccountNumber.Contains(pattern));

                if (acc != null)
                {
                    var bankAccount = new BankAccount()
                    {
                        AccountId = ele.AccountId,
                        AccountName = ele.AccountName,
                        AccountNumber = ele.AccountNumber,
                    };

                    // The classification test ignores letter case, so "IRA" and "Ira" both mark
                    // the entry as IRA.
                    var accountBankExtended = new BankAccountExtended(bankAccount)
                    {
                        isIXDEZO = true,
                        isIRAAccount = ele.AccountClassification.ToLower() == "ira"
                    };

                    if (isFromSelector)
                    {
                        accountListSheet.Add(accountBankExtended);
                    }
                }
            }
           
        }

        /// <summary>
        /// Today's date disables frequency and forces one-time; any other date enables the picker
        /// and keeps the current frequency. Today comes from the device clock's local date, not
        /// from the Eastern time used for cut-off, and a null DateTransfer throws at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateTransferDateField()
        {
            var dateTransfer = (DateTime)DateTransfer;

            IsEnabledFrequency = dateTransfer.Date != DateTime.Now.Date;
            if (!IsEnabledFrequency)
            {
                FrequencySelected = Enum.GetName(typeof(TransferFrequencyType), TransferFrequencyType.OneTime).ToLower();
            }
        }

        #endregion
        #region "Contribution Transfer"

        /// <summary>
        /// Toggles the IRA disclosure checkbox and opens or closes the submit gate to match it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectIraDisclosure()
        {
            IsSelectedDisclosureCheckBox = !IsSelectedDisclosureCheckBox;

            UpdateAllowButtonCheckboxDisclaimer();
        }

        /// <summary>
        /// SDT IRA sources show the disclosure and the year, with the year picker locked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitSDTIRAProperties()
        {
            IsVisibleIRADisclosure = true;
            IsVisibleContributionYear = true;
            ContributionYearDropEnable = false;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitIXDEZOProperties()
        {
            IsVisibleIRADisclosure = false;
            IsVisibleContributionYear = true;
            // IXDEZO contributions hide the disclosure and let the user pick the year; the year load
            // is not awaited.
            ContributionYearDropEnable = true;


            LoadContributionYears();
        }

        /// <summary>
        /// Choosing the current year clears the disclosure check, so it must be ticked again, and
        /// reruns the limit check; any other year only refreshes the gate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateToIRADeposit()
        {
            if (ContributionYearSelected == AppResources.CurrentYearText)
            {
                IsSelectedDisclosureCheckBox = false;
                UpdateAllowButtonCheckboxDisclaimer();
                ValidateMaxIRADeposit();
            }
            else
            {
                UpdateAllowButtonCheckboxDisclaimer();
            }
        }

        /// <summary>
        /// This method is async void, so callers continue before the limits arrive and the IRA
        /// fields change later. It resolves the selected year and finds its contribution entry. It
        /// then fetches the user's age, the source account's contributions and the IRA limits, and
        /// sets IsValidIRADeposit, the remaining amount and the error text. A year with no entry
        /// marks the deposit invalid and stops before any request. A null DateTransfer or source
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void ValidateMaxIRADeposit()
        {
            var dateTransfer = (DateTime)DateTransfer;

            var contributionYearList = ContributionYears
                       .OrderByDescending(x => x.ContributionDate)
                       .ToList();

            // CurrentYearText means the transfer date's year, a year set by an earlier check stays
            // that year, and any other selection means the year before it.
            var selectedYear = ContributionYearSelected == AppResources.CurrentYearText  ? dateTransfer.Year : int.TryParse(ContributionYearSelected, out int checkedYear) ? checkedYear : dateTransfer.Year - 1;

            // The contribution year matching the user's choice is used. SingleOrDefault throws if
            // two entries share a year.
            var found = contributionYearList.SingleOrDefault(kvp => kvp.ContributionDate.Year == selectedYear);

            if (found == null)
            {
             
                found = contributionYearList.SingleOrDefault(kvp => kvp.ContributionDate.Year == selectedYear);

                if (found == null)
                {
                    IsValidIRADeposit = false;
                    return;
                }
            }
            else
            {
                selectedYear = found.ContributionDate.Year;
            }

            var selectedAccount = SelectedFrom;
            var personalBasicInfoData = await GetPersonalInformation();

            // The age stored here is sent to both the contribution request and the limits request.
            _userAge = personalBasicInfoData.Age;

            var totalContribution = await accountApiHandler.GetAsaIRAContributions(_userAge, found.ContributionDate, selectedAccount.bankAccount.AccountNumber);
            
            var valueCurrentYear = totalContribution.ContributionAmount;
            // The picker text is rewritten as the numeric year, so a later check parses it back to
            // the same year; a missing entry with that Year throws NullReferenceException.
            _contributionYearSelected = ContributionYearSelected =
                  ContributionYears.FirstOrDefault(x => x.Year == selectedYear).Year.ToString();

            _selectedContributionYear = found;

            var iraLimits = (await paymentApiHandler.GetIRALimits(_userAge));

            // For a past contribution year, the amount already contributed must be strictly below
            // the maximum, and with the typed amount it may not exceed it. For example, a maximum
            // of 7000 with 7000 contributed is invalid.
            if (found.ContributionDate.Year < DateTime.Now.Year)
            {
                // A non-numeric amount is treated as 0, so only the amount already contributed is
                // checked.
                decimal.TryParse(Amount, out decimal typedAmount);

                IsValidIRADeposit = valueCurrentYear < iraLimits.MaxIraContribution && (valueCurrentYear + typedAmount) <= iraLimits.MaxIraContribution;
                
                ShowRemainingContribution = IsValidIRADeposit;
                if (IsValidIRADeposit)
                {
                    // For example, a maximum of 7000 with 5000 contributed gives "$2,000.00" in a
                    // US culture, and a typed 1500 totals 6500 and is valid.
                    RemainingContribution = $"${(iraLimits.MaxIraContribution - valueCurrentYear):N2}";
                    AmountErrorMessage = string.Empty;
                }
                else
                {
                    AmountErrorMessage =
                        String.Format(AppResources.IXDEZOContributionYearPriorYearLimitText, $"${(iraLimits.MaxIraContribution):N2}");
                }
            }
            else
            {
                // The current year uses TotalContributedAmount instead of ContributionAmount. For
                // example, a maximum of 7000, 6000 contributed and 1500 typed total 7500, so the
                // deposit is invalid and the message offers $1,000.00.
                decimal.TryParse(Amount, out decimal amount);

                IsValidIRADeposit = (totalContribution.TotalContributedAmount + amount) <= iraLimits.MaxIraContribution;
                _remainingContribution = $"${(iraLimits.MaxIraContribution - totalContribution.TotalContributedAmount):N2}";

                ShowRemainingContribution = totalContribution.TotalContributedAmount < iraLimits.MaxIraContribution;
                if (IsValidIRADeposit)
                {
                    AmountErrorMessage = string.Empty;
                } else
                {
                    // The message names the remaining room while some is left, and switches to the
                    // limit-reached text once the total equals or passes the maximum.
                    AmountErrorMessage = (totalContribution.TotalContributedAmount < iraLimits.MaxIraContribution) ?
                        String.Format(AppResources.IXDEZOContributionCurrentYearLimitText, $"${(iraLimits.MaxIraContribution - totalContribution.TotalContributedAmount):N2}") :
                        String.Format(AppResources.IXDEZOContributionYearLimitReachedText);

                }
            }
        }

        /// <summary>
        /// Handles the date picker event. It stores the date, which also revalidates frequency.
        /// With a source chosen, it then reruns the IRA limit and withdrawal checks and, depending
        /// on the source type, the cut-off. ValidateMaxIRADeposit is not awaited, so
        /// ValidateWithdrawal runs before the limit results arrive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void DateCommandAction(DateChangedEventArgs dateTimeEvent)
        {
            var dateTransfer = dateTimeEvent.NewDate;

            DateTransfer = dateTransfer;

            if (_selectedFrom == null)
                return;

            // Contribution years are reloaded when the list is empty, and the reload is awaited
            // so the validation below sees the loaded list.
            if (!ContributionYears.Any())
            {
                await LoadContributionYears();
            }

            ValidateMaxIRADeposit();
            ValidateWithdrawal();

            // MP and RIA sources never recompute cut-off on a date change. SDT and IXDEZO recompute
            // it only once the disclosure is checked, and every other source always recomputes it.
            if (_selectedFrom.accountType == TransferAccountType.MP ||
                _selectedFrom.isRIAAccount == true)
            {
                return;
            }
            else if (_selectedFrom.accountType == TransferAccountType.SDT ||
                     _selectedFrom.accountType == TransferAccountType.IXDEZO)
            {
                if (IsSelectedDisclosureCheckBox == true)
                {
                    CutOff();
                }
            }
            else
            {
                CutOff();
            }
        }


        #endregion

        #region "Withdrawal"

        /// <summary>
        /// Toggles federal withholding between 10 and 0 percent and recomputes the net transfer,
        /// which subtracts the tax amounts and not these percentages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectFederalTaxes()
        {
            IsSelectedFederalTaxes = !IsSelectedFederalTaxes;

            if (IsSelectedFederalTaxes)
            {
                FederalTaxesPercentage = 10;
            }
            else
            {
                FederalTaxesPercentage = 0;
            }
            UpdateWithdrawalValues();
        }

        /// <summary>
        /// Same toggle for state withholding, using StateTaxesPercentage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectStateTaxes()
        {
            IsSelectedStateTaxes = !IsSelectedStateTaxes;

            if (IsSelectedStateTaxes)
            {
                StateTaxesPercentage = 10;
            }
            else
            {
                StateTaxesPercentage = 0;
            }

            UpdateWithdrawalValues();
        }

        /// <summary>
        /// Prepares a withdrawal. It shows the net, date and both tax fields, locks frequency to
        /// one-time and assigns the four helper flags in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitWithdrawalProperties()
        {
            IsVisibleNetTransfer = true;
            IsVisibleDateTransfer = true;
            IsVisibleStateTaxes = true;
            IsVisibleFederalTaxes = true;
            IsEnabledFrequency = false;

            _taxesHelperTextFlags = new HelperTextFlag[]
            {
                HelperTextFlag.DeliveryTime,
                HelperTextFlag.TakesAccumulatedIXDEZO,
                HelperTextFlag.TakesAccumulatedSDT,
                HelperTextFlag.WithoutBenefits
            };

            _frequencySelected = Enum.GetName(typeof(TransferFrequencyType), (int)TransferFrequencyType.OneTime).ToLower();
        }

        /// <summary>
        /// Accepts a typed federal tax amount, and text that does not parse is ignored. A value
        /// above the current net transfer is not stored; the command runs again with the net
        /// transfer as text instead. Otherwise the value is rounded to two places with banker's
        /// rounding, so 12.345 becomes 12.34, and the net is recomputed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFederalAmountText(string value)
        {
            try
            {
                bool isValid = decimal.TryParse(value, out decimal amountDecimal);

                if (!isValid)
                    return;

                // The cap is the net after both taxes, so raising one tax lowers the cap for the
                // other on its next entry.
                if (amountDecimal > _netTransfer)
                {
                    FederalAmountTextCommand.Execute(_netTransfer.ToString());
                    return;
                }
                else
                {
                    FederalTaxesAmount = Decimal.Round(amountDecimal, 2);
                }
                UpdateWithdrawalValues();
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Works like OnFederalAmountText for the state amount, with the same cap and rounding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnStateAmountText(string value)
        {
            try
            {
                bool isValid = decimal.TryParse(value, out decimal amountDecimal);

                if (!isValid)
                    return;

                if (amountDecimal > _netTransfer)
                {
                    StateAmountTextCommand.Execute(_netTransfer.ToString());
                    return;
                }
                else
                {
                    StateTaxesAmount = Decimal.Round(amountDecimal, 2);
                }
                UpdateWithdrawalValues();
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Recomputes NetTransfer as the amount minus both tax amounts and marks the amount valid
        /// or invalid. Amount is text, so the C2 format leaves it unchanged, and only the current
        /// culture's currency symbol is stripped before parsing; "$1,000.00" in a US culture parses
        /// to 1000. With federal 100 and state 50, the net is 850. An amount that does not parse
        /// gives minus the taxes, -150 here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateWithdrawalValues()
        {
            var isValidAmount = Decimal.TryParse(String.Format("{0:C2}", Amount)
          .Replace(NumberFormatInfo.CurrentInfo.CurrencySymbol, ""), out decimal result);

            if (!isValidAmount)
            {
                AmountErrorMessage = AppResources.ScheduledTransferAmount;
                IsValidWithdrawalTransfer = false;

                NetTransfer = decimal.Subtract(0, Decimal.Add(StateTaxesAmount, FederalTaxesAmount));
            }
            else
            {
                AmountErrorMessage = string.Empty;
                IsValidWithdrawalTransfer = true;

                NetTransfer = decimal.Subtract(result, Decimal.Add(StateTaxesAmount, FederalTaxesAmount));
            }
        }

        /// <summary>
        /// Resets withdrawal validation, the checkbox and both tax amounts and percentages;
        /// NetTransfer and the visibility flags keep their values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CleanProperties()
        {
            AmountErrorMessage = string.Empty;
            IsValidWithdrawalTransfer = false;
            IsSelectWithdrawalCheckbox = false;

            FederalTaxesAmount = 0;
            FederalTaxesPercentage = 0;

            StateTaxesAmount = 0;
            StateTaxesPercentage = 0;
        }

        /// <summary>
        /// Toggles the withdrawal disclosure and revalidates. The gate refresh depends on the
        /// contribution-year field, not on this checkbox, which affects only
        /// IsValidWithdrawalTransfer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectWithdrawalDisclosure()
        {
            IsSelectWithdrawalCheckbox = !IsSelectWithdrawalCheckbox;
            UpdateAllowButtonCheckboxDisclaimer();
            ValidateWithdrawal();
        }

        /// <summary>
        /// A withdrawal is valid only with a date, a source balance that parses and is strictly
        /// above the amount, an amount that parses and the disclosure ticked, so a balance of 1000
        /// with an amount of 1000 fails. SelectedFrom must be set whenever a date is present, or
        /// reading the balance throws. A missing date replaces any amount message with the date
        /// message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateWithdrawal()
        {
            var isValidAmount = Decimal.TryParse(String.Format("{0:C2}", Amount)
          .Replace(NumberFormatInfo.CurrentInfo.CurrencySymbol, ""), out decimal result);

            AmountErrorMessage = isValidAmount ? string.Empty : AppResources.ScheduledTransferAmount;

            IsValidWithdrawalTransfer = DateTransfer != null && (decimal.TryParse(SelectedFrom.CurrentBalance, out decimal fromAmount)
            && fromAmount > result && isValidAmount && IsSelectWithdrawalCheckbox);

            AmountErrorMessage = DateTransfer == null ? AppResources.ScheduledTransferDate : AmountErrorMessage;
        }

        #endregion

        #region "MPtoMP"
        /// <summary>
        /// MP-to-MP transfers show the net and date and lock frequency to one-time, as a withdrawal
        /// does, but do not change the visibility of the tax fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateMPToMPProperties()
        {
            IsVisibleNetTransfer = true;
            IsVisibleDateTransfer = true;
            IsEnabledFrequency = false;

            _taxesHelperTextFlags = new HelperTextFlag[]
            {
                HelperTextFlag.DeliveryTime,
                HelperTextFlag.TakesAccumulatedIXDEZO,
                HelperTextFlag.TakesAccumulatedSDT,
                HelperTextFlag.WithoutBenefits
            };

            _frequencySelected = Enum.GetName(typeof(TransferFrequencyType), (int)TransferFrequencyType.OneTime).ToLower();
        }

        #endregion
    }
}
