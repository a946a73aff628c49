/*
 * Drives the details step of a wire transfer, where the user picks a source account and an amount
 * option, enters an optional custom amount and a purpose, and the view model decides whether the
 * continue action may be used. OpenFromSheet opens an account sheet that hands its choice back
 * through SetAccountsValues. GoToReviewCommand opens the review screen with a pipe-delimited
 * summary and calls StartTransfer when the review returns. Amount edits run through
 * OnValuesChanges, which checks the available balance and the domestic or international limit
 * before IsFieldsFilled recomputes RequiredFieldsFilled. Initialize creates the input models that
 * ApplyQueryAttributes and SetAccountsValues later dereference, and OnAppearing and OnDisappearing
 * pair the keyboard subscription.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Services;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Elrilia.Mobile.Core.Extensions;
using System;
using System.Linq;
using System.Windows.Input;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Collections;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer
{
    public sealed partial class WireTransferDetailsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Variables

        /// <summary>
        /// Services are assigned only in the constructor and, being readonly, are never replaced
        /// afterwards.
        /// </summary>
        private readonly INavigationService _navigationService;
        public readonly IUdbAccountService _udbAccountService;
        private readonly IUdbTransferService _udbTransferService;
        private readonly ILoadingService _loadingService;
        private readonly ICIFService _cifService;
        private readonly IPreferencesService _preferencesService;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        private readonly ICacheService _cacheService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IKeyboardService _keyboardService;

        #region DefaultOptions Bindings

        private bool _isValidToList;
        /// <summary>
        /// Set by SelectedItemsCollectionChanged to whether the changed selection collection has
        /// any item, and passed to the account sheet when it opens.
        /// </summary>
        public bool _isValidFromList;
        /// <summary>
        /// _selectAmountItemName is compared with the DisplayName of an account returned by the
        /// sheet to tell an amount choice from a source choice, and IsFieldsFilled requires it to
        /// be non-null.
        /// </summary>
        private string _balanceHelper, _selectAmountItemName;
        /// <summary>
        /// Matched against a returned account's DisplayName in SetAccountsValues to recognise a
        /// source-account choice.
        /// </summary>
        public string _selectFromItemName;
        private bool _isEditReady, _isAmountEnabled, _isCustomAccountEnabled;
        private string _fee, _subject;
        private bool _isCustomAmount, _isCurrentAmount;
        private string _totalTransfer;
        private bool _requiredFieldsFilled;
        private bool _domesticType;
        private string _errorAlertText;
        private bool _isValidTransferAmount, _allAvailableFunds;
        /// <summary>
        /// OnValuesChanges compares the parsed custom amount with this balance, and IsFieldsFilled
        /// compares it with getAmount to decide whether funds are insufficient.
        /// </summary>
        private decimal _availableBalance;
        private bool _closeAccount;
        /// <summary>
        /// A limit is applied only when the amount exceeds it and the limit is above zero, so a
        /// limit of 0 with an amount of 50 selects amountLimit 0 and reports no excess.
        /// </summary>
        private decimal _domesticAmountLimit;
        private decimal _internationalAmountLimit;
        private bool _invalidBalance, _isCustomAmountExceed;
        private string _errorCustomAmountText;
        /// <summary>
        /// Recomputed on every IsFieldsFilled call, and a true value keeps RequiredFieldsFilled
        /// false.
        /// </summary>
        private bool isInsuficentsFounds;
        private decimal getAmount;
        private string _errorIcon, _subtotalCustomAmount;
        private bool _isAmountExceedLimitCard;
        /// <summary>
        /// Holds the last limit message, and OnValuesChanges compares it with _errorAlertText to
        /// tell whether the alert is currently showing that message.
        /// </summary>
        private string _availableBalanceExceedAmountLimitError;

        /// <summary>
        /// Only the backing field is read, by OnValuesChanges right after it assigns this property.
        /// </summary>
        public bool IsAmountExceedLimitCard
        {
            set => SetProperty(ref _isAmountExceedLimitCard, value);
        }

        public string AvailableBalanceExceedAmountLimitError
        {
            get => _availableBalanceExceedAmountLimitError;
            set => SetProperty(ref _availableBalanceExceedAmountLimitError, value);
        }

        /// <summary>
        /// Initialize replaces this collection and hooks its CollectionChanged, so an instance
        /// assigned later through the setter has no handler attached.
        /// </summary>
        private ObservableCollection<string> _selectedChecksValue;
        public ObservableCollection<string> SelectedChecksValue
        {
            get => _selectedChecksValue;
            set => SetProperty(ref _selectedChecksValue, value);
        }

        #endregion

        #region Observables

        /// <summary>
        /// The string value is parsed with decimal.TryParse, and the model's callback routes edits
        /// to OnValuesChanges.
        /// </summary>
        private InputValidatableObservableModel<string> _customAmount;
        private InputValidatableObservableModel<string> _purposeOfWireTransfer;
        private ObservableCollection<FullScreenListItem> _acountTypeList;
        private ObservableCollection<BankAccount> _bankAcountList;
        private ObservableCollection<FileUpload> _FileUploadedList;
        /// <summary>
        /// The review command reads DisplayName from both accounts and Ucindex from
        /// _selectedAmount, so both must be set before it runs.
        /// </summary>
        private BankAccount _selectedFrom, _selectedAmount;
        /// <summary>
        /// Edit mode copies its fields into the form, OnValuesChanges reads its TransferType, and
        /// ExitWiresCommand swaps in a fresh instance.
        /// </summary>
        private Jalvitor.Udb.Models.Transfers.WireTransfer _wireTransfer;

        /// <summary>
        /// Initialize replaces this collection and hooks its CollectionChanged, so a collection
        /// assigned later through the setter has no handler attached.
        /// </summary>
        private ObservableCollection<BodyItemModel> _bodyAddType;
        public ObservableCollection<BodyItemModel> BodyAddType
        {
            get => _bodyAddType;
            set => SetProperty(ref _bodyAddType, value);
        }

        private AddEditListType _editListType;
        public AddEditListType EditListType
        {
            set => SetProperty(ref _editListType, value);
        }

        private ObservableCollection<FullScreenListItem> _closeAccountOptions;

        public Jalvitor.Udb.Models.Transfers.WireTransfer WireTransfer
        {
            get => _wireTransfer;
            set => SetProperty(ref _wireTransfer, value);
        }

        public bool IsValidFromList
        {
            set
            {
                SetProperty(ref _isValidFromList, value);
                _isValidFromList = value;
            }
        }

        public bool IsCustomAccountEnabled
        {
            set => SetProperty(ref _isCustomAccountEnabled, value);
        }

        public bool IsCustomAmount
        {
            set => SetProperty(ref _isCustomAmount, value);
        }

        public bool IsCustomAmountExceed
        {
            set => SetProperty(ref _isCustomAmountExceed, value);
        }

        public bool IsCurrentAmount
        {
            set => SetProperty(ref _isCurrentAmount, value);
        }

        public string Fee
        {
            get => _fee;
            set => SetProperty(ref _fee, value);
        }

        public string BalanceHelper
        {
            get => _balanceHelper;
            set => SetProperty(ref _balanceHelper, value);
        }

        /// <summary>
        /// Filled by GetAccounts, passed to the account sheet, and searched by DisplayName in
        /// OnFromAccountSelected.
        /// </summary>
        public List<BankAccount> AccountlistSheet
        {
            get => _accountlistSheet;
            private set => SetProperty(ref _accountlistSheet, value);
        }

        public List<BankAccount> AmountListSheet
        {
            get => _amountListSheet;
            private set => SetProperty(ref _amountListSheet, value);
        }

        public ObservableCollection<BankAccount> BankAcountList
        {
            get => _bankAcountList;
            set => SetProperty(ref _bankAcountList, value);
        }

        public bool IsAmountEnabled
        {
            set => SetProperty(ref _isAmountEnabled, value);
        }

        public string Subject
        {
            get => _subject;
            set => SetProperty(ref _subject, value);
        }

        public BankAccount SelectedFrom
        {
            set => SetProperty(ref _selectedFrom, value);
        }

        public BankAccount SelectedAmount
        {
            set => SetProperty(ref _selectedAmount, value);
        }

        public string SelectFromItemName
        {
            get => _selectFromItemName;
            set => SetProperty(ref _selectFromItemName, value);
        }

        public string SelectAmountItemName
        {
            get => _selectAmountItemName;
            set => SetProperty(ref _selectAmountItemName, value);
        }

        public bool IsEditReady
        {
            set => SetProperty(ref _isEditReady, value);
        }

        public InputValidatableObservableModel<string> CustomAmount
        {
            set => SetProperty(ref _customAmount, value);
        }

        public InputValidatableObservableModel<string> PurposeOfWireTransfer
        {
            get => _purposeOfWireTransfer;
            set => SetProperty(ref _purposeOfWireTransfer, value);
        }

        public ObservableCollection<FileUpload> FileUploadedList
        {
            get => _FileUploadedList;
            set => SetProperty(ref _FileUploadedList, value);
        }

        public bool RequiredFieldsFilled
        {
            set => SetProperty(ref _requiredFieldsFilled, value);
        }

        public string TotalTransfer
        {
            get => _totalTransfer;
            set => SetProperty(ref _totalTransfer, value);
        }

        public string SubtotalCustomAmount
        {
            get => _subtotalCustomAmount;
            set => SetProperty(ref _subtotalCustomAmount, value);
        }

        public string ErrorAlertText
        {
            get => _errorAlertText;
            set => SetProperty(ref _errorAlertText, value);
        }

        public string ErrorCustomAmountText
        {
            get => _errorCustomAmountText;
            set => SetProperty(ref _errorCustomAmountText, value);
        }

        public bool DomesticType
        {
            set => SetProperty(ref _domesticType, value);
        }

        public bool IsValidTransferAmount
        {
            set => SetProperty(ref _isValidTransferAmount, value);
        }

        public bool AllAvailableFunds
        {
            set => SetProperty(ref _allAvailableFunds, value);
        }

        public string ErrorIcon
        {
            get => _errorIcon;
            set => SetProperty(ref _errorIcon, value);
        }

        public ObservableCollection<FullScreenListItem> CloseAccountOptions
        {
            get => _closeAccountOptions;
            set => SetProperty(ref _closeAccountOptions, value);
        }

        private BankAccount SelectedAccount;

        private bool _isKeyboardVisible;
        /// <summary>
        /// Follows the keyboard service's visibility events while the page is showing.
        /// </summary>
        public bool IsKeyboardVisible
        {
            get => _isKeyboardVisible;
            set => SetProperty(ref _isKeyboardVisible, value);
        }

        #endregion

        private List<BankAccount> _accountlistSheet;
        private List<BankAccount> _amountListSheet;

        #endregion

        #region Commands

        private ICommand _aditionalInformationCommand;
        public ICommand AditionalInformationCommand
        {
            get => _aditionalInformationCommand;
            set => SetProperty(ref _aditionalInformationCommand, value);
        }

        private ICommand _openFromSheet;
        public ICommand OpenFromSheet
        {
            get => _openFromSheet;
            set => SetProperty(ref _openFromSheet, value);
        }

        private ICommand _goToReviewCommand;
        public ICommand GoToReviewCommand
        {
            get => _goToReviewCommand;
            set => SetProperty(ref _goToReviewCommand, value);
        }

        private ICommand _goToAboutFeeCommand;
        public ICommand GoToAboutFeeCommand
        {
            get => _goToAboutFeeCommand;
            set => SetProperty(ref _goToAboutFeeCommand, value);
        }

        private ICommand _exitWiresCommand;
        public ICommand ExitWiresCommand
        {
            get => _exitWiresCommand;
            set => SetProperty(ref _exitWiresCommand, value);
        }

        #endregion

        #region Constructor

        public WireTransferDetailsViewModel(INavigationService navigationService, IUdbAccountService udbAccountService, ILoadingService loadingService, ICIFService cifService, IUdbTransferService udbTransferService, IPreferencesService preferencesService, IDialogService dialogService, IResourceManager resourceManager, IErrorService errorService, ICacheService cacheService, ILocalStorageKeyHandler localStorageKeyHandler,
            IKeyboardService keyboardService, INightlyMaintenanceService nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _udbAccountService = udbAccountService;
            _udbTransferService = udbTransferService;
            _loadingService = loadingService;
            _cifService = cifService;
            _preferencesService = preferencesService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _errorService = errorService;
            _cacheService = cacheService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _keyboardService = keyboardService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The handler is attached before the loading indicator appears. The reset task is
        /// discarded rather than awaited, so OnAppearing returns while ResetValues may still be
        /// running, and no exception from it is observed here.
        /// </summary>
        public sealed override void OnAppearing()
        {
            base.OnAppearing();
            _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;
            _loadingService.ShowDefaultLoading();

            _ = Task.WhenAll(ResetValues());
        }

        /// <summary>
        /// Detaching the handler balances OnAppearing, so repeated appearances never stack
        /// duplicate keyboard handlers.
        /// </summary>
        public sealed override void OnDisappearing()
        {
            _keyboardService.KeyboardChanged -= KeyboardService_KeyboardChanged;

            base.OnDisappearing();
        }

        /// <summary>
        /// The input models come first because later code reads _customAmount and
        /// _purposeOfWireTransfer. Each collection is assigned through its property and then hooked
        /// through its backing field, which by then refers to the new instance.
        /// </summary>
        public sealed override void Initialize()
        {
            base.Initialize();
            InitializeInputValidatableObjects();

            EditListType = AddEditListType.Add;
            BodyAddType = new ObservableCollection<BodyItemModel>();
            _bodyAddType.CollectionChanged += (sender, e) => SelectedItemsCollectionChanged(sender, e);

            SelectedChecksValue = new ObservableCollection<string>();
            _selectedChecksValue.CollectionChanged += (sender, e) => SelectedItemsCollectionChanged(sender, e);
        }

        /// <summary>
        /// The sender decides the cast: a string collection is tested directly, and any other
        /// sender is cast to the BodyItemModel collection, so a sender of another type throws
        /// InvalidCastException. Adding the first string to SelectedChecksValue, for example, sets
        /// IsValidFromList to true before ValidateContinueButton runs.
        /// </summary>
        public void SelectedItemsCollectionChanged(object s, EventArgs e)
        {
            IsValidFromList = s is ObservableCollection<string> list ? list.Any() : ((ObservableCollection<BodyItemModel>)s).Any();
            ValidateContinueButton();
        }

        public sealed override void InitializeCommands()
        {
            base.InitializeCommands();

            // Opens the wire transfer information pop-up without passing data.
            AditionalInformationCommand = new Command(async (param) => await
            _navigationService.NavigateTo(ViewModelLocator.MoveMoney.WireTransferPopUp));

            // The argument array is built inside the lambda, so the sheet receives the field
            // values current when the command executes, not those present when it was created.
            // SetAccountsValues is the callback that receives the sheet's result.
            OpenFromSheet = new Command(async (param) => await
            _navigationService.NavigateTo<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.SelectWireAccountFromSheetViewModel, object[]>(SetAccountsValues,
                new object[] { _accountlistSheet, _amountListSheet, _wireTransfer, _isValidFromList, _selectAmountItemName }));

            // The review screen receives one pipe-delimited string, so the field order here is a
            // contract with the review (WireReviewViewModel). The fields are a true flag, domestic flag,
            // subject, fee, source name, selected amount name, custom amount, total, Ucindex, type
            // label and purpose. Dollar signs are stripped from the money fields. Any value
            // containing "|" would shift every later field.
            GoToReviewCommand = new Command(async (param) => await
            _navigationService.NavigateTo<WireReviewViewModel, string>((obj) => StartTransfer(),
                                                $@"{true}|{_domesticType}|{_subject}|{_fee.Replace("$", "")}|{_selectedFrom.DisplayName}|{_selectedAmount.DisplayName}|{_customAmount.value.Replace("$", "")}|{_totalTransfer.Replace("$", "")}|{_selectedAmount.Ucindex}|{(_domesticType == false ? "INTERNATIONAL" : "DOMESTIC")}|{_purposeOfWireTransfer}"));

            // Opens the fee explanation page without passing data.
            GoToAboutFeeCommand = new Command(async () => await _navigationService.NavigateTo(ViewModelLocator.MoveMoney.WireTransferFee));

            // Only the backing field is replaced, so no property-change notification is raised for
            // WireTransfer.
            ExitWiresCommand = new Command(() =>
            {
                _wireTransfer = new Jalvitor.Udb.Models.Transfers.WireTransfer();
            });
        }

        /// <summary>
        /// vs[0] is the chosen account and vs[1] the amount entered on the sheet. The amount-name
        /// test runs first, so an account whose DisplayName equals both names is treated as an
        /// amount choice. An account matching neither name changes nothing.
        /// </summary>
        public void SetAccountsValues(object[] vs)
        {
            BankAccount payload = (BankAccount)vs[0];
            if (payload.DisplayName == _selectAmountItemName)
            {
                SelectedAmount = payload;
            }
            else if(payload.DisplayName == _selectFromItemName)
            {
               
                // The entered amount is formatted first, and its string form decides whether it
                // seeds the custom amount.
                var amount = Transforms.FormatCurrency(vs[1]);
                SelectedFrom = payload;
                if (!string.IsNullOrEmpty(amount.ToString()))
                {
                    _customAmount.value = ((decimal)amount).ToString();
                    // The chained assignment sets all three flags to true, enabling custom entry
                    // with both amount modes.
                    IsCustomAccountEnabled = IsCustomAmount = IsCurrentAmount = true;
                }
                else
                   if (payload.AvailableBalance < 0)
                {
                    IsCurrentAmount = false;
                    IsCustomAmount = false;
                    _customAmount.value = string.Empty;
                    SubtotalCustomAmount = null;
                    ErrorCustomAmountText = null;
                }
                else if (!_isCustomAmount && !_isCurrentAmount)
                {
                    IsValidTransferAmount = false;
                    SubtotalCustomAmount = ErrorAlertText = null;
                }
            }
        }

        /// <summary>
        /// Only the "isEdit" key is acted on, and its value must be an integer, because int.Parse
        /// throws FormatException otherwise. That branch copies _wireTransfer into the form, so
        /// _wireTransfer must be non-null when it runs.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            foreach (string key in query.Keys)
            {
                if (key == "isEdit")
                {
                    EditListType = (AddEditListType)int.Parse(query[key]);
                    WireTransfer = _wireTransfer;

                    SelectedFrom = _wireTransfer.Source;
                    SelectAmountItemName = _selectAmountItemName;
                    _customAmount.value = _wireTransfer.AmountDescription;
                    Subject = _wireTransfer.Nickname;
                    _purposeOfWireTransfer.value = _wireTransfer.PurposeOfWireTransfer;

                    DomesticType = _wireTransfer.IsDomestic;
                    Fee = _wireTransfer.FeeDescription;
                    SelectFromItemName = _wireTransfer.Nickname;
                    // A blank AmountDescription falls back to Amount formatted by ToCurrency. With
                    // an empty description and an Amount of 250, the text names 250 in that
                    // currency format.
                    BalanceHelper = $"The balance exceeds the {(string.IsNullOrWhiteSpace(_wireTransfer.AmountDescription) ? _wireTransfer.Amount.ToCurrency() : _wireTransfer.AmountDescription)} transfer amount.";

                    IsValidTransferAmount = true;
                    // The literal "Balance" in AccountNumber selects current-amount mode, and any
                    // other value selects custom mode with AmountDescription as the amount.
                    if (_wireTransfer.AccountNumber != "Balance")
                    {
                        _customAmount.value = _wireTransfer.AmountDescription;
                        IsCustomAmount = true;
                    }
                    else
                    {
                        IsCurrentAmount = true;
                    }

                    IsCustomAccountEnabled = true;
                }
            }
        }

        /// <summary>
        /// The availability check for the "wire-transfer-creator" feature is awaited before the
        /// lists are built. As an async void method, its caller cannot await it or catch its
        /// exceptions.
        /// </summary>
        private async void GetAccounts()
        {
            await IsUnavailable("wire-transfer-creator");

            var (fromAccounts, toAccounts) = await ConstructAccountListAsync();

            AccountlistSheet = fromAccounts;
            AmountListSheet = toAccounts;
        }

        /// <summary>
        /// Each model is created with a callback, so custom amount edits reach OnValuesChanges and
        /// purpose edits reach OnPurposeChanged.
        /// </summary>
        private void InitializeInputValidatableObjects()
        {
            CustomAmount = new InputValidatableObservableModel<string>((text) => OnValuesChanges(text));
            PurposeOfWireTransfer = new InputValidatableObservableModel<string>((text) => OnPurposeChanged(text));
        }

        private async void OnValuesChanges(object obj)
        {
            const decimal customAmountMinLimit = 0.00M;

            try
            {
                decimal amount = 0;

                // && binds tighter than ||, so the amount is judged invalid when it parses to zero
                // or less, or when _subject is blank. "0" with any subject fails, while "12.50"
                // with a non-blank subject yields true. A failed parse leaves amount at 0.
                IsValidTransferAmount = decimal.TryParse(_customAmount.value, out amount) && amount <= customAmountMinLimit || string.IsNullOrWhiteSpace(_subject) ?
                                                ValidationResult("wire_custom_amount_invalid", true, enforceLimit: true, setAlert: false, fetchCustomMsg: false) :
                                                true;

                // True only when the alert currently shows the stored limit message, which later
                // forces the amount invalid.
                var hasLimitLableChange = null != _availableBalanceExceedAmountLimitError && _availableBalanceExceedAmountLimitError.Equals(_errorAlertText);
                // The text test excludes a zero written as "0.00", and the numeric test flags any
                // amount above _availableBalance.
                var amountExceedAvailableBalance = $"{amount}" != "0.00" && decimal.Parse($"{amount}") > _availableBalance;

                // An amount above the balance is blocked only when TransferType is "O", and other
                // transfer types fall through to the limit checks.
                if (amountExceedAvailableBalance && _wireTransfer.TransferType == "O")
                {
                    IsCurrentAmount = true;
                    IsCustomAmountExceed = true;
                    ErrorCustomAmountText = _resourceManager.GetStringDictionary("AvailableBalanceAmountBlock");
                }
                else
                {
                    IsCustomAmountExceed = false;

                    // customAmount repeats amount from the first parse, and convertedAmount is
                    // reparsed and becomes 0 when the text does not parse.
                    decimal amountLimit = 0;
                    var amountLimitLabel = string.Empty;
                    decimal customAmount = decimal.Parse(amount.ToString());
                    decimal.TryParse(_customAmount.value, out decimal convertedAmount);
                    // This return sits inside the try, so it also skips the IsFieldsFilled call
                    // after the try block. The amount is marked invalid and the required-field
                    // state is recomputed before it.
                    if ((_subject != _domesticType.ToString()) && (decimal.TryParse(_customAmount.value, out amount) && amount <= customAmountMinLimit))
                    {
                        IsValidTransferAmount = false;
                        IsFieldsFilled();
                        return;
                    }

                    else if (_domesticType && convertedAmount > _domesticAmountLimit)
                    {
                        amountLimit = _domesticAmountLimit;
                        amountLimitLabel = "AmountLimitforDomesticCard";
                    }
                    else if (_domesticType == false && convertedAmount > _internationalAmountLimit)
                    {
                        amountLimit = _internationalAmountLimit;
                        amountLimitLabel = "AmountLimitforInternationalCard";
                    }
                    IsAmountExceedLimitCard = amountLimit > 0 && customAmount > amountLimit;
                    // Both amount modes turn off together while the limit is exceeded and turn
                    // back on once it is not.
                    IsCustomAmount = !_isAmountExceedLimitCard;
                    IsCurrentAmount = !_isAmountExceedLimitCard;

                    if (_isAmountExceedLimitCard)
                    {
                        // The message is the resource text for the chosen label, a space, and the
                        // limit formatted by ToCurrency.
                        var amountLimitErrorMsg = $"{_resourceManager.GetStringDictionary(amountLimitLabel)} {amountLimit.ToCurrency()}";
                        IsValidTransferAmount = false;
                        AvailableBalanceExceedAmountLimitError = amountLimitErrorMsg;
                        ValidationResult("wire_custom_amount_invalid", true, enforceLimit: true, customMsg: amountLimitErrorMsg);
                    }
                    else
                    {
                        // When the alert shows the limit message, the amount stays invalid and
                        // ValidationResult is asked to fetch its custom message. Otherwise the
                        // current validity is kept.
                        IsValidTransferAmount = hasLimitLableChange ? false : _isValidTransferAmount;
                        ValidationResult(fetchCustomMsg: hasLimitLableChange, enforceLimit: false);
                    }
                }

            }

            catch (Exception)
            {
                // Any exception in the checks above, such as from decimal.Parse, only clears the
                // subtotal, and the method still reaches IsFieldsFilled.
                SubtotalCustomAmount = null;
            }

            IsFieldsFilled();
        }

        private void IsFieldsFilled()
        {
            // Read before the checks because the final clause of the required-fields test depends
            // on it.
            string purposeOfTransferText = _purposeOfWireTransfer.value;

            // The comparison is strict, so a balance of 100 against an amount of 100 counts as
            // sufficient funds.
            if (_availableBalance < getAmount)
            {
                isInsuficentsFounds = true;

            }

            else
            {
                isInsuficentsFounds = false;
            }

            // The source account and the amount item name must both be set. _isValidTransferAmount
            // must be true and _invalidBalance false, and funds must be sufficient. The custom
            // mode also needs a non-empty trimmed amount. The last clause makes the purpose
            // required only for domestic transfers, since an international transfer with an empty
            // purpose still passes.
            RequiredFieldsFilled = ((_selectedFrom != null && _selectAmountItemName != null)
                                        && (_isValidTransferAmount && _invalidBalance == false) && isInsuficentsFounds == false
                                        && (_isCurrentAmount || (_isCustomAmount && !new string[] { String.Empty, string.Empty }.Contains(_customAmount.ValueTrimmed))))
                                        && (_domesticType==false && string.IsNullOrWhiteSpace(purposeOfTransferText) || !string.IsNullOrWhiteSpace(purposeOfTransferText));



        }

        /// <summary>
        /// The edited text is ignored, and the whole required-fields state is recomputed.
        /// </summary>
        private void OnPurposeChanged(object obj)
        {
            IsFieldsFilled();
        }

        private void OnSelectedFromChanged()
        {
            var amount = PortalCacheService.GetSelectedToAmount();

            if (amount == null) return;

        }

        /// <summary>
        /// Copies the event's visibility flag so bindings can react to the keyboard.
        /// </summary>
        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            IsKeyboardVisible = e.IsVisible;
        }

        /// <summary>
        /// The first and last branches perform the same lookup. FirstOrDefault gives null when no
        /// listed account has that DisplayName, and that null is what UpdateTheFrom receives.
        /// </summary>
        private void OnFromAccountSelected(object[] o)
        {
            if (((BankAccount)o[0]).DisplayName == _selectAmountItemName)
            {
                UpdateTheFrom(_accountlistSheet.FirstOrDefault(w => w.DisplayName == ((BankAccount)o[0]).DisplayName));
            }
            else if (string.IsNullOrEmpty(o[0].ToString()))
            {
                IsCurrentAmount = false;
                IsCustomAmount = false;
                CustomAmount = null;
                SubtotalCustomAmount = null;
                ErrorCustomAmountText = null;
            }
            else
            {
                UpdateTheFrom(_accountlistSheet.FirstOrDefault(w => w.DisplayName == ((BankAccount)o[0]).DisplayName));
            }



            // Reached on every branch, so any selection marks the form ready for editing.
            IsEditReady = true;
        }

        #endregion
    }
}
