/*
 * Drives the screen for paying a loan: a new payment, an edit of a scheduled payment, or a payment
 * during a new loan, chosen by the process type in the navigation query. ApplyQueryAttributes
 * parses that query, resolves the loan into _editBorrowAccount and fetches its pending/due alert,
 * then starts Initialize once. Initialize runs SetProcessTypeValue (titles, date range,
 * frequencies, holidays) and then LoadFieldsValues (account lists, additional-principal rows,
 * process-specific fields). Each sheet command opens a popup whose callback writes the shared
 * fields _payToSelected, _payFromSelected, _amountToPay and _additionalPrincipalAmount. It then
 * rebuilds the total through CalculateTotalAmount and rechecks the pay-from balance through
 * ValidateBalanceAmount.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Web;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Borrow;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Models;
using System.Windows.Input;
using Jalvitor.Udb.Models.Transfers.Enums;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    public sealed partial class BorrowMakePaymentViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields

        private string _payToSelectedItemName;
        private string _payFromSelectedItemName;
        private string _amountSelectedItemName;
        private string _paymentSetupDescription;
        private string _totalPaymentAmount;
        private bool _amountSheetOpen;
        private DateTime _dateTransfer;
        private DateTime _minDateTransfer;
        private DateTime _maxDateTransfer;

        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ICommandManager _commandManager;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly IPaymentApiHandler _paymentApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly IAlertService _alertService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;

        /// <summary>
        /// Loan being paid; SetPayTo and LoadSelectedAccounts write it, and the amount options,
        /// totals and enabled states are all derived from it.
        /// </summary>
        private BorrowAccountData _payToSelected;
        /// <summary>
        /// Account the money comes from; ValidateBalanceAmount reads its balances and pending
        /// amounts, and CalculateTotalAmount returns early while it is null outside the
        /// edit-own-loan case.
        /// </summary>
        private BankAccount _payFromSelected;
        private List<BorrowAccountData> _payToSelectionList;
        private List<BankAccount> _payFromSelectionList;
        private bool _amountEnabled;
        private bool _additionalPrincipalVisible;
        private bool _additionalPrincipalEnabled;
        private bool _reviewPaymentEnabled;
        private bool _frequencyVisible;
        /// <summary>
        /// Extra principal added on top of _amountToPay; the total, the breakdown rows and the
        /// balance check all use the sum of the two.
        /// </summary>
        private decimal _additionalPrincipalAmount;
        /// <summary>
        /// Principal amount of the payment; zero means no amount chosen yet, which keeps
        /// TotalPaymentAmount at zero and makes SetPayFrom take its general branch.
        /// </summary>
        private decimal _amountToPay;
        /// <summary>
        /// Holiday dates fetched in SetProcessTypeValue; SetDate requires at least one entry,
        /// because it takes their maximum.
        /// </summary>
        private HolidayDates _holidays;
        /// <summary>
        /// Frequencies offered on this screen; SetProcessTypeValue reads its first entry for the
        /// default label before filtering SingleTransfer out.
        /// </summary>
        private IEnumerable<LoanPaymentFrequency> _paymentFrecuencies;
        private LoanPaymentFrequency _selectedPaymentFrequency;
        private bool _selectedPaymentFrequencyRepeatUntilCancel;
        private int _selectedPaymentFrequencyTransactionNumber;
        private AmountType _selectedAmountType;
        /// <summary>
        /// Chooses which helper-text flag EnableHelperTextFields may raise: None for a new payment,
        /// AllFields for an edit, and for a new loan it keeps the default value.
        /// </summary>
        private BorrowMakePaymentFieldsOptions _fieldsOption;
        private string _frequencySelectedName;
        private bool _manualAmountVisible;
        private string _manualAmountAllFields;
        private string _manualAmountStartAmount;
        private string _manualAmountStartPayFrom;
        /// <summary>
        /// Snapshot of the initial selections; SaveDefaultState fills it only while it is null, so
        /// later calls keep the first values.
        /// </summary>
        private MakePaymentStateModel _defaultState;
        private string _payFromSelectedHelperText;
        private string _dateTransferHelperText;
        private AddEditListType _additionalPrincipalListType;
        private bool _payFromIsValid;
        private string _payFromErrorMessage;
        private bool _isManualAmountValid;
        private string _manualAmountError;
        /// <summary>
        /// Replaced with a new instance on every CalculateTotalAmount call; EnableBreakdown and
        /// CreateBreakdown dereference it, so they need that method to have run first.
        /// </summary>
        private TotalBreakdownModel _totalBreakdown;
        private bool _showTotalTooltip;
        private bool _displayStartPayFromSelectedHelperText;
        private bool _displayStartAmountPayFromSelectedHelperText;
        private bool _displayAllFieldsPayFromSelectedHelperText;
        /// <summary>
        /// Set from the query's process-type entry in ApplyQueryAttributes; nearly every method
        /// branches on it.
        /// </summary>
        private BorrowMakePaymentProcess _processType;
        /// <summary>
        /// Loan named by the navigation query; it is used in all three processes, and many methods
        /// dereference it without a null check.
        /// </summary>
        private BorrowAccount _editBorrowAccount;
        /// <summary>
        /// Scheduled transfer details, loaded only for EditPayment in SetProcessTypeValue; the edit
        /// branches of LoadSelectedAccounts and LoadFieldsValues read it.
        /// </summary>
        private ScheduledDetailsResponse _scheduledTransfer;
        private string _pageTitle;
        private string _processButtonText;
        private NavigationBarType _navigationType;
        private bool _dateTransferEnabled;
        /// <summary>
        /// Not readonly: LoadSelectedAccounts replaces the injected manager with a new
        /// LocalStorageManager set to the server API source.
        /// </summary>
        private ILocalStorageManager _localStorageManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IProgressDialogService _progressDialogService;
        private readonly IResourceManager _resourceManager;
        private readonly SomethingWentWrongAwaitableModel _somethingWentWrongAwaitableModel;
        private readonly IErrorService _errorService;
        private bool _isBusy;
        private BankAccount _bankAccount;

        #endregion

        #region Props

        public AddEditListType AdditionalPrincipalListType
        {
            set => SetProperty(ref _additionalPrincipalListType, value);
        }

        public string DateTransferHelperText
        {
            get => _dateTransferHelperText;
            set => SetProperty(ref _dateTransferHelperText, value);
        }

        public string PayFromSelectedHelperText
        {
            get => _payFromSelectedHelperText;
            set => SetProperty(ref _payFromSelectedHelperText, value);
        }

        /// <summary>
        /// Setter-only: the setter raises the change for the view, while SetAmountValue,
        /// SetManualAmountValue, EnableBreakdown and CreateBreakdown read the backing field.
        /// </summary>
        public bool AdditionalPrincipalEnabled
        {
            set => SetProperty(ref _additionalPrincipalEnabled, value);
        }

        public string ManualAmountStartPayFrom
        {
            get => _manualAmountStartPayFrom;
            set => SetProperty(ref _manualAmountStartPayFrom, value);
        }

        public string ManualAmountStartAmount
        {
            get => _manualAmountStartAmount;
            set => SetProperty(ref _manualAmountStartAmount, value);
        }

        public string ManualAmountAllFields
        {
            get => _manualAmountAllFields;
            set => SetProperty(ref _manualAmountAllFields, value);
        }

        public bool ManualAmountVisible
        {
            set => SetProperty(ref _manualAmountVisible, value); 
        }

        public bool DisplayStartPayFromSelectedHelperText
        {
            set => SetProperty(ref _displayStartPayFromSelectedHelperText, value);
        }

        public bool DisplayStartAmountPayFromSelectedHelperText
        {
            set => SetProperty(ref _displayStartAmountPayFromSelectedHelperText, value);
        }

        public bool DisplayAllFieldsPayFromSelectedHelperText
        {
            set => SetProperty(ref _displayAllFieldsPayFromSelectedHelperText, value);
        }

        public string TotalPaymentAmount
        {
            get => _totalPaymentAmount;
            set => SetProperty(ref _totalPaymentAmount, value);
        }

        public string FrequencySelectedName
        {
            get => _frequencySelectedName;
            set => SetProperty(ref _frequencySelectedName, value);
        }

        public bool FrequencyVisible
        {
            set => SetProperty(ref _frequencyVisible, value);
        }

        public bool AdditionalPrincipalVisible
        {
            set => SetProperty(ref _additionalPrincipalVisible, value);
        }

        public bool ReviewPaymentEnabled
        {
            set => SetProperty(ref _reviewPaymentEnabled, value);
        }

        public BorrowMakePaymentFieldsOptions FieldsOption
        {
            set => SetProperty(ref _fieldsOption, value);
        }

        public bool AmountEnabled
        {
            set => SetProperty(ref _amountEnabled, value);
        }

        public string PaymentSetupDescription
        {
            get => _paymentSetupDescription;
            set => SetProperty(ref _paymentSetupDescription, value);
        }

        public string PayToSelectedItemName
        {
            get => _payToSelectedItemName;
            set => SetProperty(ref _payToSelectedItemName, value);
        }

        public string PayFromSelectedItemName
        {
            get => _payFromSelectedItemName;
            set => SetProperty(ref _payFromSelectedItemName, value);
        }

        public string AmountSelectedItemName
        {
            get => _amountSelectedItemName;
            set => SetProperty(ref _amountSelectedItemName, value);
        }

        /// <summary>
        /// SetDate and OnDateTransferChanged write _dateTransfer directly, bypassing this setter;
        /// SetDate therefore raises the DateTransfer change itself.
        /// </summary>
        public DateTime DateTransfer
        {
            get => _dateTransfer;
            set => SetProperty(ref _dateTransfer, value);
        }

        public DateTime MinDateTransfer
        {
            get => _minDateTransfer;
            set => SetProperty(ref _minDateTransfer, value);
        }

        public DateTime MaxDateTransfer
        {
            get => _maxDateTransfer;
            set => SetProperty(ref _maxDateTransfer, value);
        }

        /// <summary>
        /// Setter-only; SetPayTo writes _payToSelected directly, so only LoadSelectedAccounts goes
        /// through this setter.
        /// </summary>
        public BorrowAccountData PayToSelected
        {
            set => SetProperty(ref _payToSelected, value);
        }

        /// <summary>
        /// The pay-from popup assigns this property before calling SetPayFrom, so the account
        /// passed to SetPayFrom already equals _payFromSelected when it is compared.
        /// </summary>
        public BankAccount PayFromSelected
        {
            get => _payFromSelected;
            set => SetProperty(ref _payFromSelected, value);
        }

        public bool PayFromIsValid
        {
            set => SetProperty(ref _payFromIsValid, value);
        }

        public string PayFromErrorMessage
        {
            get => _payFromErrorMessage;
            set => SetProperty(ref _payFromErrorMessage, value);
        }

        public bool IsManualAmountValid
        {
            set => SetProperty(ref _isManualAmountValid, value);
        }

        public string ManualAmountError
        {
            get => _manualAmountError;
            set => SetProperty(ref _manualAmountError, value);
        }

        public bool ShowTotalTooltip
        {
            set => SetProperty(ref _showTotalTooltip, value);
        }

        /// <summary>
        /// Holds the pending/due response from ApplyQueryAttributes; it is replaced only when the
        /// response carries a non-null message, otherwise the earlier value stays.
        /// </summary>
        public LoanPaymentPending_DueResponse alertMessageBorrowAccount { set; get; }

        public string PageTitle
        {
            get => _pageTitle;
            set => SetProperty(ref _pageTitle, value);
        }

        /// <summary>
        /// Plain auto-property: assigning it raises no change notification from this code;
        /// CreateBreakdown and SetManualAmountValue reset it to null.
        /// </summary>
        public ObservableCollection<BodyItemModel> BodyFrequencyItem { set; get; }

        /// <summary>
        /// Plain auto-property: LoadFieldsValues fills it with the additional-principal option
        /// rows, and CreateBreakdown later replaces it with the total breakdown rows.
        /// </summary>
        public ObservableCollection<BodyItemModel> BodyAdditionalPrincipalItem { set; get; }

        public string ProcessButonText
        {
            get => _processButtonText;
            set => SetProperty(ref _processButtonText, value);
        }

        public NavigationBarType NavigationType
        {
            set => SetProperty(ref _navigationType, value);
        }

        public bool DateTransferEnabled
        {
            set => SetProperty(ref _dateTransferEnabled, value);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Every command stays null until InitializeCommands runs, so bindings must read them after
        /// that call.
        /// </summary>
        public ICommand OpenPayToSheetCommand { set; get; }

        public ICommand OpenPayFromSheetCommand { set; get; }

        public ICommand OpenAmountSheetCommand { set; get; }

        public ICommand ReviewPaymentCommand { set; get; }

        public ICommand ClosePageCommand { set; get; }

        public ICommand PaymentFrequencyCommand { set; get; }

        public ICommand DateTransferChangedCommand { set; get; }

        public ICommand AditionalPrincipalCommand { set; get; }

        public ICommand TotalBreakdownCommand { set; get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the injected services; no work happens until InitializeCommands,
        /// ApplyQueryAttributes and Initialize are called.
        /// </summary>
        public BorrowMakePaymentViewModel(ILocalStorageKeyHandler localStorageKeyHandler, ICommandManager commandManager, IAccountApiHandler accountApiHandler,
            INavigationService navigationService, IDialogService dialogService, ITransferApiHandler transferApiHandler, IPaymentApiHandler paymentApiHandler,
            ILoadingService loadingService, IAlertService alertService, ILocalStorageManager localStorageManager, ILocalCacheHelper localCacheHelper,
            IProgressDialogService progressDialogService, IResourceManager resourceManager, SomethingWentWrongAwaitableModel somethingWentWrongAwaitableModel,
            IErrorService errorService, ILayoutManagerDetails layoutManagerDetails)
        {
            _localStorageKeyHandler = localStorageKeyHandler;
            _commandManager = commandManager;
            _accountApiHandler = accountApiHandler;
            _navigationService = navigationService;
            _dialogService = dialogService;
            _transferApiHandler = transferApiHandler;
            _paymentApiHandler = paymentApiHandler;
            _loadingService = loadingService;
            _alertService = alertService;
            _localStorageManager = localStorageManager;
            _localCacheHelper = localCacheHelper;
            _progressDialogService = progressDialogService;
            _resourceManager = resourceManager;
            _somethingWentWrongAwaitableModel = somethingWentWrongAwaitableModel;
            _errorService = errorService;
            _layoutManagerDetails = layoutManagerDetails;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Binds each command to its handler; the date and additional-principal commands are typed
        /// so that their handlers receive DateChangedEventArgs and a decimal respectively.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            OpenPayToSheetCommand = _commandManager.CreateCommand(OnSelectedPayToValue);
            OpenPayFromSheetCommand = _commandManager.CreateCommand(OnSelectedSetPayFromValue);
            OpenAmountSheetCommand = _commandManager.CreateCommand(OnSelectedAmountValue);
            ReviewPaymentCommand = _commandManager.CreateCommand(ReviewPaymentCompleted);
            ClosePageCommand = _commandManager.CreateCommand(OnBack);
            PaymentFrequencyCommand = _commandManager.CreateCommand(OnSelectedPaymentFrequency);
            DateTransferChangedCommand = _commandManager.CreateCommand<DateChangedEventArgs>(OnDateTransferChanged);
            AditionalPrincipalCommand = _commandManager.CreateCommand<decimal>(OnAdditionalAdded);
            TotalBreakdownCommand = _commandManager.CreateCommand(OnShowBreakdown);
        }

        public sealed override async void Initialize()
        {
            // The page sets its view model (which initializes it) before the navigation's query names
            // the loan; the query starts it again once it has.
            if (_editBorrowAccount == null && _processType != BorrowMakePaymentProcess.NewLoan) return;
            // Order matters: SetProcessTypeValue loads _scheduledTransfer and the date bounds that
            // LoadFieldsValues and LoadSelectedAccounts read in the edit flow.
            await SetProcessTypeValue();
            await LoadFieldsValues();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The NewLoanProp value is URL-decoded and split on '/'; the segment at index 2 is matched
        /// against loan account numbers for MakePayment, and the segment at index 3 is parsed as
        /// the account id for EditPayment. An unknown key makes the query lookup throw, and an
        /// unknown process name makes Enum.Parse throw; the catch blocks below turn these into
        /// alerts.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                // The decode runs on a worker thread through Task.Run and is awaited before the
                // split.
                var url = await Task.Run(() => HttpUtility.UrlDecode(query[NavigationProperties.NewLoanProp]));
                var args = url.Split('/');

                _processType = Enum.Parse<BorrowMakePaymentProcess>(query[NavigationProperties.ProcessType]);

                if (_processType == BorrowMakePaymentProcess.MakePayment)
                {
                    _accountApiHandler.CleanLoansCache();

                    // ??= keeps a loan resolved on an earlier pass; when Find matches nothing the
                    // field stays null, and the dereference in the next request throws into the
                    // generic catch.
                    _editBorrowAccount ??= AccountProgressModel.GetInstance().BorrowAccounts.Find(x => x.AccountNumber == args[2]);

                    _loadingService.DisplayLoadingModal();

                    // Only Item2 of the returned tuple, the pending/due response, is kept.
                    var alertMessage = (await _accountApiHandler.GetLoanPaymentPending_Due(_editBorrowAccount.AccountNumber, _localStorageManager)).Item2;

                    if (alertMessage?.Message != null)
                        alertMessageBorrowAccount = alertMessage;

                    _loadingService.HideLoadingModal();

                    _accountApiHandler.CleanLoansCache();
                }
                else if (_processType == BorrowMakePaymentProcess.EditPayment)
                {
                    // Stays 0 when BorrowDeepLinkingProperties.IsEdited is true, so the lookup
                    // below searches for account number "0" unless _editBorrowAccount is already
                    // set.
                    var accountId = 0L;

                    if (!BorrowDeepLinkingProperties.IsEdited)
                    {
                        accountId = long.Parse(args[3]);

                        BorrowDeepLinkingProperties.AccountId = accountId;

                        // Fills the deep-linking state from the shared use case: the schedule
                        // description and, by transfer id from the query, the scheduled transfer
                        // (FirstOrDefault leaves it null when no id matches).
                        NavigationModel.GetInstance().BorrowAccountsFileUseCase.MakePaymentSchedulePayments(out var borrowAccount, out var result);

                        BorrowDeepLinkingProperties.Description = NavigationModel.GetInstance().BorrowAccountsFileUseCase.ScheduleDescription;

                        BorrowDeepLinkingProperties.Scheduledtransfer = result.Scheduled.FirstOrDefault(w => w.Id == query[NavigationProperties.TransferIDProp]);

                        DeepLinkingProperties.TransferID = query[NavigationProperties.TransferIDProp];

                        BorrowDeepLinkingProperties.ScheduleDescription = NavigationModel.GetInstance().BorrowAccountsFileUseCase.ScheduleDescription;
                    }

                    _editBorrowAccount ??= AccountProgressModel.GetInstance().BorrowAccounts.Find(x => x.AccountNumber == accountId.ToString());

                    _loadingService.DisplayLoadingModal();

                    var alertMessage = (await _accountApiHandler.GetLoanPaymentPending_Due(_editBorrowAccount.AccountNumber, _localStorageManager)).Item2;

                    if (alertMessage?.Message != null)
                        alertMessageBorrowAccount = alertMessage;

                    _loadingService.HideLoadingModal();

                    _accountApiHandler.CleanLoansCache();
                }
                else
                {
                    // New loan: writes a tuple of the default DateTime and false under the
                    // default-deposit-currency key before the load starts.
                    await _localStorageManager.SetObject(_localStorageKeyHandler.DefaultLocalDepositCurrency, new Tuple<DateTime, bool>(default, false));

                    _accountApiHandler.CleanLoansCache();
                }

                // The query names the process and the loan: the screen loads for them, once (the shell hands the
                // query again as each sheet or the review closes over the screen, which keeps the choices made).
                if (!_loadStarted)
                {
                    _loadStarted = true;
                    Initialize();
                }
            }
            catch (InvalidOperationException)
            {
                await _dialogService.DisplayAlertAsync("Oops!", "It seems the link is not valid, please try with another Jalvitor account or contact your administrator", "Ok");
            }
            catch (Exception)
            {
                await _dialogService.DisplayAlertAsync("Oops!", "Something went wrong, For more details please contact your administrator.", "Ok");
            }
        }

        /// <summary>
        /// Captures the first-seen selections, lists and date; for EditPayment the date stored is
        /// _minDateTransfer instead of _dateTransfer. It dereferences _editBorrowAccount, so the
        /// loan must be resolved before this runs.
        /// </summary>
        private void SaveDefaultState(BorrowMakePaymentProcess process)
        {
            if (_defaultState is not null) return;

            _defaultState = new MakePaymentStateModel
            {
                PayToSelectedItemName = _payToSelectedItemName,
                PayFromSelectedItemName = _payFromSelectedItemName,
                AmountToPay = _amountSelectedItemName,
                PayToSelected = _payToSelected,
                PayFromSelected = _payFromSelected,
                ManualAmountStartAmount = _manualAmountStartAmount,
                ManualAmountAllFields = _manualAmountAllFields,
                ManualAmountStartPayFrom = _manualAmountStartPayFrom,
                ManualAmountVisible = _manualAmountVisible,
                DisplayStartPayFromSelectedHelperText = _displayStartPayFromSelectedHelperText,
                DisplayStartAmountPayFromSelectedHelperText = _displayStartAmountPayFromSelectedHelperText,
                DisplayAllFieldsPayFromSelectedHelperText = _displayAllFieldsPayFromSelectedHelperText,
                LoanPaymentId = _editBorrowAccount.TransferAccountId,
                TransferDate = process == BorrowMakePaymentProcess.EditPayment ? _minDateTransfer : _dateTransfer,
                PayToList = _payToSelectionList,
                PayFromList = _payFromSelectionList
            };
        }

        /// <summary>
        /// Opens the pay-to selector over _payToSelectionList; the parameters argument is not read.
        /// Only a Selection result is acted on, and any other popup result leaves the form
        /// unchanged.
        /// </summary>
        private async void OnSelectedPayToValue(object[] parameters)
        {
            var screenName = "Select account";

            await _navigationService.OpenPopupFromRight(NavigationProperties.BorrowAccountSelectorPage, new NavigationParameters
            {
                { NavigationProperties.BorrowAccountSelectorScreenNameParameter, screenName },
                { NavigationProperties.BorrowAccountSelectorTypeParameter, AccountSelectorType.Simple },
                { NavigationProperties.BorrowAccountSelectorItemsCollectionParameter, _payToSelectionList },
                { NavigationProperties.BorrowAccountSelectorLoanTypeParameter, LoanType.All }
            }, args =>
            {
                if (args is not ClosePopupResult closePopupResult) return;

                switch (closePopupResult.Value)
                {
                    case ClosePopupResult.Selection result:
                        SetPayTo(result.Account.To<BorrowAccountData>());

                        break;
                }
            });
        }

        /// <summary>
        /// When the loan chosen is the one already selected, only the amount and review enabled
        /// states are refreshed. Any other loan clears every dependent selection, amount and
        /// message. Both enabled states require a loan other than _editBorrowAccount that is not on
        /// hold. For example, picking the loan the screen was opened for sets both to false.
        /// </summary>
        private void SetPayTo(BorrowAccountData borrowAccount)
        {
            if (_payToSelected != null && _payToSelected.AccountNumber == borrowAccount.AccountNumber)
            {
                AmountEnabled = borrowAccount.AccountNumber != _editBorrowAccount?.AccountNumber && !borrowAccount.OnHold;
                ReviewPaymentEnabled = borrowAccount.AccountNumber != _editBorrowAccount?.AccountNumber && !borrowAccount.OnHold;

                return;
            }
            
            ReviewPaymentEnabled = false;
            AdditionalPrincipalEnabled = false;
            AdditionalPrincipalVisible = false;
            FrequencyVisible = false;
            // Changing the loan drops the pay-from choice and amount label, so the balance check
            // and the total must be redone against the new loan.
            PayFromSelected = null;
            PayFromSelectedItemName = null;
            AmountSelectedItemName = null;
            _payToSelected = borrowAccount;
            // The label is the product name followed by the formatted balance in parentheses.
            PayToSelectedItemName = $"{_payToSelected.ProductName} ({FormatHelper.ToDoubleAsset(_payToSelected.Balance)})";
            AmountEnabled = borrowAccount.AccountNumber != _editBorrowAccount?.AccountNumber && !borrowAccount.OnHold;
            ResetAmountSelection();
            _additionalPrincipalAmount = 0m;
            ManualAmountError = string.Empty;
            _additionalPrincipalAmount = 0m;
            ManualAmountStartAmount = string.Empty;
            ManualAmountStartPayFrom = string.Empty;
            ManualAmountAllFields = string.Empty;
            PayFromErrorMessage = string.Empty;
            ShowTotalTooltip = false;
        }

        /// <summary>
        /// Back to the default type, so the next amount popup again receives the full option list
        /// (it passes one only while the type is default).
        /// </summary>
        private void ResetAmountSelection()
        {
            _selectedAmountType = default;
        }

        /// <summary>
        /// Passes the current _amountToPay to the selector. The callback hides the helper texts
        /// before SetPayFrom runs, and SetPayFrom shows them again when it completes.
        /// </summary>
        private async void OnSelectedSetPayFromValue(object[] parameters)
        {
            var screenName = "Select account";

            await _navigationService.OpenPopupFromRight(NavigationProperties.BorrowAccountSelectorPage, new NavigationParameters
            {
                { NavigationProperties.BorrowAccountSelectorScreenNameParameter ,screenName },
                { NavigationProperties.BorrowAccountSelectorTypeParameter, AccountSelectorType.Simple },
                { NavigationProperties.BorrowAccountSelectorItemsCollectionParameter,_payFromSelectionList },
                { NavigationProperties.BorrowAccountSelectorAmountParameter, _amountToPay},
                { NavigationProperties.BorrowAccountSelectorLoanTypeParameter, LoanType.All}
            }, args =>
            {
                if (args is not ClosePopupResult closePopupResult) return;

                switch (closePopupResult.Value)
                {
                    case ClosePopupResult.Selection result:
                        EnableHelperTextFields(false);

                        PayFromSelected = result.Account.To<BankAccount>();
                        SetPayFrom(_payFromSelected);

                        break;
                }
            });
        }

        /// <summary>
        /// Clears the pay-from error first; a null account returns at once, leaving the helper
        /// texts hidden by the caller.
        /// </summary>
        private void SetPayFrom(BankAccount bankAccount)
        {
            PayFromErrorMessage = string.Empty;

            if (bankAccount == null) return;

            // The same-account branch marks the account valid, relabels it and shows the total,
            // skipping the balance check, which avoids another balance request (the review runs it).
            if (_payFromSelected != null && _payToSelected != null && _amountToPay > 0)
            {
                if (bankAccount.AccountNumber == _payFromSelected.AccountNumber)
                {
                    PayFromIsValid = true;
                    // The label is the name and masked number, plus a second line with the
                    // external-transfer notice when the account is external.
                    PayFromSelectedItemName = $"{_payFromSelected.Name} ({_payFromSelected.Number.MaskAccount()}){(_payFromSelected.External ? Environment.NewLine + _resourceManager.GetResource(ResourceNames.ExternalAccountTransferAvailable, ResourceDictionaryModel.Current.Language) : "")}";
                    CalculateTotalAmount();
                }
                else
                {
                    _payFromSelected = bankAccount;

                    PayFromSelectedItemName = $"{_payFromSelected.Name} ({_payFromSelected.Number.MaskAccount()}){(_payFromSelected.External ? Environment.NewLine + _resourceManager.GetResource(ResourceNames.ExternalAccountTransferAvailable, ResourceDictionaryModel.Current.Language) : "")}";

                    CalculateTotalAmount();

                    // Fire-and-forget: the balance check runs on without being awaited, so
                    // PayFromIsValid changes after this method returns.
                    _ = ValidateBalanceAmount();
                }
            }
            else
            {
                _payFromSelected = bankAccount;
                PayFromSelectedItemName = $"{_payFromSelected.Name} ({_payFromSelected.Number.MaskAccount()}){(_payFromSelected.External ? Environment.NewLine + _resourceManager.GetResource(ResourceNames.ExternalAccountTransferAvailable, ResourceDictionaryModel.Current.Language) : "")}";

                CalculateTotalAmount();

                _ = ValidateBalanceAmount();
            }

            EnableHelperTextFields(true);
        }

        /// <summary>
        /// Builds the amount options from the loan's state. A late amount above zero on a loan
        /// other than _editBorrowAccount offers only PayLatePendingDue. With nothing late, another
        /// loan gets FullBalance and ManualAmount, and MinimumAmount first when editing, while the
        /// loan itself gets only MinimumAmount. For example, a late amount of 50 on another loan
        /// yields just PayLatePendingDue. _editBorrowAccount is dereferenced whenever something is
        /// late.
        /// </summary>
        private async void OnSelectedAmountValue(Dictionary<string, object> parameters)
        {
            var screenName = "Select amount value";

            var amountTypeList = new List<AmountType>();

            var pending = _payToSelected?.Late != null && _payToSelected.Late.Amount > 0;
            
            if (pending && _editBorrowAccount.AccountNumber != _payToSelected.AccountNumber)
            {
                amountTypeList.Add(AmountType.PayLatePendingDue);
            }
            else if (pending && _payToSelected.Late?.Amount > _payToSelected.MinimumPayment.Amount  && _editBorrowAccount.AccountNumber != _payToSelected.AccountNumber)
            {
                amountTypeList.Add(AmountType.PayLate);
            }
            else
            {
                if (_editBorrowAccount?.AccountNumber != _payToSelected?.AccountNumber)
                {
                    if (_processType == BorrowMakePaymentProcess.EditPayment)
                    {
                        amountTypeList.Add(AmountType.MinimumAmount);
                    }

                    amountTypeList.Add(AmountType.FullBalance);

                    amountTypeList.Add(AmountType.ManualAmount);
                }
                else
                {
                    amountTypeList.Add(AmountType.MinimumAmount);
                }
            }

            // Balances are refreshed behind a progress modal only when data sync is enabled for
            // the borrow get-all-accounts action.
            if (_localCacheHelper.CheckDataSyncEnable(ApiProperties.Data.Actions.Borrow.Key, ApiProperties.Data.Actions.Borrow.Action.GetAllAccounts))
            {
                _progressDialogService.DisplayProgressModal();

                await _accountApiHandler.GetAccountBalances(false, false, false);

                _progressDialogService.HideProgressModal();
            }

            await _navigationService.OpenPopupFromRight(NavigationProperties.BorrowSelectAmountPage, new NavigationParameters
            {
                {NavigationProperties.BorrowSelectAmountScreenNameParameter, screenName },
                {NavigationProperties.BorrowAccountSelectorTypeParameter, AccountSelectorType.Simple},
                {NavigationProperties.BorrowAccountSelectorItemsCollectionParameter,_selectedAmountType == default ? amountTypeList : new List<AmountType>()},
                {NavigationProperties.BorrowAccountToPayParameter, _payToSelected},
                {NavigationProperties.BorrowSelectAmountMinimumDueAmountOnlyParameter, _payToSelected.SetAsMinimumOnly ? _payToSelected.MinimumPayment.Amount : _payToSelected.Balance},
            }, args =>
            {
                if (args is not ClosePopupResult closePopupResult) return;
                // The backing field is written directly, so no visibility change is raised here;
                // SetAmountValue sets it to true again for a manual amount.
                _manualAmountVisible = false;

                switch (closePopupResult.Value)
                {
                    case SelectAmountResult.AmountSelected result:
                        SetAmountValue(result.SelectedAmountType, result.SelectedBorrowAccount);

                        break;

                    case SelectAmountResult.AmountEntered result:
                        SetManualAmountValue(result.Amount);
                        // A typed amount skips SetAmountValue, so the balance check is started
                        // here.
                        _ = ValidateBalanceAmount();

                        break;
                }
            });
        }

        /// <summary>
        /// Returns early when the same type is chosen again with an amount already set. Otherwise
        /// it sets _amountToPay, _selectedAmountType and the amount label for that type, and starts
        /// a balance check for each type. On UWP each label leaves out the formatted amount.
        /// </summary>
        private void SetAmountValue(AmountType amountType, BorrowAccountData borrowAccount)
        {
            ValidateFields();

            if (_amountToPay > 0 && _selectedAmountType == amountType)
            {
                return;
            }

            var borrowInternalAccount = _editBorrowAccount.To<BorrowAccountData>();
            // Totals are computed here from the previous amount; after the switch they are
            // computed again only when additional principal is enabled.
            CalculateTotalAmount();

            switch (amountType)
            {
                case AmountType.PayLate:
                    _selectedAmountType = AmountType.PayLate;

                    // Pays the late amount when one exists, and the minimum payment otherwise.
                    _amountToPay = _payToSelected.Late?.Amount > 0
                        ? _payToSelected.Late.Amount : _payToSelected.MinimumPayment.Amount;

                    AmountSelectedItemName = $"{_resourceManager.GetResource(ResourceNames.LoanPayLateValue, ResourceDictionaryModel.Current.Language)} ({Xamarin.Forms.Device.RuntimePlatform switch { Xamarin.Forms.Device.UWP => string.Empty, _ => FormatHelper.ToDoubleAsset(_amountToPay) }})";

                    _ = ValidateBalanceAmount();
                    break;

                case AmountType.PayLatePendingDue:
                    _selectedAmountType = AmountType.PayLatePendingDue;

                    // Late plus due; for example, 40 late and 60 due give 100.
                    _amountToPay = _payToSelected.Late.Amount + _payToSelected.Due.Amount;

                    AmountSelectedItemName = $"{_resourceManager.GetResource(ResourceNames.LoanPayPendingAndLate, ResourceDictionaryModel.Current.Language)} ({Xamarin.Forms.Device.RuntimePlatform switch { Xamarin.Forms.Device.UWP => string.Empty, _ => FormatHelper.ToDoubleAsset(_amountToPay) }})";

                    _ = ValidateBalanceAmount();

                    break;

                case AmountType.MinimumAmount:
                    _selectedAmountType = AmountType.MinimumAmount;
                    // When the popup's account is the loan itself, the pay-to minimum is
                    // subtracted from it, for example 200 − 150 = 50; otherwise the pay-to minimum
                    // payment is used.
                    _amountToPay = borrowAccount.AccountNumber == borrowInternalAccount.AccountNumber 
                        ? borrowAccount.MinimumPayment.Amount - _payToSelected.MinimumPayment.Amount
                        : _payToSelected.SetAsMinimumOnly
                            ? _payToSelected.MinimumPayment.Amount
                            : _payToSelected.MinimumPayment.Amount;

                    AmountSelectedItemName =
                        $"{_resourceManager.GetResource(ResourceNames.LoanMinimumDue, ResourceDictionaryModel.Current.Language)} ({Xamarin.Forms.Device.RuntimePlatform switch { Xamarin.Forms.Device.UWP => string.Empty, _ => FormatHelper.ToDoubleAsset(_amountToPay) }})";

                    _ = ValidateBalanceAmount();
                    break;

                case AmountType.FullBalance:
                    _selectedAmountType = AmountType.FullBalance;
                    // Same rule for the balance: when the popup's account is the loan itself, for
                    // example 5000 − 4200 = 800; otherwise that account's own balance.
                    _amountToPay = borrowAccount.AccountNumber == borrowInternalAccount.AccountNumber 
                        ? borrowAccount.Balance - _payToSelected.Balance
                        : borrowAccount.Balance;

                    AmountSelectedItemName =
                        $"{_resourceManager.GetResource(ResourceNames.LoanFullBalance, ResourceDictionaryModel.Current.Language)} ({Xamarin.Forms.Device.RuntimePlatform switch { Xamarin.Forms.Device.UWP => string.Empty, _ => FormatHelper.ToDoubleAsset(_amountToPay) }})";

                    _ = ValidateBalanceAmount();
                    break;

                case AmountType.ManualAmount:
                    // A manual choice leaves _amountToPay as it was; the typed value arrives
                    // separately through SetManualAmountValue.
                    _selectedAmountType = AmountType.ManualAmount;

                    if (_fieldsOption == BorrowMakePaymentFieldsOptions.PayFromSelected)
                    {
                        PayFromSelectedHelperText = _resourceManager.GetResource(ResourceNames.EditMakePaymentManualAmountHelperText, _localStorageManager);
                        DisplayStartAmountPayFromSelectedHelperText = true;
                    }

                    var balanceAmount =
                        $"{_resourceManager.GetResource(ResourceNames.LoanManualAmount, ResourceDictionaryModel.Current.Language)} {(Xamarin.Forms.Device.RuntimePlatform switch { Xamarin.Forms.Device.UWP => string.Empty, _ => FormatHelper.ToDoubleAsset(_amountToPay) })}";
                    // Written to the field directly, so no change notification is raised for the
                    // start-amount text.
                    _manualAmountStartAmount =
                        $"{_resourceManager.GetResource(ResourceNames.LoanManualAmount, ResourceDictionaryModel.Current.Language)}";

                    _ = ValidateBalanceAmount();

                    // The success alert needs both accounts, a positive amount and passing balance
                    // and manual-amount checks. The balance check started just above may not have
                    // finished, so _payFromIsValid may still hold the earlier result.
                    if (_payToSelected != null && _payFromSelected != null && _amountToPay > 0 && _payFromIsValid && _isManualAmountValid)
                    {
                        PageTitle = $"{_resourceManager.GetResource(ResourceNames.LoanMakePayment, ResourceDictionaryModel.Current.Language)} | {balanceAmount}";
                        _ = _alertService.ShowAlert(AlertType.Success,
                            _resourceManager.GetResource(ResourceNames.EditMakePaymentValidFullFieldAlert, ResourceDictionaryModel.Current.Language));
                    }
                    else
                    {
                        ManualAmountAllFields = balanceAmount;
                        ManualAmountStartPayFrom =
                            $"{_resourceManager.GetResource(ResourceNames.LoanMakePayment, ResourceDictionaryModel.Current.Language)}";
                    }

                    _manualAmountVisible = true;
                    // Final title: the make-payment text, then " | " and the all-fields text when
                    // that text is non-empty, else a single space.
                    PageTitle =
                        $"{_resourceManager.GetResource(ResourceNames.LoanMakePayment, ResourceDictionaryModel.Current.Language)}{(string.IsNullOrEmpty(_manualAmountAllFields) ? " " : $" | {_manualAmountAllFields}")}";

                    break;
            }

            // Only with additional principal enabled do the tooltip, the breakdown figures and the
            // total follow the new amount.
            if (_additionalPrincipalEnabled)
            {
                EnableBreakdown();
                CalculateTotalAmount();
            }
        }

        private void SetFrequencyValue(LoanPaymentFrequency paymentFrequency)
        {
            SetFrequencyValue(paymentFrequency, default, default);
        }

        /// <summary>
        /// Repeat-until-cancel stores zero transactions. The label is the bare frequency name for
        /// one transaction, the name plus the until-cancel text when repeating, or otherwise the
        /// name, count and total-transactions text. ToLower applies only to that last form, for
        /// example Monthly with 6 transactions.
        /// </summary>
        private void SetFrequencyValue(LoanPaymentFrequency paymentFrequency, bool repeatUntilCancel, int transactionNumber)
        {
            _selectedPaymentFrequency = paymentFrequency;
            _selectedPaymentFrequencyRepeatUntilCancel = repeatUntilCancel;
            _selectedPaymentFrequencyTransactionNumber = repeatUntilCancel ? default : transactionNumber;
            FrequencySelectedName = transactionNumber == 1
                ? _resourceManager.GetResource(paymentFrequency.ToResourceName())
                : repeatUntilCancel ? $"{_resourceManager.GetResource(paymentFrequency.ToResourceName())}, {_resourceManager.GetResource(ResourceNames.SimpleTransferUnitlIChangeOrCancel, ResourceDictionaryModel.Current.Language)}" :
                $"{_resourceManager.GetResource(paymentFrequency.ToResourceName())}, {transactionNumber} {_resourceManager.GetResource(ResourceNames.TransferTotalTransactions, ResourceDictionaryModel.Current.Language)}".ToLower();
        }

        /// <summary>
        /// Stores the picked date without holiday or weekend adjustment and shows it in short date
        /// format for the current culture.
        /// </summary>
        private void OnDateTransferChanged(DateChangedEventArgs e)
        {
            _dateTransfer = e.NewDate;
            DateTransferHelperText = $"{_resourceManager.GetResource(ResourceNames.MakePaymentDateTransfer, ResourceDictionaryModel.Current.Language)}{Environment.NewLine}{e.NewDate.Date:d}";
        }

        /// <summary>
        /// Moves the transfer date to a business day. A date after the latest holiday is set to
        /// that latest holiday date. Otherwise the date advances one day at a time until it is
        /// neither a listed holiday nor a Saturday or Sunday; a holiday on Friday, for example,
        /// lands on Monday. Holiday entries are compared with .Date, so they must be midnight
        /// values to match. Enumerable.Max throws on an empty holiday list.
        /// </summary>
        private async void SetDate()
        {
            if (_dateTransfer > _holidays.HolidayDatesValue.Max())
            {
                _dateTransfer = _holidays.HolidayDatesValue.Max();
            }
            else
            {
                while (true)
                {
                    var selectedDate = _dateTransfer;

                    if (_dateTransfer <= selectedDate.AddDays(-1))
                    {
                        selectedDate = selectedDate.Date;
                    }

                    if (_holidays.HolidayDatesValue.All(ho => ho != selectedDate.Date) && selectedDate.Date.DayOfWeek is not (DayOfWeek.Saturday or DayOfWeek.Sunday)) break;

                    _dateTransfer = selectedDate.AddDays(1);
                }
            }

            DateTransferHelperText = $"{_resourceManager.GetResource(ResourceNames.MakePaymentDateTransfer, ResourceDictionaryModel.Current.Language)}{Environment.NewLine}{_dateTransfer.Date:d}";
            // The field was written directly, so the binding is told about the date here.
            RaisePropertyChanged(nameof(DateTransfer));

            CalculateTotalAmount();
            // The balance check reads the pending amount for the frequency derived from the
            // adjusted date, so it runs after the adjustment.
            await ValidateBalanceAmount();
        }

        /// <summary>
        /// Stores the extra principal without a balance check; the new total shows at once, and
        /// PayFromIsValid is not updated.
        /// </summary>
        private void OnAdditionalAdded(decimal additional)
        {
            _additionalPrincipalAmount = additional;
            CalculateTotalAmount();
        }

        /// <summary>
        /// This method calculates the sum of all the amounts added by the user on Make Payment Flow
        /// and triggers the process to display it on the UI
        /// </summary>
        private void CalculateTotalAmount()
        {
            // When editing a payment to the loan itself, the pay-to account stands in for the
            // source; in every other case the pay-from account must be chosen before a total
            // shows.
            var selectedAccount = _processType == BorrowMakePaymentProcess.EditPayment
                ? _payToSelected.AccountNumber == _editBorrowAccount.AccountNumber
                    ? (object) _payToSelected
                    : _payFromSelected
                : _payFromSelected;

            _totalBreakdown = new TotalBreakdownModel();

            // Resets the shown total to zero first, so each early return below leaves zero on
            // screen while the breakdown figures still hold the current sums.
            TotalPaymentAmount = Xamarin.Forms.Device.RuntimePlatform switch
            {
                Xamarin.Forms.Device.UWP => decimal.Zero.ToUsd(),
                _ => FormatHelper.ToDoubleAsset(decimal.Zero)
            };
            _totalBreakdown.PrincipalAmount = _amountToPay;
            _totalBreakdown.AdditionalPrincipalAmount = _additionalPrincipalAmount;
            _totalBreakdown.AccountFee = 0;
            _totalBreakdown.Total = _additionalPrincipalAmount + _amountToPay;

            if (_amountToPay == 0) return;

            if (selectedAccount == null) return;

            // For example, 150 principal plus 25 additional principal shows 175 and builds the
            // breakdown rows.
            var total = _amountToPay + _additionalPrincipalAmount;

            TotalPaymentAmount = Xamarin.Forms.Device.RuntimePlatform switch
            {
                Xamarin.Forms.Device.UWP => total.ToUsd(),
                _ => FormatHelper.ToDoubleAsset(total)
            };
            CreateBreakdown();
        }

        /// <summary>
        /// Replaces the principal with the typed amount and clears both item collections. Zero
        /// shows the all-fields text as the amount label; any other value shows the manual-amount
        /// text with the amount, which UWP leaves out.
        /// </summary>
        private void SetManualAmountValue(decimal amount)
        {
            _amountToPay = amount;
            BodyFrequencyItem = default;
            BodyAdditionalPrincipalItem = default;

            switch (amount)
            {
                case 0:
                    AmountSelectedItemName = $"{_manualAmountAllFields}";
                    break;

                default:
                {
                    var amountSelected =
                        $"{_resourceManager.GetResource(ResourceNames.LoanManualAmount, ResourceDictionaryModel.Current.Language)} {(Xamarin.Forms.Device.RuntimePlatform switch { Xamarin.Forms.Device.UWP => string.Empty, _ => FormatHelper.ToDoubleAsset(_amountToPay) })}";
                    AmountSelectedItemName = $"{amountSelected}";
                    break;
                }
            }

            if (_additionalPrincipalEnabled)
            {
                EnableBreakdown();
                CalculateTotalAmount();
            }
        }

        /// <summary>
        /// Called without an await: the pay-to list is assigned before the first await, and
        /// LoadFieldsValues relies on that, waiting until the list holds an account.
        /// </summary>
        private async void LoadSelectedAccounts()
        {
            var transferToList = NavigationModel.GetInstance().BorrowAccountsFileUseCase
                .GetBorrowAccountsAndCollaterals(
                    accounts: AccountProgressModel.GetInstance().BorrowAccounts,
                    collateralIncluded: false);

            _payToSelectionList = transferToList.BorrowAccountFilter(LoanType.All);

            _loadingService.DisplayLoadingModal();

            // From here on, the requests in this class use a new manager set to the server API
            // source instead of the injected one.
            _localStorageManager = new LocalStorageManager();

            await Task.Run(async () =>
            {
                _localStorageManager.SetSource(DataSource.ServerApi);

                await _accountApiHandler.GetLoanPaymentPending_Due(_editBorrowAccount.AccountNumber, _localStorageManager);

                var externalAccounts = await _transferApiHandler.GetBankTransferOnlyAccounts();

                // The pay-from list is assigned only when bank-transfer accounts exist; with none
                // it keeps its earlier value, which is null on the first load.
                if (externalAccounts.Any())
                {
                    var internalAccountList = (await _accountApiHandler.GetLoansForCollateralWithNetworth(_editBorrowAccount.AccountNumber, _localStorageManager)).LoansForCollateralResult.LoansList;

                    if (internalAccountList is {Count: > 0})
                    {
                        // Keeps the external accounts whose number matches a loan from the
                        // collateral/networth response; the join compares the loan number as a
                        // string.
                        var readyToUseAccounts = (from externalAccount in externalAccounts
                            join internalAccount in internalAccountList
                                on externalAccount.AccountNumber equals internalAccount.AccountNumber.ToString()
                            select AccountsFileUseCase.ToDomainExternalAccount(externalAccount)).ToList();

                        _payFromSelectionList = readyToUseAccounts.BankAccountsFilter(TransferOption.AnyInternalAccount, writingAccountsEnabled: true);
                    }
                    else
                    {
                        _payFromSelectionList = externalAccounts.ExternalAccounts(TransferOption.AnyInternalAccount).ToList();
                    }
                }

                // The loading modal is hidden inside the background task, before the field updates
                // that follow.
                _loadingService.HideLoadingModal();
            });

            IsManualAmountValid = true;
            ManualAmountError = string.Empty;

            if (_processType == BorrowMakePaymentProcess.EditPayment)
            {
                // Find returns null when no loan shares the transfer account id; the ! only
                // silences the compiler, and the label line then throws.
                PayToSelected = _payToSelectionList.Find(x => x.TransferAccountId == _editBorrowAccount.TransferAccountId);
                PayToSelectedItemName =
                    $"{_payToSelected!.ProductName} ({FormatHelper.ToDoubleAsset(_payToSelected.Balance)})";

                var payFromSelectedBankAccount = AccountsFileUseCase.ToDomainInternalBankAccount(
                    _editBorrowAccount
                        .DepositFromAccount);

                // Falls back to the converted deposit-from account of the loan when the pay-from
                // list has no account with its transfer id.
                PayFromSelected =
                    _payFromSelectionList.Find(bankAccount => bankAccount.TransferAccountId ==
                                                              payFromSelectedBankAccount.TransferAccountId) ??
                    payFromSelectedBankAccount;

                PayFromSelectedItemName =
                    $"{_payFromSelected!.Name} ({_payFromSelected!.Number.MaskAccount()}){(_payFromSelected!.External ? Environment.NewLine + _resourceManager.GetResource(ResourceNames.ExternalAccountTransferAvailable) : "")}";

                var dueAmount = _payToSelected.Due.Amount;

                var lateAmount = _payToSelected.Late.Amount;

                // Shows the minimum payment when late and due are both zero, otherwise the late
                // amount when above zero, otherwise the due amount; for example, late 0 and due
                // 120 show 120.
                AmountSelectedItemName =
                    $"{_resourceManager.GetResource(ResourceNames.LoanMinimumDue, ResourceDictionaryModel.Current.Language)} ({(Xamarin.Forms.Device.RuntimePlatform switch { Xamarin.Forms.Device.UWP => string.Empty, _ => FormatHelper.ToDoubleAsset(lateAmount == 0 && dueAmount == 0 ? _payToSelected.MinimumPayment.Amount : lateAmount > 0 ? lateAmount : dueAmount) })})";

                // Amount and review are enabled only for one-time schedules, and review also needs
                // CheckFieldsToValidateAccounts to pass.
                AmountEnabled = _scheduledTransfer.ScheduledTransferRequestFrequency == ScheduledTransferRequestFrequency.OneTime;

                ReviewPaymentEnabled = _scheduledTransfer.ScheduledTransferRequestFrequency == ScheduledTransferRequestFrequency.OneTime && CheckFieldsToValidateAccounts();

                // The working date becomes the earliest allowed date, while the helper text shows
                // the schedule's own date.
                _dateTransfer = _minDateTransfer;
                DateTransferHelperText = $"{_resourceManager.GetResource(ResourceNames.MakePaymentDateTransfer, ResourceDictionaryModel.Current.Language)}{Environment.NewLine}{_scheduledTransfer.ScheduledDate:d}";
            }
            else
            {
                PayToSelected = _payToSelectionList.Find(x => x.TransferAccountId == _editBorrowAccount.TransferAccountId);
                PayToSelectedItemName = $"{_payToSelected!.ProductName} ({FormatHelper.ToDoubleAsset(_payToSelected.Balance)})";
            }

            PageTitle = $"{_resourceManager.GetResource(ResourceNames.LoanMakePayment, ResourceDictionaryModel.Current.Language)}{(string.IsNullOrEmpty(_manualAmountAllFields) ? " " : $" | {_manualAmountAllFields}")}";
        }

        /// <summary>
        /// Parses with NumberStyles.Currency under the current culture, so currency symbols and
        /// group separators are accepted. An amount equal to the minimum limit is refused as well,
        /// and both item collections are cleared then. Text that does not parse as a number gets
        /// the numbers-only error.
        /// </summary>
        private void ValidateManualAmountField(string amount)
        {
            try
            {
                var transferAmount = decimal.Parse(amount, NumberStyles.Currency);

                if (transferAmount <= Constants.Limits.MinimumTransferAmountLimit)
                {
                    ManualAmountError = _resourceManager.GetResource(ResourceNames.ExternalAccountsOutgoingLessThanAmountError);
                    IsManualAmountValid = false;
                    BodyFrequencyItem = default;
                    BodyAdditionalPrincipalItem = default;
                }
                else
                {
                    ManualAmountError = string.Empty;
                    IsManualAmountValid = true;
                }
            }
            catch
            {
                ManualAmountError = _resourceManager.GetResource(ResourceNames.ExternalAccountsOutgoingOnlyNumbersError);
                IsManualAmountValid = false;
            }
        }

        /// <summary>
        /// The process button needs an empty pay-from error and an enabled review.
        /// </summary>
        private void SetPayFromError(string message)
        {
            PayFromErrorMessage = message;
            ProcessButtonEnabled = string.IsNullOrEmpty(_payFromErrorMessage) && _reviewPaymentEnabled;
        }

        /// <summary>
        /// Adds a valid manual amount to the same button condition as SetPayFromError.
        /// </summary>
        private void SetManualAmountError(string message)
        {
            ManualAmountError = message;
            ProcessButtonEnabled = _isManualAmountValid && string.IsNullOrEmpty(_payFromErrorMessage) && _reviewPaymentEnabled;
        }

        /// <summary>
        /// At most one helper-text flag is raised, chosen by _fieldsOption; None clears all three.
        /// For AllFields the flag also requires that no field has changed since load, and both
        /// start texts being empty counts as never set.
        /// </summary>
        private void EnableHelperTextFields(bool enable)
        {
            switch (_fieldsOption)
            {
                case BorrowMakePaymentFieldsOptions.None:
                    DisplayStartPayFromSelectedHelperText = false;
                    DisplayAllFieldsPayFromSelectedHelperText = false;
                    DisplayStartAmountPayFromSelectedHelperText = false;
                    break;

                case BorrowMakePaymentFieldsOptions.PayFromSelected:
                    DisplayStartPayFromSelectedHelperText = enable;
                    DisplayAllFieldsPayFromSelectedHelperText = false;
                    DisplayStartAmountPayFromSelectedHelperText = false;
                    break;

                case BorrowMakePaymentFieldsOptions.AllFields:
                    DisplayStartPayFromSelectedHelperText = false;
                    DisplayAllFieldsPayFromSelectedHelperText = enable && LoadPageMakePaymentPageEditViewHelpers.CheckIfNoneHaveChanged(_processType, _payFromSelected, _manualAmountStartPayFrom,
                        manualAmountAllFields: _manualAmountAllFields, isNeverSet: _manualAmountAllFields == string.Empty && _manualAmountStartPayFrom == string.Empty);
                    DisplayStartAmountPayFromSelectedHelperText = false;
                    break;
            }
        }

        /// <summary>
        /// Shows the total tooltip when additional principal is visible or enabled, and copies the
        /// current sums into _totalBreakdown, which CalculateTotalAmount must already have created.
        /// </summary>
        private void EnableBreakdown()
        {
            ShowTotalTooltip = _additionalPrincipalVisible || _additionalPrincipalEnabled;
            _totalBreakdown.AdditionalPrincipalAmount = _additionalPrincipalAmount;
            _totalBreakdown.PrincipalAmount = _amountToPay;
            _totalBreakdown.Total = _additionalPrincipalAmount + _amountToPay;
        }

        /// <summary>
        /// Builds up to three rows: principal, then additional principal (only with the principal
        /// row present and additional principal enabled, even at zero), then the total. With no
        /// principal row nothing is replaced. Otherwise the rows replace
        /// BodyAdditionalPrincipalItem, and the frequency items are cleared.
        /// </summary>
        private void CreateBreakdown()
        {
            var totalBreakdownList = new List<BodyItemModel>();

            // The principal row is added only when the stored breakdown holds the amount and it is
            // above zero.
            if (LoadPageMakePaymentPageEditViewHelpers.CheckIfAVariableHasChanged(_amountToPay, _totalBreakdown?.PrincipalAmount) && _amountToPay > 0 && _totalBreakdown is not null)
            {
                totalBreakdownList.Add(new BodyItemModel
                {
                    Key = ResourceDictionaryModel.Current.Language.GetResource(ResourceNames.ExpandableText),
                    Value = FormatHelper.ToDoubleAsset(_totalBreakdown!.PrincipalAmount),
                    Type = BodyItemDisplayTypeEnum.AccountFormatValue
                });
            }

            if (totalBreakdownList.Count > 0 && _additionalPrincipalEnabled)
            {
                totalBreakdownList.Add(new BodyItemModel
                {
                    Key = ResourceDictionaryModel.Current.Language.GetResource(ResourceNames.LoanAdditionPrincipal),
                    Value = FormatHelper.ToDoubleAsset(_totalBreakdown!.AdditionalPrincipalAmount),
                    Type = BodyItemDisplayTypeEnum.AccountFormatValue
                });
            }

            if (totalBreakdownList.Count <= 0) return;

            totalBreakdownList.Add(new BodyItemModel
            {
                Key = ResourceDictionaryModel.Current.Language.GetResource(ResourceNames.EquityAmount),
                Value = FormatHelper.ToDoubleAsset(_totalBreakdown!.Total),
                Type = BodyItemDisplayTypeEnum.FormatValue
            });

            BodyFrequencyItem = default;
            BodyAdditionalPrincipalItem = totalBreakdownList.ToObservableCollection();
        }

        /// <summary>
        /// This method loads the fields for the selected process
        /// </summary>
        private async Task LoadFieldsValues()
        {
            // Not awaited: the rest of the account loading continues in the background while this
            // method goes on.
            LoadSelectedAccounts();

            // The resource is split on ';' and the option title is picked by the list-type enum's
            // integer value; a missing resource leaves the title null.
            var optionList = _resourceManager.GetResource(ResourceNames.LoanPrincipalAdditionOptions)?.Split(';');

            var dictionary = new Dictionary<string, object>
            {
                {ResourceDictionaryModel.Current.Language.GetResource(ResourceNames.AddEditTransferListTypeOptionIcon), Constants.Images.InactiveInformationCircleIcon},
                {ResourceDictionaryModel.Current.Language.GetResource(ResourceNames.AddEditTransferListTypeOptionTitle), optionList?[(int) AddEditListType.AdditionalPrincipalListTypeYourInput]},
                {ResourceDictionaryModel.Current.Language.GetResource(ResourceNames.AddEditTransferListTypeOptionSubValue), $"{_resourceManager.GetResource(ResourceNames.RequestLinkNewAmountButton)}!"},
                {ResourceDictionaryModel.Current.Language.GetResource(ResourceNames.AddEditTransferListTypeOptionValueDisplayType), "NumbersOnly"},
                {ResourceDictionaryModel.Current.Language.GetResource(ResourceNames.AddEditTransferListTypeOptionHelperOverFieldText), string.Empty},
                {ResourceDictionaryModel.Current.Language.GetResource(ResourceNames.AddEditTransferListTypeOptionHelperUnderFieldText), string.Empty}
            };

            // String and enum values display as FormatValue and a (string, double) tuple as
            // MultipleValues; any other value, a null title included, gets Default.
            BodyAdditionalPrincipalItem = dictionary.Select(rowData => new BodyItemModel
            {
                Key = rowData.Key,
                Value = rowData.Value,
                Type = rowData.Value switch
                {
                    string or Enum => BodyItemDisplayTypeEnum.FormatValue,
                    (string, double) => BodyItemDisplayTypeEnum.MultipleValues,
                    _ => BodyItemDisplayTypeEnum.Default
                }
            }).ToObservableCollection();
            
            // NewLoan has no case here, so its fields option and messages keep their earlier
            // values.
            switch (_processType)
            {
                case BorrowMakePaymentProcess.MakePayment:
                    _fieldsOption = BorrowMakePaymentFieldsOptions.None;
                    PayFromErrorMessage = string.Empty;
                    ManualAmountError = string.Empty;
                    break;

                case BorrowMakePaymentProcess.EditPayment:
                {
                    _fieldsOption = BorrowMakePaymentFieldsOptions.AllFields;
                    PayFromErrorMessage = string.Empty;
                    ManualAmountError = string.Empty;

                    var transferAmount = _scheduledTransfer.TransferAmount;

                    ManualAmountStartAmount = string.Empty;
                    ManualAmountStartPayFrom = string.Empty;
                    ManualAmountAllFields =
                        $"{_resourceManager.GetResource(ResourceNames.LoanManualAmount, ResourceDictionaryModel.Current.Language)} {(Xamarin.Forms.Device.RuntimePlatform switch { Xamarin.Forms.Device.UWP => string.Empty, _ => FormatHelper.ToDoubleAsset(transferAmount) })}";
                    // A scheduled amount replaces _amountToPay only while none has been set, so a
                    // value chosen earlier is kept when the load repeats.
                    if (_amountToPay == 0)
                        _amountToPay = transferAmount;

                    PageTitle =
                        $"{_resourceManager.GetResource(ResourceNames.LoanMakePayment, ResourceDictionaryModel.Current.Language)} (Account r/nding)";
                    ManualAmountVisible = true;
                    AmountSelectedItemName = $"{_manualAmountAllFields}";

                    CalculateTotalAmount();
                    break;
                }
            }

            if (_processType != BorrowMakePaymentProcess.NewLoan)
            {
                // Polls every 50 ms until the background load has filled the pay-to list; the wait
                // has no upper bound.
                while (_payToSelectionList.Count == 0)
                {
                    await Task.Delay(TimeSpan.FromMilliseconds(50));
                }

                var account = _payToSelectionList.FirstOrDefault(acc => acc.AccountNumber == _editBorrowAccount.AccountNumber);
                // Opens the pay-to selector popup; the account passed in is not read by that
                // method.
                OnSelectedPayToValue(new object[] { account });
            }

            // The load ends with the process button disabled, the total recomputed and the helper
            // texts hidden.
            ProcessButtonEnabled = false;
            CalculateTotalAmount();
            EnableHelperTextFields(false);
        }

        /// <summary>
        /// The parameter must be an IList of loan payment frequencies, or the cast throws.
        /// SingleTransfer is filtered out only while no frequency is selected; otherwise the popup
        /// gets an empty list. Only a Confirm result updates the frequency.
        /// </summary>
        private async void OnSelectedPaymentFrequency(object parameter)
        {
            var frequencyCollection = (IList<Jalvitor.Udb.Models.Transfers.Enums.LoanPaymentFrequency>) parameter;
            var screenName = _resourceManager.GetResource(ResourceNames.MakePaymentScheduleSelectionTitle);

            await _navigationService.OpenPopupFromRight(NavigationProperties.SimpleTransferListPage, new NavigationParameters
            {
                {NavigationProperties.SimpleTransferListScreenNameParameter , screenName},
                {NavigationProperties.SimpleTransferListTypeParameter, ListType.Simple},
                {NavigationProperties.SimpleTransferListCombinedParameter, frequencyCollection},
                {NavigationProperties.SimpleTransferListItemsCollectionParameter,  _selectedPaymentFrequency == default ? frequencyCollection.Where(frequency => frequency != LoanPaymentFrequency.SingleTransfer).ToList()  : new List<Jalvitor.Udb.Models.Transfers.Enums.LoanPaymentFrequency>()},
                {NavigationProperties.SimpleTransferListShowTransactionNumberStepperParameter, true},
                {NavigationProperties.BorrowAccountToPayParameter, _payToSelected},
            }, args =>
            {
                if (args is not ClosePopupResult closePopupResult) return;

                switch (closePopupResult.Value)
                {
                    case PaymentFrequencyResult.Confirm result:
                        SetFrequencyValue(result.Value, result.RepeatUntilCancel, result.TransactionNumber);

                        break;
                }
            });
        }

        /// <summary>
        /// Marks the pay-from account valid when its balance covers principal plus additional
        /// principal. The balance is the account's Balance, else AvailableBalance, else zero. An
        /// external balance is refreshed when it has no timestamp or is at least a day old. For an
        /// internal account, the pending amount for the date's frequency is subtracted first:
        /// balance 500 minus pending 120 leaves 380, short of 300 + 100, so the account is invalid.
        /// </summary>
        private async Task ValidateBalanceAmount()
        {
            if (_payFromSelected == null)
            {
                return;
            }

            _progressDialogService.DisplayProgressModal();
            var balanceAmount = _payFromSelected.Balance.GetValueOrDefault(_payFromSelected.AvailableBalance.GetValueOrDefault());

            var externalBalanceValid = true;
            var internalBalanceValid = true;

            if (_payFromSelected.External)
            {
                if (!_payFromSelected.Timestamp.HasValue || _payFromSelected.Timestamp.Value.AddDays(1) <= DateTime.Now)
                {
                    await Task.Run(async () =>
                    {
                        await _transferApiHandler.CleanOutgoingCache();
                        await _transferApiHandler.GetBankTransferOnlyAccounts();

                        balanceAmount = _payFromSelected.Balance
                            .GetValueOrDefault(_payFromSelected.AvailableBalance.GetValueOrDefault());
                    });
                }
            }
            else
            {
                var transferFrequency = _dateTransfer.GetTransferFrequency();

                balanceAmount -= _payFromSelected.PendingAmount?.GetTodalPendingAmount(transferFrequency).Amount ?? 0;
            }

            // Each flag applies only to its own kind of account, so the result is the single
            // comparison that matches the account.
            externalBalanceValid &= !_payFromSelected.External || balanceAmount >= _amountToPay + _additionalPrincipalAmount;
            internalBalanceValid &= _payFromSelected.External || balanceAmount >= (_amountToPay + _additionalPrincipalAmount);

            PayFromIsValid = externalBalanceValid && internalBalanceValid;

            _progressDialogService.HideProgressModal();
        }

        /// <summary>
        /// Closes the popup without awaiting it, then shows the breakdown alert.
        /// </summary>
        private async void OnShowBreakdown()
        {
            _navigationService.NavigateBackForPopupAsync();
            await _dialogService.DisplayAlertAsync(_resourceManager.GetResource(ResourceNames.BreakdownTitle), _resourceManager.GetResource(ResourceNames.BreakdownContent), _resourceManager.GetResource(ResourceNames.CommonButtonsOkLabel));
        }

        private async Task SetProcessTypeValue()
        {
            PageTitle = _resourceManager.GetResource(ResourceNames.LoanMakePayment, ResourceDictionaryModel.Current.Language);
            // Frequency labels come from one ';'-separated resource, indexed by each frequency's
            // integer value.
            var paymentFrequency = _resourceManager.GetResource(ResourceNames.LoanPaymentFrequency)?.Split(';');

            _paymentFrecuencies = new[]
            {
                LoanPaymentFrequency.SingleTransfer,
                LoanPaymentFrequency.Weekly,
                LoanPaymentFrequency.Monthly,
                LoanPaymentFrequency.Quarterly,
                LoanPaymentFrequency.SemiAnnually,
                LoanPaymentFrequency.Yearly,
            };

            switch (_processType)
            {
                case BorrowMakePaymentProcess.MakePayment:
                case BorrowMakePaymentProcess.EditPayment:
                    switch (_processType)
                    {
                        case BorrowMakePaymentProcess.MakePayment:
                            NavigationType = NavigationBarType.TitleTwoLines;
                            ProcessButonText = _resourceManager.GetResource(ResourceNames.MakePaymentsButton);
                            break;

                        case BorrowMakePaymentProcess.EditPayment:
                            NavigationType = NavigationBarType.EditPayment;

                            var bankAccounts = await _accountApiHandler.GetAccountBalances();

                            // The third argument is true when any account in the balances shares
                            // the ExternalTokenId of the loan's deposit-from account.
                            _scheduledTransfer = (await _transferApiHandler.GetScheduledTransferDetails(_editBorrowAccount.InternalId, DeepLinkingProperties.TransferID,
                                    bankAccounts.Accounts.Any(acc => acc.ExternalTokenId == _editBorrowAccount.DepositFromAccount.ExternalTokenId), false)).Details;

                            ProcessButonText = _resourceManager.GetResource(ResourceNames.SaveChangesButton);
                            break;
                    }

                    PaymentSetupDescription = _resourceManager.GetResource(ResourceNames.LoanNowPaymentScheduleDescription);
                    // A payment is dated from today to the loan's maturity (the picker takes its latest date
                    // first: an earliest date past the latest is refused).
                    _dateTransfer = DateTime.Now;
                    MaxDateTransfer = _editBorrowAccount.MatureDate;
                    MinDateTransfer = _dateTransfer;
                    FrequencySelectedName = paymentFrequency?[(int) _paymentFrecuencies.First()];
                    _selectedPaymentFrequency = _paymentFrecuencies.First();
                    AdditionalPrincipalVisible = true;
                    DateTransferEnabled = true;
                    AmountEnabled = false;
                    FrequencyVisible = true;
                    AdditionalPrincipalEnabled = true;

                    // The label and selection above were taken from SingleTransfer, the first
                    // entry, before it is removed from the offered frequencies.
                    _paymentFrecuencies = _paymentFrecuencies.Where(frequency => frequency != LoanPaymentFrequency.SingleTransfer);

                    _holidays = await _accountApiHandler.GetLoanPaymentHolidays();

                    // Not awaited: the date adjustment and its balance check finish after this
                    // method returns.
                    SetDate();
                    break;

                // A new loan sets no minimum or maximum date and takes the first frequency label;
                // it still snaps the date to a business day with the holiday list.
                case BorrowMakePaymentProcess.NewLoan:
                    NavigationType = NavigationBarType.TitleTwoLines;
                    PageTitle = _resourceManager.GetResource(ResourceNames.LoanMakePayment, ResourceDictionaryModel.Current.Language);
                    ProcessButonText = _resourceManager.GetResource(ResourceNames.MakePaymentsButton);
                    PaymentSetupDescription = _resourceManager.GetResource(ResourceNames.LoanNowPaymentScheduleDescription);
                    FrequencySelectedName = paymentFrequency?[0];
                    _dateTransfer = DateTime.Now;
                    _selectedPaymentFrequency = LoanPaymentFrequency.SingleTransfer;
                    AmountEnabled = true;

                    _holidays = await _accountApiHandler.GetLoanPaymentHolidays();

                    SetDate();
                    break;
            }
        }

        #endregion
    }
}
