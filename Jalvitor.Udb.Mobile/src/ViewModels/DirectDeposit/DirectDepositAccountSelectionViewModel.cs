/*
 * Backs the screen where a direct deposit is split across up to four accounts, one row per
 * account, each with a deposit type and a share. Navigation query values, read by
 * ApplyQueryAttributes, and stored selections from the local storage handler seed the rows in
 * LoadInformation, which runs from Initialize. The add, select and remove commands edit the rows
 * and then recompute each row's remaining share, the other rows' choices and validity. The next
 * command keeps only valid rows and turns them into the target switch's switches. Depending on
 * SelectedPage, it then creates or updates that switch, or it completes the flow and moves on.
 */
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Models.Accounts;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Collections.ObjectModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using Xamarin.Forms;
using Switch = Jalvitor.Udb.Models.DirectDeposit.Switch;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Pages.DirectDeposit;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class DirectDepositAccountSelectionViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields     
        /// <summary>
        /// Set by the inputs check from the rows' validity and shares, and bound as AreInputsValid.
        /// </summary>
        private bool _areInputsValid;
        private bool _canSplitDeposit;
        private bool _hasMultipleAccounts;
        private bool _isAdditionalButtonEnable;
        private bool _isFromReviewPage;
        private bool _isVisibleProgressBar;
        private bool _isVisibleRightIcon;
        private bool _isPageSelected;
        private bool _isBusy;
        private string _entryPoint;
        private string _header;
        private bool _showAddAdditionalAccounts;
        private bool _isFromUnknown;
        private int _count;
        /// <summary>
        /// The switch request being built: it comes from the navigation query, is rebuilt in
        /// LoadInformation outside the review path, and gets its Switches from the rows when next
        /// runs.
        /// </summary>
        private CreateTargetSwitch _targetSwitch;
        /// <summary>
        /// The switch details whose Switches are rescaled when a row is removed; when next runs, it
        /// is only filled from _targetSwitch if it is still null.
        /// </summary>
        private SwitchDetails _switchDetails;
        readonly IDialogService _dialogService;
        readonly IResourceManager _resourceManager;
        readonly INavigationService _navigationService;
        readonly IDirectDepositServiceApiHandler _directDepositServiceApiHandler;
        readonly IErrorService _errorService;
        readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        readonly ICommandManager _commandManager;
        readonly IAccountApiHandler _accountApiHandler;
        readonly ILoadingService _loadingService;
        /// <summary>
        /// Income source details returned by UpdateIncSource or CreateTargetSwitch; they drive the
        /// split flags, the amounts recomputed on removal and the page 2 completion.
        /// </summary>
        private IncomeSourceDetails _incomeSourceDetails;
        private FormattedString _noteText;
        private List<BankAccount> _bankAccount;
        private List<DepositAccount> _previousSelectedAccounts;
        ICommand _backCommand;
        ICommand _closeCommand;
        ICommand _addButtonCommand;
        ICommand _nextButtonCommand;
        ICommand _removeButtonCommand;
        ICommand _selectedAccountCommand;
        /// <summary>
        /// The editable rows, one per account share; the add button is enabled only while there are
        /// fewer than four.
        /// </summary>
        ObservableCollection<AccountSelectionModel> _accountsAndDeposits;
        /// <summary>
        /// Candidate accounts read from the stored deposit list; every row added later offers these
        /// same accounts.
        /// </summary>
        List<DepositAccount> depositAccounts;
        #endregion

        #region Binding properties
        /// <summary>
        /// Assigned in Initialize rather than in InitializeCommands, so it stays null until
        /// Initialize has run.
        /// </summary>
        public ICommand BackCommand { get => _backCommand; set => _backCommand = value; }
        public ICommand CloseCommand { get => _closeCommand; set => _closeCommand = value; }
        public ICommand AddButtonCommand { get => _addButtonCommand; set => _addButtonCommand = value; }
        public ICommand NextButtonCommand { get => _nextButtonCommand; set => _nextButtonCommand = value; }
        public ICommand RemoveButtonCommand { get => _removeButtonCommand; set => _removeButtonCommand = value; }
        public ICommand SelectedAccountCommand { get => _selectedAccountCommand; set => _selectedAccountCommand = value; }
        /// <summary>
        /// Write-only and raises no change notification; every command recomputes it as "fewer than
        /// four rows".
        /// </summary>
        public bool IsAdditionalButtonEnable { set => _isAdditionalButtonEnable = value; }
        public List<BankAccount> BankAccountList { get => _bankAccount; set => _bankAccount = value; }
        /// <summary>
        /// Has no getter; the setter stores the value and raises PropertyChanged so bindings
        /// refresh.
        /// </summary>
        public bool CanSplitDeposit
        {
            set
            {
                _canSplitDeposit = value;
                OnPropertyChanged();
            }
        }
        public bool HasMultipleAccounts
        {
            set
            {
                _hasMultipleAccounts = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Drives whether the next action is allowed; it is written inside the action given to
        /// API.Screen.ExecuteAction.
        /// </summary>
        public bool AreInputsValid
        {
            get => _areInputsValid;
            set
            {
                _areInputsValid = value;
                OnPropertyChanged();
            }
        }
        public bool IsPageSelected
        {
            set
            {
                _isPageSelected = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Stores the value and raises PropertyChanged on every set.
        /// </summary>
        public int Count
        {
            get => _count;
            set
            {
                _count = value;
                OnPropertyChanged();
            }
        }
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                OnPropertyChanged();
            }
        }
        public FormattedString NoteText
        {
            get => _noteText;
            set
            {
                _noteText = value;
                OnPropertyChanged();
            }
        }
        public string Header
        {
            get => _header;
            set
            {
                _header = value;
                OnPropertyChanged();
            }
        }
        public bool IsVisibleProgressBar
        {
            set
            {
                _isVisibleProgressBar = value;
                OnPropertyChanged();
            }
        }
        public bool IsVisibleRightIcon
        {
            set
            {
                _isVisibleRightIcon = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Stores without notifying; the query can also set the same field directly.
        /// </summary>
        public bool IsFromReviewPage
        {
            set => _isFromReviewPage = value;
        }
        public bool ShowAddAdditionalAccounts
        {
            set => _showAddAdditionalAccounts = value;
        }
        /// <summary>
        /// Replacing the collection raises PropertyChanged; editing rows in place does not, so
        /// edits rely on the rows' own bindings.
        /// </summary>
        public ObservableCollection<AccountSelectionModel> AccountsAndDeposits
        {
            get => _accountsAndDeposits;
            set
            {
                _accountsAndDeposits = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Set from the stored deposit list; AddButtonCommandAction falls back to an empty list
        /// when it is null.
        /// </summary>
        public List<DepositAccount> DepositAccounts
        {
            get => this.depositAccounts;
            set
            {
                this.depositAccounts = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the injected services; commands and rows are created later by
        /// InitializeCommands and Initialize.
        /// </summary>
        public DirectDepositAccountSelectionViewModel(IDialogService dialogService,
            IResourceManager resourceManager,
            INavigationService navigationService,
            IDirectDepositServiceApiHandler directDepositServiceApiHandler,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ICommandManager commandManager,
            IAccountApiHandler accountApiHandler,
            IErrorService errorService,
            ILoadingService loadingService)
        {
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _navigationService = navigationService;
            _directDepositServiceApiHandler = directDepositServiceApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            _commandManager = commandManager;
            _accountApiHandler = accountApiHandler;
            _errorService = errorService;
            _loadingService = loadingService;
        }
        #endregion

        #region Initialize
        /// <summary>
        /// LoadInformation is async void, so Initialize returns before the rows are loaded.
        /// </summary>
        public override sealed void Initialize()
        {
            // Back and close share one action: going back one page.
            _backCommand = _commandManager.CreateCommandWithParameter(_ => _navigationService.GoBackAsync(), ExecuteEvent.BEGIN_EVENT);
            // The progress bar and right icon are shown only when IsFromEasyDd is set.
            IsVisibleProgressBar = _localStorageKeyHandler.IsFromEasyDd;
            IsVisibleRightIcon = _localStorageKeyHandler.IsFromEasyDd;
            // These defaults hold until income source details exist;
            // SetCanSplitDepositAndHasMultipleAccounts then recomputes them from those details.
            CanSplitDeposit = true;
            HasMultipleAccounts = false;
            // Reads _isFromReviewPage, _isFromUnknown and _targetSwitch, so query values only take
            // effect if ApplyQueryAttributes ran before this.
            LoadInformation();
        }

        /// <summary>
        /// Every command is created with ExecuteEvent.BEGIN_EVENT; the parameterized ones cast
        /// their parameter to a row or to an account.
        /// </summary>
        public override sealed void InitializeCommands()
        {
            _addButtonCommand = _commandManager.CreateCommand(AddButtonCommandAction, ExecuteEvent.BEGIN_EVENT);
            // The parameter is the row whose account changed.
            _selectedAccountCommand = _commandManager.CreateCommandWithParameter(param => SelectedAccountCommandAction((AccountSelectionModel)param), ExecuteEvent.BEGIN_EVENT);
            // The parameter is an account instance; its row is then found by reference.
            _removeButtonCommand = _commandManager.CreateCommandWithParameter(param => RemoveButtonCommandAction((AccountChoice)param), ExecuteEvent.BEGIN_EVENT);
            _closeCommand = _commandManager.CreateCommandWithParameter(_ => _navigationService.GoBackAsync(), ExecuteEvent.BEGIN_EVENT);
            // The next action: it drops invalid rows, turns the rest into switches, and then
            // branches on the stored SelectedPage.
            _nextButtonCommand = _commandManager.CreateCommand(async () =>
            {
                // IsBusy and the loader are both set before the try, so the finally always clears
                // them.
                IsBusy = true;
                _loadingService.ShowLoadingIndicator();
                // The loading indicator is hidden on every way out, a failure too.
                try
                {
                    // Replaces the collection with only the rows marked valid; the shares of the
                    // dropped rows are not redistributed.
                    AccountsAndDeposits = new ObservableCollection<AccountSelectionModel>(AccountsAndDeposits.Where(x => x.IsValid));
                    // Any value except 0, 1 or 2 matches no case, so the action then only filters,
                    // validates and cleans up.
                    IsAdditionalButtonEnable = AccountsAndDeposits.Count < 4;
                    // Snapshot of the kept rows' accounts, used by page 2 for the cashback
                    // override and for SelectedAccounts.
                    var selectedAccounts = AccountsAndDeposits.Select(x => x.SelectedAccount).ToArray();
                    // Validity is recomputed over the filtered rows.
                    ValidateInputs();

                    switch (_localStorageKeyHandler.SelectedPage)
                    {
                        // Pages 0 and 1 share the switch create-or-update path.
                        case 0:
                        case 1:
                            // A new switch is created only when a target switch exists and the
                            // flow did not come from review; in every other case the switch is
                            // sent through UpdateTargetSwitch, and HandleActionResult decides
                            // between the review and failure pages.
                            if (_targetSwitch != null && !_isFromReviewPage)
                            { 
                                // The rows are the split's switches: each row's account, share and
                                // kind, of the switch being set up (the target the income source's
                                // details handed on).
                                _targetSwitch.SwitchDetails.Switches = AccountsAndDeposits.Select(row => new Switch
                                {
                                    TargetUuid = _targetSwitch.Id,
                                    AccountId = row.SelectedAccount.AccountId,
                                    AccountNumber = row.SelectedAccount.AccountNumber,
                                    Value = row.Value,
                                    SplitType = row.DepositType.ToString(),
                                    Amount = row.Amount ?? string.Empty
                                }).ToArray();
                                // On the review or unknown paths LoadInformation has already set
                                // _switchDetails, so the Id below is taken from its first switch
                                // rather than from the rows just built.
                                _switchDetails ??= _targetSwitch.SwitchDetails;
                                // Outside those paths this reassigns the same Id, because every
                                // switch built above has TargetUuid equal to _targetSwitch.Id.
                                _targetSwitch.Id = _switchDetails.Switches.FirstOrDefault().TargetUuid;
                                // Only the first switch's Amount loses its dollar signs, so "$250"
                                // is sent as "250"; the other switches keep theirs.
                                _targetSwitch.SwitchDetails.Switches.FirstOrDefault().Amount = _targetSwitch.SwitchDetails.Switches.FirstOrDefault().Amount.Replace("$", "");
                                // Recomputed here because _incomeSourceDetails may have been set
                                // since loading.
                                SetCanSplitDepositAndHasMultipleAccounts();
                                // Receives the target switch and the storage handler before the
                                // create request is sent.
                                Helpers.UtilityHelpers.GetDdType(_targetSwitch, _localStorageKeyHandler);
                                // The response counts as a success only if it is non-null and has
                                // a non-null "result" property.
                                var incomeSourceDetailsResult = await _directDepositServiceApiHandler.CreateTargetSwitch(_targetSwitch);
                            
                                if (incomeSourceDetailsResult != null && incomeSourceDetailsResult.GetPropertyValue("result") != null)
                                {
                                    // Waits one second before storing the result and moving on to
                                    // review.
                                    await Task.Delay(1000);
                                    // These details become the source for the split flags and for
                                    // page 2.
                                    _incomeSourceDetails = incomeSourceDetailsResult.GetPropertyValue("result");

                                    _dialogService.HideConnectivityAlert();
                                    // Opens the review page with its view model.
                                    await _navigationService.GoToAsync<DirectDepositSwitchReviewView, DirectDepositSwitchReviewViewModel>();
                                }
                                else
                                {
                                    _dialogService.HideConnectivityAlert();
                                    // A null response, or one with no "result", goes to the
                                    // failure page.
                                    await _navigationService.GoToAsync<DirectDepositSwitchFailureView>();
                                }
                            }
                            else if (_dialogService.HandleActionResult(await _directDepositServiceApiHandler.UpdateTargetSwitch(_targetSwitch)).IsSucceeded)
                            {
                                _directDepositServiceApiHandler.UpdateTargetSwitch(_targetSwitch);
                                // Reached only when HandleActionResult reports success for the
                                // update result.
                                _dialogService.HideConnectivityAlert();
                                await _navigationService.GoToAsync<DirectDepositSwitchReviewView, DirectDepositSwitchReviewViewModel>();
                            }
                            else
                            {
                                _dialogService.HideConnectivityAlert();
                                await _navigationService.GoToAsync<DirectDepositSwitchFailureView>();
                            }
                            break;
                        // Page 2 completes the flow, with no switch request.
                        case 2:
                            // On the easy flow, outside review, the first selected account is
                            // marked to override cashback.
                            if (!_isFromReviewPage && _localStorageKeyHandler.IsFromEasyDd)
                            {
                                // Uses the UUID of the first kept row's account; the other rows do
                                // not take part.
                                var overrideCashback = new OverrideCashbackAccountRequest()
                                {
                                    AccountId = selectedAccounts.FirstOrDefault().UUID,
                                    OverrideCashbackAccount = true
                                };
                                // The override's result is not read; the flow goes on either way.
                                await _accountApiHandler.OverrideAccountCashback(overrideCashback);
                                // The first-branch path writes to _incomeSourceDetails without a
                                // null check, unlike the path below.
                                _incomeSourceDetails.SelectedAccounts = selectedAccounts.ToArray();
                            
                                // Flags the completion page as reached from direct deposit before
                                // going there.
                                _navigationService.WasFromDirectDeposit = true;
                                await _navigationService.GoToAsync<SetUpCompleteView, SetUpCompleteViewModel>(("AccountDetails", _incomeSourceDetails));
                            }
                            else if (_incomeSourceDetails != null)
                            {
                                // The kept rows' accounts are recorded as the income source's
                                // selected accounts.
                                _incomeSourceDetails.SelectedAccounts = selectedAccounts.ToArray();

                                double amount;
                                // The first switch's Value is parsed as a share; for example, "40"
                                // parses and adds the balance and the amount to the event, while
                                // "" or "abc" sends the shorter call.
                                var bIsSuccess = double.TryParse(_switchDetails.Switches[0].Value, out amount);
                                // "c2" formats as currency with two decimals in the current
                                // culture, so 40 becomes something like "$40.00".
                                if(bIsSuccess == true)
                                { AppHelper.CurrentInstance.ShowRampSDK("", "Bank_DirectDeposit_DirectDeposit_Flow_Completed", GetPendoTitle(_localStorageKeyHandler.SelectedPage), _switchDetails.Switches.FirstOrDefault().AccountNumber, "", "", "", _incomeSourceDetails.CurrentBalance.ToString("c2"), amount.ToString("c2")); }
                                else
                                { AppHelper.CurrentInstance.ShowRampSDK("", "Bank_DirectDeposit_DirectDeposit_Flow_Completed", GetPendoTitle(_localStorageKeyHandler.SelectedPage), _switchDetails.Switches.FirstOrDefault().AccountNumber, "", "", ""); }


                                // Both event variants lead to the same completion navigation with
                                // "AccountDetails".
                                _navigationService.WasFromDirectDeposit = true;
                                await _navigationService.GoToAsync<SetUpCompleteView, SetUpCompleteViewModel>(("AccountDetails", _incomeSourceDetails));

                            
                            }
                            else
                            {
                                // With no income source details, the user gets a toast and stays
                                // on the page.
                                await _dialogService.ShowToast("Something went wrong. Please try again later.", 2);
                            }
                            break;
                    }
                }
                finally
                {
                    // Runs on every exit, including a thrown exception, and hides the connectivity
                    // alert even when a branch already did.
                    _dialogService.HideConnectivityAlert();
                    IsBusy = false;
                    _loadingService.HideLoadingIndicator();
                }
            });
        }
        #endregion

        #region Command functions
        /// <summary>
        /// Shows the loading indicator and starts the navigation to the failure view without
        /// awaiting it.
        /// </summary>
        public void GoToFailurePage(string method)
        {
            _loadingService.ShowLoadingIndicator();
            _navigationService.GoToAsync<DirectDepositSwitchFailureView>();
        }

        /// <summary>
        /// Each key is optional; missing keys leave the current field values unchanged.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // "From" is stored as the entry point.
            if (query.ContainsKey("From"))
                _entryPoint = query["From"];

            // Convert.ToBoolean accepts "True" or "false" in any case and throws FormatException
            // on other text.
            if (query.ContainsKey("IsFromReview"))
                _isFromReviewPage = Convert.ToBoolean(query["IsFromReview"]);

            if (query.ContainsKey("IsFromUnknown"))
                _isFromUnknown = Convert.ToBoolean(query["IsFromUnknown"]);

            // The note arrives URL-encoded JSON, so it is decoded first; the backing field is set
            // directly, so no PropertyChanged is raised here.
            if (query.ContainsKey("NoteText"))
                _noteText = JsonConvert.DeserializeObject<FormattedString>(HttpUtility.UrlDecode(query["NoteText"]),
                                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            // The key is the type name "CreateTargetSwitch"; the value is JSON for the switch
            // request.
            if (query.TryGetValue(nameof(CreateTargetSwitch), out var targetSwitchString))
            {
                // ObjectCreationHandling.Replace makes the deserializer build new collections
                // instead of adding to ones the constructor may already have created.
                _targetSwitch = JsonConvert.DeserializeObject<CreateTargetSwitch>(targetSwitchString,
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
            }
        }
        #endregion

        #region Helper Functions
        /// <summary>
        /// Builds the first row in one of three ways: from the income source's stored accounts on
        /// review, from the stored schedule account on the unknown path, or from the stored deposit
        /// list otherwise.
        /// </summary>
        private async void LoadInformation()
        {
            // The split flags are set before loading, from whatever income source details exist at
            // this point.
            IsBusy = true;
            SetCanSplitDepositAndHasMultipleAccounts();
            _loadingService.ShowLoadingIndicator();
            try
            {
                // Review path: this relies on _targetSwitch having come in through the query.
                if (_isFromReviewPage)
                {
                    // When IsFromDepositType is set, the income source is updated with the
                    // incoming switch first, and its result replaces _incomeSourceDetails.
                    if (_localStorageKeyHandler.IsFromDepositType)
                    {
                        var incomeResult = await _directDepositServiceApiHandler.UpdateIncSource(_localStorageKeyHandler.IncomeSourceUUID, _targetSwitch);
                        _incomeSourceDetails = incomeResult.GetPropertyValue("result");
                    }
                    // Later removals rescale these details, the same object as the incoming
                    // switch's details.
                    _switchDetails = _targetSwitch.SwitchDetails;

                    // Only the first stored account is shown, as a single row.
                    var selectedAccounts = _localStorageKeyHandler.IncomeSourceSelectedAccounts.ToArray();
                    AccountsAndDeposits = new ObservableCollection<AccountSelectionModel>
                    {
                        new AccountSelectionModel
                        {
                            // The header stays hidden for a lone row. DepositType is the
                            // DepositTypeEnums member named by TypeSelected, or None when no
                            // member matches; Value and Amount come from the switch whose Uuid
                            // matches the account, or are null if none does; an empty or null
                            // stored remaining amount becomes null.
                            IsHeaderVisible = false,
                            IsValid = true,
                            DepositType = Enum.TryParse<DepositTypeEnums>(_localStorageKeyHandler.TypeSelected, out var _) ?
                                            (DepositTypeEnums)Enum.Parse(typeof(DepositTypeEnums), _localStorageKeyHandler.TypeSelected) :
                                            DepositTypeEnums.None,
                            Value = _switchDetails.Switches.FirstOrDefault(s => s.Uuid == selectedAccounts[0].Uuid)?.Value,
                            Amount = _switchDetails.Switches.FirstOrDefault(s => s.Uuid == selectedAccounts[0].Uuid)?.Amount,
                            RemainingAmount = (_localStorageKeyHandler.IncomeSourceRemainingAmount == string.Empty ||
                                            _localStorageKeyHandler.IncomeSourceRemainingAmount is null) ? null: _localStorageKeyHandler.IncomeSourceRemainingAmount,
                            SelectedAccount = new AccountChoice
                            {
                                Uuid = selectedAccounts[0].Uuid,
                                AccountId = selectedAccounts[0].AccountId,
                                AccountName = selectedAccounts[0].AccountName,
                                AccountCategory = selectedAccounts[0].IsExternal ? "Linked Account" : "Jalvitor Account",
                                AccountNumber = selectedAccounts[0].AccountId,
                                CashOut = selectedAccounts[0].CashOut,
                                Switches = selectedAccounts[0].Switches,
                                UUID = selectedAccounts[0].UUID,
                                TargetSwitch = selectedAccounts[0].TargetSwitch,
                                IsExternal = selectedAccounts[0].IsExternal,
                                IsPrimary = selectedAccounts[0].IsPrimary,
                                ExtAccountId = selectedAccounts[0].ExtAccountId,
                                AccountImage = selectedAccounts[0].AccountImage
                            }
                        }
                    };
                }
                else
                {
                    // Outside the review path, a fresh target switch is built from stored selections,
                    // with no switches and an exact single amount, for the switch the query names.
                    _targetSwitch = new CreateTargetSwitch
                    {
                        Id = _targetSwitch?.Id,
                        SourceType = _localStorageKeyHandler.PageName,
                        Reference = _localStorageKeyHandler.Reference,
                        UserAccountId = _localStorageKeyHandler.UUID,
                        IncomeSourceNetAmount = _localStorageKeyHandler.AmountSelect,
                        SwitchDetails = new SwitchDetails
                        {
                            IncomeSourceSingleNetAmount = _localStorageKeyHandler.AmountSelect,
                            InActiveDate = _localStorageKeyHandler.InActiveDate,
                            Frequency = _localStorageKeyHandler.FrequencyAnswer,
                            IncomeSourceSingleSwitchAmount = true,
                            IsAmountExact = true,
                            Switches = new Switch[] { }
                        }
                    };

                    // Unknown path: the row is built from the stored schedule account fields
                    // rather than from a deposit list.
                    if (_isFromUnknown)
                    {
                        // These are the freshly built details, whose Switches array was created
                        // empty just above.
                        _switchDetails = _targetSwitch.SwitchDetails;

                        // The account name and category depend on IsExternal: ExtAccountName and
                        // "Linked Account" for an external account.
                        AccountsAndDeposits = new ObservableCollection<AccountSelectionModel>
                        {
                            new AccountSelectionModel
                            {
                                // A lone row starts with no deposit type, so ValidateInputs marks
                                // it invalid until a type is chosen.
                                IsHeaderVisible = false,
                                IsValid = true,
                                DepositType = DepositTypeEnums.None,
                                Value = _switchDetails.Switches[0].Value.Remove(0, 1),
                                SelectedAccount = new AccountChoice
                                {
                                    Uuid = _localStorageKeyHandler.SelectedScheduleAccountUUID,
                                    AccountId = _localStorageKeyHandler.SelectedScheduleAccountId,
                                    AccountName = _localStorageKeyHandler.IsExternal ? _localStorageKeyHandler.ExtAccountName : _localStorageKeyHandler.AccountName,
                                    AccountCategory = _localStorageKeyHandler.IsExternal ? "Linked Account" : "Jalvitor Account",
                                    AccountNumber = _localStorageKeyHandler.AccountNumber,
                                    Switches = Array.Empty<Switch>(),
                                    TargetSwitch = null,
                                    IsExternal = _localStorageKeyHandler.IsExternal,
                                    IsPrimary = _localStorageKeyHandler.IsPrimary
                                }
                            }
                        };
                    }
                    else
                    {
                        // DirectDepositList holds the stored deposit accounts as JSON; the first
                        // entry seeds the row.
                        var aux = JsonConvert.DeserializeObject<List<DepositAccount>>(_localStorageKeyHandler.DirectDepositList);
                        // The accounts kept are those a row's account is picked from.
                        DepositAccounts = aux;
                        // Every account in the list can be picked in the row, and the first one is
                        // preselected with its value and amount.
                        var accountSelectionModels = new ObservableCollection<AccountSelectionModel>
                        {
                            new AccountSelectionModel
                            {
                                IsHeaderVisible = false,
                                IsValid = true,
                                Accounts = new ObservableCollection<AccountChoice>(aux.Select(account => account.Account)),
                                DepositType = Enum.TryParse<DepositTypeEnums>(_localStorageKeyHandler.TypeSelected, out var _) ?
                                            (DepositTypeEnums)Enum.Parse(typeof(DepositTypeEnums), _localStorageKeyHandler.TypeSelected) :
                                            DepositTypeEnums.None,
                                Value = aux[0].Value,
                                Amount = aux[0].Amount,
                                RemainingAmount = (_localStorageKeyHandler.IncomeSourceRemainingAmount == string.Empty ||
                                            _localStorageKeyHandler.IncomeSourceRemainingAmount is null) ? null : _localStorageKeyHandler.IncomeSourceRemainingAmount,
                                SelectedAccount = new AccountChoice
                                {
                                    Uuid = aux[0].Account.Uuid,
                                    AccountId = aux[0].Account.AccountId,
                                    AccountName = aux[0].Account.AccountName,
                                    AccountCategory = aux[0].Account.AccountCategory,
                                    AccountNumber = aux[0].Account.AccountNumber,
                                    CashOut = aux[0].Account.CashOut,
                                    Switches = aux[0].Account.Switches,
                                    TargetSwitch = aux[0].Account.TargetSwitch,
                                    IsExternal = aux[0].Account.IsExternal,
                                    IsPrimary = aux[0].Account.IsPrimary,
                                    ExtAccountId = aux[0].Account.ExtAccountId
                                }
                            }
                        };

                        // SplitAmount is stored as text; it is turned on when more than one
                        // account is available, and it is never turned off here.
                        if(_localStorageKeyHandler.SplitAmount == "false")
                        {
                            if (aux.Count > 1)
                            {
                                _localStorageKeyHandler.SplitAmount = "true";
                            }
                        }

                        // The list path hides the connectivity alert before showing the rows.
                        _dialogService.HideConnectivityAlert();
                        // Replacing the collection raises PropertyChanged so the list is rebuilt.
                        AccountsAndDeposits = accountSelectionModels;
                    }
                }
                // Every path then recomputes the remaining shares and validity for the rows just
                // loaded.
                UpdateAccountsAndDepositsHeaders();
            }
            finally
            {
                // Runs even if loading throws, so the loader and busy flag are cleared.
                _loadingService.HideLoadingIndicator();
                IsBusy = false;
            }
        }

        /// <summary>
        /// The argument is not read; it only triggers the inputs check.
        /// </summary>
        private void OnValuesChanged(object obj)
        {
            OnIsValidCahnges();
        }

        /// <summary>
        /// A single row passes if it is valid, non-empty and above zero; several rows pass only if
        /// none is empty and the shares add up to exactly 100. For example, 60 and 40 pass, while
        /// 60 and 30 do not.
        /// </summary>
        private void OnIsValidCahnges()
        {
            // The check runs inside the action handed to API.Screen.ExecuteAction.
            API.Screen.ExecuteAction(() =>
            {
                // A single row is checked against its own share, not against 100.
                if (AccountsAndDeposits != null && AccountsAndDeposits.Count == 1)
                {
                    AreInputsValid = AccountsAndDeposits[0].IsValid &&
                                    AccountsAndDeposits[0].Value != string.Empty &&
                                    Convert.ToDouble(AccountsAndDeposits[0].Value) > 0;
                }
                else if (AccountsAndDeposits != null && AccountsAndDeposits.Count > 1)
                {
                    // Row validity is not checked for several rows; ValidateInputs covers it
                    // separately.
                    AreInputsValid = AccountsAndDeposits.All(x => x.Value != string.Empty) &&
                                    Convert.ToDouble(AccountsAndDeposits.Sum(x => Convert.ToDouble(x.Value))) == 100;
                }
                else
                {
                    // A null or empty collection never allows next.
                    AreInputsValid = false;
                }
            });
        }

        /// <summary>
        /// Without details, splitting is allowed and only one account is assumed.
        /// </summary>
        private void SetCanSplitDepositAndHasMultipleAccounts()
        {
            if (_incomeSourceDetails != null)
            {
                // Splitting is allowed for an IsGAACustomer income source or for one with more
                // than one CitAccounts entry; for example, two accounts give true for both flags,
                // while one account without IsGAACustomer gives false for both.
                CanSplitDeposit = _incomeSourceDetails.IsGAACustomer || _incomeSourceDetails.CitAccounts.Count() > 1;
                HasMultipleAccounts = _incomeSourceDetails.CitAccounts.Count() > 1;
            }
            else
            {
                CanSplitDeposit = true;
                HasMultipleAccounts = false;
            }
        }

        /// <summary>
        /// Runs after a row's account picker changes.
        /// </summary>
        private void SelectedAccountCommandAction(AccountSelectionModel accountSelectionModel)
        {
            // Nothing is updated until the row has both an account and a deposit type.
            if (accountSelectionModel.SelectedAccount == null || accountSelectionModel.DepositType == DepositTypeEnums.None)
            {
                return;
            }

            // Finds another row whose account has the same AccountId as the one just picked.
            var accountWhereIdIsAlreadyInUse = AccountsAndDeposits.Where(x => x != accountSelectionModel).FirstOrDefault(x => x.SelectedAccount.AccountId == accountSelectionModel.SelectedAccount.AccountId);
            if (accountWhereIdIsAlreadyInUse is not null)
            {
                // When such a row exists, the two rows exchange their AccountChoice instances,
                // which both carry that AccountId.
                var previousSelectedAccount = accountSelectionModel.SelectedAccount;
                accountSelectionModel.SelectedAccount = accountWhereIdIsAlreadyInUse.SelectedAccount;
                accountWhereIdIsAlreadyInUse.SelectedAccount = previousSelectedAccount;
            }

            // Recomputes the remaining shares, then each row's list of accounts taken by the other
            // rows.
            UpdateAccountsAndDepositsHeaders();
            UpdateSelectedAccountsInAllAccountsAndDepositItems();
            IsAdditionalButtonEnable = AccountsAndDeposits.Count < 4;
        }

        /// <summary>
        /// Each row gets the accounts selected in the other rows, compared by reference; the query
        /// is re-evaluated for each row.
        /// </summary>
        private void UpdateSelectedAccountsInAllAccountsAndDepositItems()
        {
            var selectedAccounts = AccountsAndDeposits.Select(x => x.SelectedAccount);
            foreach (var item in AccountsAndDeposits)
            {
                item.AllSelectedAccounts = new ObservableCollection<AccountChoice>(selectedAccounts.Where(x => x != item.SelectedAccount));
            }
        }

        /// <summary>
        /// Adds an empty row that starts with whatever share the existing rows leave; for example,
        /// rows at 60 and 30 give a new row "$10".
        /// </summary>
        private void AddButtonCommandAction()
        {
            var remainingAmount = 100 - AccountsAndDeposits.Sum(x => string.IsNullOrEmpty(x.Value) ? 0 : Convert.ToDouble(x.Value));
            // A fresh Guid gives the new row its own DepositId.
            var depositIdRandom = Guid.NewGuid();
            var selectedAccounts = AccountsAndDeposits.Select(x => x.SelectedAccount).ToList();

            // Every existing row shows its header once there is more than one row, and its
            // IncomeSourceCount goes up by one.
            foreach (var item in AccountsAndDeposits)
            {
                item.IncomeSourceCount += 1;
                item.IsHeaderVisible = true;
            }

            // The new row is invalid, has no type and an empty account, and offers the same
            // candidates as the first row.
            AccountsAndDeposits.Add(new AccountSelectionModel
            {
                RemainingAmount = $"${remainingAmount}",
                AllSelectedAccounts = new ObservableCollection<AccountChoice>(selectedAccounts),
                Accounts = new ObservableCollection<AccountChoice>((DepositAccounts ?? new List<DepositAccount>()).Select(account => account.Account)),
                IncomeSourceCount = 1,
                IsHeaderVisible = true,
                IsValid = false,
                DepositId = depositIdRandom,
                Value = "",
                DepositType = DepositTypeEnums.None,
                SelectedAccount = new AccountChoice()
            });
            // Recomputes the remaining shares for all rows, including the new one.
            UpdateAccountsAndDepositsHeaders();
            UpdateSelectedAccountsInAllAccountsAndDepositItems();
            // With four rows the flag turns false, so four is the most rows the add button allows.
            IsAdditionalButtonEnable = AccountsAndDeposits.Count < 4;
        }

        /// <summary>
        /// Clears the removed account's switch, rescales the other switches to fill 100, and then
        /// removes the row at indexAccount.
        /// </summary>
        private void RemoveSelectedAccountInEachAccountsAndDepositsItem(AccountChoice selectedAccount, int indexAccount)
        {
            // Amounts are normalized first, so the loops below work on plain "$"-digit amounts.
            RemoveRegexFromSwitchDetails(ref _switchDetails);

            // The first row is matched to a switch with an empty account number; any other row is
            // matched by its account number. If no switch matches, only the row is removed and no
            // shares change.
            if (_switchDetails.Switches.FirstOrDefault(s => indexAccount == 0
                    ? s.AccountNumber == string.Empty
                    : s.AccountNumber == selectedAccount.AccountNumber) is Switch selectedAccounstDetails)
            {
                // Total of the shares of the switches that match a row with an account.
                double accountsAndDepositsTotalSum = default;
                double accountToRemove = 0;

                // Rows with an empty account number are skipped in both passes.
                foreach (var accountsAndDeposits in AccountsAndDeposits)
                {
                    if (accountsAndDeposits.SelectedAccount.AccountNumber != string.Empty)
                    {
                        foreach (var switches in _switchDetails.Switches)
                        {
                            if (switches.AccountNumber == accountsAndDeposits.SelectedAccount.AccountNumber)
                            {       
                                // Adds each matching switch's share; a switch whose account
                                // appears in two rows is counted twice.
                                accountsAndDepositsTotalSum += Convert.ToDouble(switches.Value);

                                if (accountsAndDeposits.SelectedAccount.AccountNumber == selectedAccount.AccountNumber)
                                {
                                    // The removed account's share is kept so it can be taken out
                                    // of the total, and its switch is blanked.
                                    accountToRemove = Convert.ToDouble(switches.Value);
                                    switches.Amount = "$0.00";
                                    switches.Value = "0";
                                    switches.AccountNumber = "";
                                    switches.UUID = "";
                                    switches.AccountId = "";
                                    switches.RemainingAmount = "";
                                }                           
                            }
                        }
                    }
                }

                // For example, switches at 50, 30 and 20, with 20 removed, give 100 minus 20,
                // which is 80.
                accountsAndDepositsTotalSum -= accountToRemove;
                foreach (var accountsAndDeposits in AccountsAndDeposits)
                {
                    // Only the remaining rows with accounts are rescaled.
                    if (accountsAndDeposits.SelectedAccount.AccountNumber != string.Empty
                        && accountsAndDeposits.SelectedAccount.AccountNumber != selectedAccount.AccountNumber)
                    {
                        foreach (var switches in _switchDetails.Switches)
                        {
                            if (switches.AccountNumber == accountsAndDeposits.SelectedAccount.AccountNumber)
                            {
                                // Amount is computed from the old share before Value is
                                // overwritten below. It is based on CurrentNetAmount, or on the
                                // share total when that is null, and Convert.ToInt32 rounds halves
                                // to even.
                                switches.Amount = _incomeSourceDetails.CurrentNetAmount == null ? "$" + Convert.ToInt32(AccountSelectionModel.CalulateAmount((Convert.ToDouble(switches.Value) / 100), accountsAndDepositsTotalSum)) : "$" + Convert.ToInt32(AccountSelectionModel.CalulateAmount((Convert.ToDouble(switches.Value) / 100), Convert.ToDouble(_incomeSourceDetails.CurrentNetAmount))).ToString();
                                // The new share passes Value divided by the total, with 100, to
                                // CalulateAmount; for example, 50 of 80 passes 0.625 and 100.
                                switches.Value = Convert.ToInt32(AccountSelectionModel.CalulateAmount((Convert.ToDouble(switches.Value) / accountsAndDepositsTotalSum), 100)).ToString();
                                // The remaining amount is reset to a bare dollar sign.
                                switches.RemainingAmount = "$";
                            }
                        }
                    }
  
                }

            }

            // The row is removed whether or not a switch matched.
            AccountsAndDeposits.RemoveAt(indexAccount);
            // Recomputes the remaining shares after the removal.
            UpdateAccountsAndDepositsHeaders();
        }

        /// <summary>
        /// Does nothing when only one row remains or when no account is given, so at least one row
        /// always stays.
        /// </summary>
        private void RemoveButtonCommandAction(AccountChoice account)
        {
            if (AccountsAndDeposits.Count == 1 || account == null)
            {
                return;
            }

            // The row is found by reference to the given AccountChoice instance.
            var index = 0;
            for (int i = 0; i < AccountsAndDeposits.Count; i++)
            {
                if (AccountsAndDeposits[i].SelectedAccount == account)
                {
                    index = i;
                    break;
                }
            }
            // Rebuilds the other-rows account lists only after the row is gone.
            RemoveSelectedAccountInEachAccountsAndDepositsItem(account, index);
            UpdateSelectedAccountsInAllAccountsAndDepositItems();

            // Removing from four rows re-enables the add button.
            IsAdditionalButtonEnable = AccountsAndDeposits.Count < 4;
        }

        /// <summary>
        /// Each row's RemainingAmount is 100 minus the other rows' shares. For example, rows at 60,
        /// 30 and "" give "$70", "$40" and "$10".
        /// </summary>
        private void UpdateAccountsAndDepositsHeaders()
        {
            // Reset to 100 for each row inside the loop, so only the last row's value is left
            // afterwards.
            var remainingAmount = default(double);
            foreach (var accountAndDeposit in AccountsAndDeposits)
            {
                remainingAmount = 100;
                foreach (var item in AccountsAndDeposits)
                {
                    if (item != accountAndDeposit)
                    {
                        // An empty or null share counts as 0.
                        var valueWithoutDil = string.IsNullOrEmpty(item.Value) ? 0 : Convert.ToDouble(item.Value);
                        remainingAmount -= valueWithoutDil;
                    }
                }
                // Written as "$" plus the number with no fixed decimals, so 12.5 shows as "$12.5".
                accountAndDeposit.RemainingAmount = $"${remainingAmount}";
            }

            // Row validity is recomputed before the inputs check reads it.
            ValidateInputs();
            // Next follows the shares as they now stand.
            OnValuesChanged(null);
        }

        /// <summary>
        /// Marks each row valid or invalid; the share limit applies only when there is one row.
        /// </summary>
        private void ValidateInputs()
        {
            if (AccountsAndDeposits.Count == 1)
            {
                // A single row needs an account number, a deposit type and a share of at most 100.
                AccountsAndDeposits[0].IsValid = AccountsAndDeposits[0].SelectedAccount.AccountNumber != string.Empty &&
                                                 AccountsAndDeposits[0].DepositType != DepositTypeEnums.None &&
                                                 Convert.ToDouble(AccountsAndDeposits[0].Value) <= 100;
            }
            else if (AccountsAndDeposits.Count > 1)
            {
                // With several rows, the shares are not checked here; the sum-to-100 rule is in
                // OnIsValidCahnges.
                foreach (var item in AccountsAndDeposits)
                {
                    // Each row needs an account number and a deposit type.
                    item.IsValid = item.SelectedAccount.AccountNumber != string.Empty && item.DepositType != DepositTypeEnums.None;
                }
            }
        }

        /// <summary>
        /// Rewrites amounts that are not "$"-prefixed whole numbers. The parsed number itself is
        /// not used; only whether parsing succeeded.
        /// </summary>
        private void RemoveRegexFromSwitchDetails(ref SwitchDetails switchDetails)
        {
            // Matches optional leading dollar signs followed by digits only, such as "$250" or
            // "250"; "$1,250.00" and "25.5" do not match.
            var regExp = new Regex(@"^[$]*[0-9]+$");
            foreach (var swit in switchDetails.Switches)
            {
                // Null amounts are left as they are.
                if (swit.Amount == null)
                {
                    continue;
                }

                var strForReg = swit.Amount;
                if (!regExp.IsMatch(strForReg))
                {
                    // Dollar signs and commas are stripped before parsing, so "$1,250.00" becomes
                    // "1250.00".
                    var amountSb = new StringBuilder(strForReg);
                    _ = amountSb.Replace("$", string.Empty);
                    _ = amountSb.Replace(",", string.Empty);
                    string newAmount = string.Empty;
                    // Text that still fails to parse keeps its original amount.
                    var parsedAmount = double.TryParse(amountSb.ToString(), out double parsedAmountValue);
                    if (parsedAmount)
                    {
                        // The branch depends on the switch count of _targetSwitch, not of the
                        // details passed in; with no switches, newAmount stays empty and Amount
                        // becomes "".
                        switch (_targetSwitch.SwitchDetails.Switches.Length)
                        {
                            case 1:
                                // With one switch, the switch whose UUID matches gets "$100.00"
                                // and any other gets "$0.00".
                                if (_targetSwitch.SwitchDetails.Switches[0].UUID == swit.UUID)
                                {
                                    newAmount = $"$100.00";
                                }
                                else
                                {
                                    newAmount = $"$0.00";
                                }
                                break;
                            // With more switches, the amount comes from CalulateAmount, given the
                            // share as a fraction and CurrentNetAmount, and rounded with
                            // Convert.ToInt32.
                            case int value when value > 1:
                                newAmount = $"${Convert.ToInt32(AccountSelectionModel.CalulateAmount(Convert.ToDouble(swit.Value) / 100, Convert.ToDouble(_incomeSourceDetails.CurrentNetAmount)))}";
                                break;
                        }

                        // Written back to the switch in place.
                        swit.Amount = newAmount;
                    }
                }
            }
        }
        #endregion
    }
}
