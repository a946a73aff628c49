/*
 * Edits an existing scheduled bill payment. Initialize reads a PaymentInformation navigation
 * parameter and copies it. A background task then loads accounts and payees, keeps only active
 * ones, fills the frequency, alert and memo lists, and validates once loading stops. The account
 * and recipient pickers push a picker page whose callback sets the selection and validates again,
 * and any later change to one of the three lists opens an add/edit page for it. ValidatePayment
 * sets IsValidPayment, which gates the submit command; that command sends the edit and pushes
 * either the error page or the success page. A "Payee" query attribute lets
 * PreloadRecipientSelected pick a recipient by id once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;

using Xamarin.Forms;

using Jalvitor.FinancialPortal.Client;
using Jalvitor.Identity.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Resources.AppText;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Pages;

using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels {
    public sealed partial class ScheduledPaymentViewModel : BaseViewModel, IQueryAttributable {
        #region Private variables
        /// <summary>
        /// Working copy built from the navigation parameter, assigned in the load only while it is
        /// still null. The submit command overwrites its PaymentInformation.Amount with
        /// _amountCurrent and sends this PaymentInformation instance.
        /// </summary>
        BillPayPaymentInformation _paymentInformation;
        /// <summary>
        /// Active accounts from the load, replaced on every load. The account picker shows these
        /// minus CD accounts, highest available balance first.
        /// </summary>
        List<BankAccount> _accounts;
        /// <summary>
        /// Active payees. The load sets this early only when the saved payee is missing from the
        /// active list, and otherwise fills it at the end of the load. The recipient picker lists
        /// the active entries by nickname.
        /// </summary>
        List<Payee> _recipients;
        CustomerLimits _customerLimits;
        ScheduledPayment _scheduledPayment;

        bool _paymentHasError;
        string _paymentErrorMessage;

        bool _isEditionMode;
        string _editionType;

        NavigationBarType _pageType;

        string _amount;
        bool _amountIsValid;
        string _amountError;

        DateTime? _selectedDate;
        DateTime? _withdrawalDate;
        DateTime? _minDate;
        DateTime? _maxDate;
        string _withDrawalHelperText;

        BankAccount _initialAccount;
        BankAccount _selectedAccount;
        string _availableBalance;

        Payee _selectedRecipient;

        bool _showPaymentAlertOption;
        bool _isValidPayment;

        bool _isCutOffApplied;

        string _title;
        string _frequencyTitle;
        /// <summary>
        /// Amount the submit sends. It is seeded from the stored payment and replaced by
        /// ValidateAmount with each parsed value, valid or not.
        /// </summary>
        decimal _amountCurrent;
        AddEditListType _paymentAlertType;
        AddEditListType _memoType;
        bool _editOcurrence;

        bool _isFrequencyVisible;
        bool _showExitModal;

        bool _isScrollReady;
        /// <summary>
        /// True while InitializeEditionMode fills the three lists, so their CollectionChanged
        /// handlers return without opening the add/edit page.
        /// </summary>
        bool _isPrepopulating;

        bool _isRecipientPrepopulated;

        string _helperAmountText;

        /// <summary>
        /// Payee id taken from the "Payee" query attribute. PreloadRecipientSelected clears it once
        /// applied, and isAlreadyPreloaded stops a second application.
        /// </summary>
        long? payeeQuery = null;
        bool isAlreadyPreloaded = false;
        /// <summary>
        /// Re-entry guards, one per list. Each is set while that list's add/edit page is open and
        /// cleared at the end of the page's callback.
        /// </summary>
        bool _isNewMemo;
        bool _isNewFrequency;
        bool _isNewAlert;
        #endregion

        #region Public variables
        public ObservableCollection<BodyItemModel> PaymentFrequencyBody { get; set; }
        public ObservableCollection<BodyItemModel> PaymentAlertBody { get; set; }
        public ObservableCollection<BodyItemModel> PaymentMemoBody { get; set; }
        public NavigationBarType PageType { get => _pageType; set => SetProperty(ref _pageType, value); }
        public string FrequencyTitle { get => _frequencyTitle; set => SetProperty(ref _frequencyTitle, value); }
        public string Title { get => _title; set => SetProperty(ref _title, value); }
        public bool IsFrequencyVisible { get => _isFrequencyVisible; set => SetProperty(ref _isFrequencyVisible, value); }
        public bool IsEditionMode { get => _isEditionMode; set => SetProperty(ref _isEditionMode, value); }
        public bool PaymentHasError { get => _paymentHasError; set => SetProperty(ref _paymentHasError, value); }
        public string PaymentErrorMessage { get => _paymentErrorMessage; set => SetProperty(ref _paymentErrorMessage, value); }
        public CustomerLimits CustomerLimits { get => _customerLimits; set => SetProperty(ref _customerLimits, value); }

        public string Amount { get => _amount; set => SetProperty(ref _amount, value); }
        public bool AmountIsValid { get => _amountIsValid; set => SetProperty(ref _amountIsValid, value); }
        public string AmountError { get => _amountError; set => SetProperty(ref _amountError, value); }

        public DateTime? SelectedDate { get => _selectedDate; set => SetProperty(ref _selectedDate, value); }
        public DateTime? WithdrawalDate { get => _withdrawalDate; set => SetProperty(ref _withdrawalDate, value); }
        public DateTime? MaxDate { get => _maxDate; set => SetProperty(ref _maxDate, value); }
        public DateTime? MinDate { get => _minDate; set => SetProperty(ref _minDate, value); }
        public string WithDrawalHelperText { get => _withDrawalHelperText; set => SetProperty(ref _withDrawalHelperText, value); }

        public BankAccount SelectedAccount { get => _selectedAccount; set => SetProperty(ref _selectedAccount, value); }
        public string AvailableBalance { get => _availableBalance; set => SetProperty(ref _availableBalance, value); }
        public string HelperAmountText { get => _helperAmountText; set => SetProperty(ref _helperAmountText, value); }

        public Payee SelectedRecipient { get => _selectedRecipient; set => SetProperty(ref _selectedRecipient, value); }

        public bool ShowPaymentAlertOption { get => _showPaymentAlertOption; set => SetProperty(ref _showPaymentAlertOption, value); }
        public bool IsValidPayment { get => _isValidPayment; set => SetProperty(ref _isValidPayment, value); }
        public AddEditListType PaymentAlertType { get => _paymentAlertType; set => SetProperty(ref _paymentAlertType, value); }
        public AddEditListType MemoType { get => _memoType; set => SetProperty(ref _memoType, value); }
        public bool IsScrollReady { get => _isScrollReady; set => SetProperty(ref _isScrollReady, value); }
        public bool IsRecipientPrepopulated { get => _isRecipientPrepopulated; set => SetProperty(ref _isRecipientPrepopulated, value); }

        public ICommand OpenAccountSheetCommand { get; set; }
        public ICommand OpenRecipientSheetCommand { get; set; }
        public ICommand NavigateToCommand { get; set; }
        public ICommand ClosePageCommand { get; set; }
        public ICommand EditScheduledPaymentCommand { get; set; }

        #endregion

        private readonly INavigationService _navigationService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IRecipientsApiHandler _recipientsApiHandler;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly IPaymentApiHandler _paymentApiHandler;

        private readonly IDateTimeConverter _dataTimeConverter;
        private readonly IDialogService _dialogService;
        private readonly ICommandManager _commandManager;
        private readonly ILoadingService _loadingService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IResourceManager _resourceManager;

        #region Constructor
        public ScheduledPaymentViewModel(INavigationService navigationService,
            IAccountApiHandler accountApiHandler,
            IRecipientsApiHandler recipientsApiHandler,
            ITransferApiHandler transferApiHandler,
            IDateTimeConverter dateTimeConverter,
            IDialogService dialogService,
            IPaymentApiHandler paymentApiHandler,
            ICommandManager commandManager,
            ILoadingService loadingService,
            ILocalStorageKeyHandler localStorageKeyHandler,
            INightlyMaintenanceService nightlyMaintenanceService,
            IResourceManager resourceManager) {
            _navigationService = navigationService;
            _accountApiHandler = accountApiHandler;
            _recipientsApiHandler = recipientsApiHandler;
            _transferApiHandler = transferApiHandler;
            _paymentApiHandler = paymentApiHandler;

            _dataTimeConverter = dateTimeConverter;
            _dialogService = dialogService;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _resourceManager = resourceManager;

            #region Commands

            // The picker returns a display name, which is matched back to an account by
            // AccountName, so with duplicate names the first match wins. The work is posted to the
            // main thread, so the command finishes before the picker is pushed.
            OpenAccountSheetCommand = ICommandManager.Command(async () => {
                Device.BeginInvokeOnMainThread(async () => {
                    V3PickerNavigationModel navigationModel = new V3PickerNavigationModel() {
                        PickerArray = _accounts.Where(accounts => accounts.AccountType != AccountType.CD.ToString())
                        .OrderByDescending(a => a.AvailableBalance)
                        .Select(x => x.AccountName).ToArray(),
                        ResultCallback = pickerResult => {
                            //Required, do not remove
                            if (string.IsNullOrWhiteSpace(pickerResult)) {
                                return;
                            }
                            // The name is matched over all loaded accounts, but the picker only
                            // offered non-CD names.
                            SelectedAccount = _accounts.Where(account => account.AccountName == pickerResult).FirstOrDefault();
                            // Submit is disabled until SetSelectedAccount revalidates with the new
                            // account.
                            IsValidPayment = false;
                            SetSelectedAccount();
                        },
                        PageType = NavigationBarType.PagePicker,
                        Title = "From"
                    };

                    await _navigationService.Push(V3PickerPage.Name, new Dictionary<string, object>() {
                        { V3PickerPage.PickerNavigationModel, navigationModel}
                    });
                });
            });

            // Lists only active payees, ordered by nickname. The command can execute only while
            // IsEditionMode is false.
            OpenRecipientSheetCommand = ICommandManager.Command(async () => {
                Device.BeginInvokeOnMainThread(async () => {
                    V3PickerNavigationModel navigationModel = new V3PickerNavigationModel() {
                        PickerArray = _recipients.Where(recipient => recipient.Status == PayeeTypeStatus.Active).OrderBy(recipient => recipient.Nickname).Select(recipient => recipient.Nickname).ToArray(),
                        ResultCallback = pickerResult => {
                            Debug.WriteLine("test " + pickerResult);
                            if (string.IsNullOrWhiteSpace(pickerResult)) {
                                return;
                            }
                            // The nickname is matched over the whole _recipients list and the
                            // first match wins. SetSelectedRecipient then dereferences the result.
                            SelectedRecipient = _recipients.Where(recipient => recipient.Nickname == pickerResult).FirstOrDefault();
                            IsValidPayment = false;
                            IsRecipientPrepopulated = true;
                            SetSelectedRecipient();
                        },
                        PageType = NavigationBarType.PagePicker,
                        Title = "To"
                    };

                    await _navigationService.Push(V3PickerPage.Name, new Dictionary<string, object>() {
                    { V3PickerPage.PickerNavigationModel, navigationModel}
                });
                });
            }, () => IsEditionMode == false);

            NavigateToCommand = ICommandManager.Command((route) => { return NavigateTo(route); });

            // On a mandatory page this only sets the _showExitModal field and does not pop.
            // Because the field is assigned directly, no property change is raised. Other page
            // types pop at once.
            ClosePageCommand = ICommandManager.Command(async () => {
                if (_pageType == NavigationBarType.PageMandatory) {
                    _showExitModal = true;
                    return;
                }
                await this._navigationService.Pop();
            });

            // The submit command can execute only while IsValidPayment is true. A failed response
            // pushes the error page with the server message. The last amount that was validated is
            // sent, and on success the confirmation page gets it with the selected account and payee.
            EditScheduledPaymentCommand = ICommandManager.Command(async () => {
                // Writes the last parsed amount into the shared PaymentInformation before the
                // request is built. For example, if the user entered "1,250.00", ValidateAmount
                // stored 1250.00 and that value is sent.
                _paymentInformation.PaymentInformation.Amount = _amountCurrent;
                BillPayPaymentInformation billPayPaymentInformation = new BillPayPaymentInformation {
                    AccountFrom = SelectedAccount,
                    RecipientSelected = SelectedRecipient,
                    PaymentInformation = _paymentInformation.PaymentInformation
                };

                PaymentResponse response = await _paymentApiHandler.EditScheduledPayment(billPayPaymentInformation);

                if (!response.ResponseHelper.WasSuccessful) {
                    PaymentHasError = true;
                    PaymentErrorMessage = response.ResponseHelper.ErrorMessage;
                    await _navigationService.Push(ErrorScheduledPaymentPage.Name, new Dictionary<string, object> {
                        { ErrorScheduledPaymentPage.ErrorScheduledPaymenttNavigation, new ErrorScheduledPaymentModel {
                            MainMessageError = PaymentErrorMessage
                        } }
                    });

                    return;
                }

                // The success page gets a new wrapper around the same PaymentInformation object,
                // plus AmountCurrent.
                await _navigationService.Push(SuccessEditScheduledPaymentPage.Name, new Dictionary<string, object>() {
                    {SuccessEditScheduledPaymentPage.SuccessScheduledTransferNavigation,
                        new SuccessScheduledTransferModel {
                            PaymentInformation = new BillPayPaymentInformation {AccountFrom =SelectedAccount,RecipientSelected= SelectedRecipient,PaymentInformation=_paymentInformation.PaymentInformation },
                            AmountCurrent = _amountCurrent
                        }
                    }
                });
            }, () => IsValidPayment);
            #endregion

            // The lists are created here so that Initialize can attach their handlers. Initialize
            // must run before changes to the lists open add/edit pages.
            PaymentFrequencyBody = new ObservableCollection<BodyItemModel>();
            PaymentAlertBody = new ObservableCollection<BodyItemModel>();
            PaymentMemoBody = new ObservableCollection<BodyItemModel>();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The handlers are attached before the load fills the lists, which is why
        /// InitializeEditionMode sets _isPrepopulating. The page type is written to the field, so
        /// no change notification is raised for it.
        /// </summary>
        public sealed override void Initialize() {
            WithDrawalHelperText = UDBTexts.ScheduledPaymentPage_Helper;
            HelperAmountText = UDBTexts.ScheduledPaymentPage_AmountProperty;

            _pageType = NavigationBarType.PagePicker;
            PaymentFrequencyBody.CollectionChanged += PaymentFrequencyBody_CollectionChanged;
            PaymentAlertBody.CollectionChanged += PaymentAlertBody_CollectionChanged;
            PaymentMemoBody.CollectionChanged += PaymentMemoBody_CollectionChanged;
            InitializePaymentInformationFromParameters();
        }

        /// <summary>
        /// Any change to the frequency list opens the add/edit page. _isNewFrequency blocks
        /// re-entry while that page is open. The callback refills the collection from a copy of
        /// the returned items and releases the flag.
        /// </summary>
        private async void PaymentFrequencyBody_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // The callback's own Clear and Add raise this event as well. They return here because
            // _isNewFrequency stays true until the refill ends.
            if (_isPrepopulating || _isNewFrequency) {
                return;
            }

            _isNewFrequency = true;
            AddEditListPage addEditListMessage = new AddEditListPage() {
                BodyItems = PaymentFrequencyBody,
                ListType = AddEditListType.AddEditFrequency,
                NavigationModel = addEditListModel => {
                    // The items are copied out first because the page was handed this same
                    // collection as BodyItems. If Body is that instance, clearing before copying
                    // would leave nothing to add back.
                    ObservableCollection<BodyItemModel> items = new ObservableCollection<BodyItemModel>();
                    foreach (BodyItemModel bodyItem in addEditListModel.Body) {
                        items.Add(bodyItem);
                    }
                    // The existing collection is refilled in place, so its handler stays attached
                    // and the bound list is updated.
                    PaymentFrequencyBody.Clear();
                    foreach (BodyItemModel bodyItem in items) {
                        PaymentFrequencyBody.Add(bodyItem);
                    }
                    _isNewFrequency = false;
                }
            };

            await _navigationService.Push(AddEditListPage.Name, new Dictionary<string, object>() {
                {AddEditListPage.PaymentInformationTypeNavigation, addEditListMessage }
            });
        }

        /// <summary>
        /// Same flow as the frequency handler, using _isNewAlert and the AddEditAlert list type.
        /// </summary>
        private async void PaymentAlertBody_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // This also swallows the events raised by the callback's Clear and Add, because
            // _isNewAlert is released only after the refill.
            if (_isPrepopulating || _isNewAlert) {
                return;
            }
            _isNewAlert = true;
            AddEditListPage addEditListMessage = new AddEditListPage() {
                BodyItems = PaymentAlertBody,
                ListType = AddEditListType.AddEditAlert,
                NavigationModel = addEditListModel => {
                    ObservableCollection<BodyItemModel> items = new ObservableCollection<BodyItemModel>();
                    foreach (BodyItemModel bodyItem in addEditListModel.Body) {
                        items.Add(bodyItem);
                    }
                    PaymentAlertBody.Clear();
                    foreach (BodyItemModel bodyItem in items) {
                        PaymentAlertBody.Add(bodyItem);
                    }
                    _isNewAlert = false;
                }
            };

            await _navigationService.Push(AddEditListPage.Name, new Dictionary<string, object>() {
                {AddEditListPage.PaymentInformationTypeNavigation, addEditListMessage }
            });
        }

        /// <summary>
        /// Same flow as the frequency handler, using _isNewMemo and the Note list type.
        /// </summary>
        private async void PaymentMemoBody_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // This also swallows the events raised by the callback's Clear and Add, because
            // _isNewMemo is released only after the refill.
            if (_isPrepopulating || _isNewMemo) {
                return;
            }
            _isNewMemo = true;

            AddEditListPage addEditListMessage = new AddEditListPage() {
                BodyItems = PaymentMemoBody,
                ListType = AddEditListType.Note,
                NavigationModel = addEditListModel => {
                    ObservableCollection<BodyItemModel> items = new ObservableCollection<BodyItemModel>();
                    foreach (BodyItemModel bodyItem in addEditListModel.Body) {
                        items.Add(bodyItem);
                    }
                    PaymentMemoBody.Clear();
                    foreach (BodyItemModel bodyItem in items) {
                        PaymentMemoBody.Add(bodyItem);
                    }
                    _isNewMemo = false;
                }
            };

            await _navigationService.Push(AddEditListPage.Name, new Dictionary<string, object>() {
                {AddEditListPage.PaymentInformationTypeNavigation, addEditListMessage }
            });
        }

        /// <summary>
        /// Applies payeeQuery at most once. It skips the query, and sets IsRecipientPrepopulated
        /// false, when there is no id, it was already applied, the page is mandatory or edition
        /// mode is on. _recipients must already be loaded when this runs.
        /// </summary>
        public void PreloadRecipientSelected() {
            if (!payeeQuery.HasValue || isAlreadyPreloaded || PageType == NavigationBarType.PageMandatory || IsEditionMode) {
                IsRecipientPrepopulated = false;
                return;
            }

            var allReadyPayees = _recipients.Where(p => p.Status == PayeeTypeStatus.Active).ToArray();
            // An id absent from the active payees returns without clearing payeeQuery, so a later
            // call can try again.
            if (allReadyPayees == null || !allReadyPayees.Any(p => p.PayeeId == payeeQuery.Value))
                return;

            var found = allReadyPayees.FirstOrDefault(p => p.PayeeId == payeeQuery.Value);
            SelectedRecipient = found;
            IsValidPayment = false;
            IsRecipientPrepopulated = true;
            SetSelectedRecipient();

            // Marks the query as applied and clears it, so later calls take the early-return
            // branch.
            isAlreadyPreloaded = true;
            payeeQuery = null;
        }

        /// <summary>
        /// A non-numeric value makes long.Parse throw FormatException. For example, "Payee"="1042"
        /// gives payeeQuery 1042. Without the key, any earlier value is kept.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query) {
            if (query != null && query.ContainsKey("Payee"))
                payeeQuery = long.Parse(query["Payee"]);
        }
        #endregion

        #region Private methods
        private void InitializePaymentInformationFromParameters() {
            // A missing parameter casts to null, which pops the page; a parameter of another type
            // throws InvalidCastException.
            PaymentInformation navigationModelAux = (PaymentInformation)GetParameter(ScheduledPaymentPage.PaymentInformationNavigation);

            if (navigationModelAux == null) {
                Task.Run(async () => await _navigationService.Pop());
                return;
            }

            // The parameter is copied field by field, so later edits do not touch the caller's
            // PaymentInformation.
            BillPayPaymentInformation navigationModel = new BillPayPaymentInformation {
                PaymentInformation = new PaymentInformation {
                    AccountFromId = navigationModelAux.AccountFromId,
                    AccountToId = navigationModelAux.AccountToId,
                    Amount = navigationModelAux.Amount,
                    TransferType = navigationModelAux.TransferType,
                    SelectedDate = navigationModelAux.SelectedDate,
                    WithdrawalDate = navigationModelAux.WithdrawalDate,
                    IsSuccess = navigationModelAux.IsSuccess,
                    Frequency = navigationModelAux.Frequency,
                    EndDate = navigationModelAux.EndDate,
                    InstanceLimit = navigationModelAux.InstanceLimit,
                    CalendarAlert = navigationModelAux.CalendarAlert,
                    CalendarAlertDescription = navigationModelAux.CalendarAlertDescription,
                    Memo = navigationModelAux.Memo,
                    EarlyReminderEnabled = navigationModelAux.EarlyReminderEnabled,
                    BillerAccountNumber = navigationModelAux.BillerAccountNumber
                },
                AccountFrom = navigationModelAux.AccountFrom,
                RecipientSelected = navigationModelAux.RecipientSelected
            };

            // Initialize SelectedDate and WithdrawalDate
            _selectedDate = navigationModel.PaymentInformation.SelectedDate;
            // WithdrawalDate starts as the selected date, not the stored withdrawal date. It goes
            // through the property, while _selectedDate is set without notification.
            WithdrawalDate = navigationModel.PaymentInformation.SelectedDate;

            // The whole load runs on the thread pool. The loading indicator begun here is stopped
            // at the end, and ValidatePayment runs as the stop callback.
            Task.Run(async () => {
                _loadingService.BeginLoading();

                // A second run keeps the first copy.
                if (_paymentInformation == null) {
                    _paymentInformation = navigationModel;
                }
                // Until ValidateAmount replaces it, the stored amount is what the submit sends.
                _amountCurrent = _paymentInformation.PaymentInformation.Amount;

                // This first fetch only checks that the saved payee is still active. Both branches
                // below clear _selectedRecipient, keep the active list and invalidate when it is
                // missing; the mandatory branch also resets _isCutOffApplied.
                if (_paymentInformation.AccountFrom != null && _paymentInformation.RecipientSelected != null) {
                    BankAccountsResponse initialAccountsResponse = await _accountApiHandler.GetUserAccounts();
                    List<Payee> initialRecipientsResponse = await _recipientsApiHandler.GetPayees();

                    // A null payee response becomes an empty list, so Any() is false and the check
                    // is skipped.
                    List<Payee> initialRecipientsData = (initialRecipientsResponse != null) ? initialRecipientsResponse.Where(x => x.Status == PayeeTypeStatus.Active).ToList() : new List<Payee>();

                    if (initialRecipientsData.Any()) {
                        //If we come from Recurring Payment page:
                        if (PageType == NavigationBarType.PageMandatory) {
                            if (!initialRecipientsData.Any(p => p.PayeeId == _paymentInformation.RecipientSelected.PayeeId)) {
                                _selectedRecipient = null;
                                _recipients = initialRecipientsData;
                                IsValidPayment = false;
                                _isCutOffApplied = false;
                            }
                        }
                        else if (!initialRecipientsData.Any(p => p.PayeeId == _paymentInformation.RecipientSelected.PayeeId))
                        {
                            _selectedRecipient = null;
                            _recipients = initialRecipientsData;
                            IsValidPayment = false;
                        }
                    }
                }

                BankAccountsResponse accountsResponse = await _accountApiHandler.GetUserAccounts();
                List<Payee> recipientsResponse = await _recipientsApiHandler.GetPayees();

                List<Payee> recipientsData = (recipientsResponse != null) ? recipientsResponse.Where(x => x.Status == PayeeTypeStatus.Active).ToList() : new List<Payee>();
                // Keeps accounts whose ServiceStatus is "Active" and for which
                // UDBResult.WithoutBanOrClosedAccount returns false. A null Accounts list becomes
                // empty.
                List<BankAccount> accountsData = (accountsResponse.Accounts != null) ? accountsResponse.Accounts.Where(account => account.ServiceStatus == "Active" && !UDBResult.WithoutBanOrClosedAccount(account)).ToList() : new List<BankAccount>();
                _accounts = accountsData;

                if (accountsData.Any()) {
                    //If we come from Recurring Payment page:
                    if (PageType == NavigationBarType.PageMandatory) {
                        // Same missing-item pattern as for the payee, applied to the saved source
                        // account.
                        if (!accountsData.Any(account => account.AccountId == _paymentInformation.AccountFrom.AccountId)) {
                            _selectedAccount = null;
                            _accounts = accountsData;
                            IsValidPayment = false;
                            _isCutOffApplied = false;
                        }
                    }
                    else if (!accountsData.Any(account => account.AccountId == _paymentInformation.AccountFrom.AccountId)) {
                        _selectedAccount = null;
                        _accounts = accountsData;
                        IsValidPayment = false;
                    }
                }

                // Runs here, on the background thread, after both lists are loaded and before the
                // selections are assigned.
                InitializeEditionMode();

                // These assign the saved account and payee through the properties even if the
                // checks above cleared the fields.
                SelectedAccount = _paymentInformation.AccountFrom;
                SelectedRecipient = _paymentInformation.RecipientSelected;

                // List.Contains compares the payee from the parameter with items from GetPayees
                // using Payee.Equals. A miss clears the backing field without raising a change.
                if (_recipients != null && _recipients.Contains(_selectedRecipient) == false) {
                    _selectedRecipient = null;
                    IsValidPayment = false;
                    _isCutOffApplied = false;
                }

                // _recipients is still null only when the first check did not set it, so the list
                // from the second fetch fills it.
                if (_recipients == null) {
                    _recipients = recipientsData;
                }

                // A date in the past, for example yesterday, clears SelectedDate, and
                // ValidatePayment then keeps IsValidPayment false.
                if (_paymentInformation.PaymentInformation.SelectedDate < DateTime.Today) {
                    SelectedDate = null;
                }

                // This compares against the copied WithdrawalDate, which the copy at the start of
                // this method sets.
                if (_paymentInformation.PaymentInformation.WithdrawalDate == DateTime.Today) {
                    // This is exact equality with today's midnight, so a stored value with a time
                    // of day does not match.
                    WithdrawalDate = null;
                    IsValidPayment = false;
                }

                _loadingService.StopLoading(() => {
                    ValidatePayment();
                });
            });
        }

        /// <summary>
        /// Fills the three lists from the stored payment with _isPrepopulating set. The frequency
        /// item is always added, the alert only when CalendarAlert is true, and the memo only when
        /// Memo is not null. Frequency and Frequency.StartDate must be non-null, because .Value
        /// throws otherwise.
        /// </summary>
        private void InitializeEditionMode() {
            if (_paymentInformation == null) {
                return;
            }
            string notesMessage = null;
            _isPrepopulating = true;

            PaymentInformation paymentInformation = _paymentInformation.PaymentInformation;

            if (_paymentInformation.PaymentInformation.Memo != null) {
                NotesResult result = _paymentInformation.PaymentInformation.Memo.GetNotesResult();
                notesMessage = result.Message;
            }

            // With EarlyReminderEnabled and a non-blank Memo, the text is the early-email line, a
            // newline, then the notes message. Otherwise it is only the notes message, which is
            // empty when Memo is null.
            bool willEarlySendMemo = _paymentInformation.PaymentInformation.EarlyReminderEnabled && !string.IsNullOrWhiteSpace(_paymentInformation.PaymentInformation.Memo);
            string memo = $"{(willEarlySendMemo ? $"{UDBTexts.AddEditListPageMemoEarlyEmailText}\n" : string.Empty)}{notesMessage}";

            // Written to the field without notification, formatted with the current culture; for
            // example 1250 becomes "1,250.00" under en-US. SetSelectedAccount later pushes it
            // through the Amount property.
            _amount = paymentInformation.Amount.ToString("N2");
            HelperAmountText = UDBTexts.ScheduledPaymentPage_AmountProperty;
            PaymentFrequencyBody.Clear();
            PaymentFrequencyBody.Add(new BodyItemModel { Editable = true, Description = UDBTexts.AddEditListPage_FrequenceFrecuency, Text = _dataTimeConverter.GetAddEditListDescription(paymentInformation.Frequency.Description, AddEditListType.AddEditFrequency).Title, FrequencyOptions = paymentInformation.Frequency.Description, DateFrequency = paymentInformation.Frequency.StartDate.Value.Date, EndDate = paymentInformation.Frequency.EndDate, EndAfter = paymentInformation.Frequency.OccurrenceCount, SerializedData = paymentInformation.Frequency });

            if (paymentInformation.CalendarAlert) {
                PaymentAlertBody.Clear();
                PaymentAlertBody.Add(new BodyItemModel { Editable = true, Description = UDBTexts.AddEditListPage_FrequenceAlert, Text = paymentInformation.CalendarAlertDescription, SerializedData = paymentInformation.CalendarAlertDescription });
            }

            if (paymentInformation.Memo != null) {
                PaymentMemoBody.Add(new BodyItemModel { Editable = true, Description = UDBTexts.AddEditListPage_FrequenceMemo, Text = memo, SerializedData = _paymentInformation.PaymentInformation.Memo });
            }

            // The page type is set to PagePicker only when it is still None.
            _isPrepopulating = false;
            if (_pageType != NavigationBarType.None) {
                return;
            }
            _pageType = NavigationBarType.PagePicker;
        }

        /// <summary>
        /// Setting Amount from _amount raises its change. Without an account nothing is validated;
        /// with one, the balance text is built and the amount, payment and date checks run.
        /// </summary>
        private void SetSelectedAccount() {
            Amount = _amount;
            if (_selectedAccount == null) {
                return;
            }
            // The account always reports its available balance (a decimal), so no fallback applies.
            AvailableBalance = $"{_selectedAccount.AvailableBalance.ToFormattedCurrency()} available";
            ValidateAmount();
            ValidatePayment();
            ValidateSelectedDate();
        }

        /// <summary>
        /// Only CheckByMail changes the helper text, and nothing here restores the default when
        /// another payee type is chosen. _selectedRecipient must be non-null.
        /// </summary>
        private void SetSelectedRecipient() {
            if (_selectedRecipient.PayeeType == PayeeType.CheckByMail) {
                WithDrawalHelperText = UDBTexts.PaymentsHomePage_CheckByMailProper;
            }
            ValidatePayment();
        }

        /// <summary>
        /// When parsing returns null the amount is 0.00. The upper limit of 9,999,999.99 and the
        /// account's available balance go to AmountValidation. _amountCurrent is stored even when
        /// the amount is invalid, and SelectedAccount must be set.
        /// </summary>
        private void ValidateAmount() {
            decimal amount = Amount.GetDecimalFromPrettyCurrencyRequired() ?? 0.00M;
            AmountIsValid = AmountValidation.IsValid(amount, 9999999.99M, SelectedAccount.AvailableBalance, out string amountError);
            AmountError = amountError;
            _amountCurrent = amount;
            ValidatePayment();
        }

        /// <summary>
        /// With no selected date, WithdrawalDate is cleared if it has a value. Otherwise the
        /// holiday data for the range from the next work day to the last usable transfer date is
        /// fetched, and the withdrawal date is computed from it.
        /// </summary>
        private void ValidateSelectedDate() {
            if (SelectedDate == null) {
                if (string.IsNullOrWhiteSpace(WithdrawalDate.ToFormattedDate()) == false) {
                    WithdrawalDate = null;
                }
                return;
            }
  
            Task.Run<HolidayDates>(async () => {
                DateTime lastDay = _dataTimeConverter.LastUsableTransferDate(DateTime.Today);
                DateTime firstDay = _dataTimeConverter.NextWorkDay(DateTime.Today).Date;
                DateTime[] holidayDates = new DateTime[2] { firstDay, lastDay };

                return await _transferApiHandler.GetPayeeNightMaintenance(holidayDates);
            }).ContinueWith((nightyMaintenanceData) => {
                    // If the fetch returns null, this stays at DateTime.MinValue, and that value
                    // is what WithdrawalDate receives.
                    DateTime withdrawalDate = new DateTime();

                    if (nightyMaintenanceData.Result != null) {
                        Device.BeginInvokeOnMainThread(() => {
                            // Takes the business day closest to the selected date using the
                            // holiday list, then moves to the next work day after that.
                            withdrawalDate = DateTimeUtils.ClosestBusinessDayDate(SelectedDate ?? DateTime.Today, nightyMaintenanceData.Result.HolidaysDates.ToList());
                            withdrawalDate = _dataTimeConverter.NextWorkDay(withdrawalDate.Date);
                        });
                    }

                    Device.BeginInvokeOnMainThread(async () => {
                        WithdrawalDate = withdrawalDate;
                        // A withdrawal date after the payment date, for example the 3rd against
                        // the 1st, shows the warning with the date appended. No popup is shown
                        // while isExecuting is set.
                        if (withdrawalDate.Date > SelectedDate.Value.Date) {
                            AlertDialog alert = $"{UDBTexts.ScheduledPaymentPage_PaymentDateAlert}{Environment.NewLine}{WithdrawalDate.ToFormattedDate()}".GetWarningAlert();
                            if (isExecuting) {
                                return;
                            }
                            OpenPopup(alert, PopupSize.Medium, false, 5);
                        }
                    });

                    // Runs on the continuation thread right after the main-thread work is posted,
                    // not after that work has finished.
                    ValidatePayment();
                });
            }

        /// <summary>
        /// A payment is valid only with an account, a recipient, a valid amount, a selected date,
        /// at most two alerts, at most one memo and at least one frequency item. For example, two
        /// memo items make it invalid. The alert option uses only the first four checks and is set
        /// on the main thread.
        /// </summary>
        private void ValidatePayment() {
            IsValidPayment = _selectedAccount != null && _selectedRecipient != null && AmountIsValid == true && SelectedDate != null && SelectedDate != null && PaymentAlertBody.Count <= 2 && PaymentMemoBody.Count <= 1 && PaymentFrequencyBody.Any();
            Device.BeginInvokeOnMainThread(() => {
                ShowPaymentAlertOption = _selectedAccount != null && _selectedRecipient != null && AmountIsValid == true && SelectedDate != null;
            });
        }

        /// <summary>
        /// Each Clear and Add raises CollectionChanged, so outside prepopulation and with
        /// _isNewFrequency false, this opens the frequency add/edit page.
        /// </summary>
        private void ResetPaymentFrequency() {
            PaymentFrequencyBody.Clear();
            PaymentFrequencyBody.Add(new BodyItemModel { Editable = true, Description = UDBTexts.AddEditListPage_FrequenceFrecuency, Text = UDBTexts.AddEditListPage_FrequenceOnce, SerializedData = new List<Models.Item>() });
        }

        /// <summary>
        /// Clear raises CollectionChanged, so unless a guard is set, the alert add/edit page opens.
        /// </summary>
        private void ResetPaymentAlert() {
            PaymentAlertBody.Clear();
        }
        #endregion
    }
}
