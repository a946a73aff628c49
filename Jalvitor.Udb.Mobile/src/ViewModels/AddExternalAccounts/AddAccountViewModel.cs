/*
 * Drives the bank-search step of adding an external account. It tracks the search field's text and
 * focus state, lets the user pick a bank either from a default list or from search results, and
 * routes each pick to another AddAccountViewModel page or, when the institution is flagged as
 * under maintenance, to the maintenance screen. The base class builds the Back and Close commands
 * and then calls InitializeExtraCommands, which builds this page's commands, so the services
 * stored by the constructor are in place before any command runs. Both bank-selection paths
 * forward the IsFromAccounts flag read in ApplyQueryAttributes; until that call the flag is false.
 * A bank pick is sent to the historic audit service after its route has been awaited.
 */
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Models.AddExternalAccounts;
using Jalvitor.Udb.Mobile.Pages.AddExternalAccounts;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.Historic;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Utilities.Commands;

namespace Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts
{
    /// <summary>
    /// Implements IQueryAttributable so navigation query parameters arrive through
    /// ApplyQueryAttributes.
    /// </summary>
    public sealed class AddAccountViewModel : BaseAddExternalAccountViewModel, IQueryAttributable
    {
        #region Bindable Properties

        // public for Add Account page
        public string FIText
        {
            get => _fIText;
            set
            {
                _fIText = value;
            }
        }

        // public for Add Account page
        public bool HasText
        {
            // Write-only; UpdateIsSearching and OnClearText write the backing field directly
            // rather than going through this setter.
            set
            {
                _hasText = value;
            }
        }

        // public for Add Account page
        public bool IsFocused
        {
            get => _isFocused;
            set
            {
                _isFocused = value;
            }
        }

        // public for Add Account page
        public bool IsFocusedOrHasText
        {
            set
            {
                _isFocusedOrHasText = value;
            }
        }

        // public for Add Account page
        public bool TooltipDisplayed
        {
            set
            {
                _tooltipDisplayed = value;
            }
        }

        // public for Add Account page
        public bool HasValidTextForSearch
        {
            set
            {
                _hasValidTextForSearch = value;
            }
        }

        /// <summary>
        /// Used by OnDefaultBankSelected for its name lookup, and replaced with a freshly fetched
        /// list when OnClearText empties non-empty search results.
        /// </summary>
        public ObservableCollection<BankData> DefaultBanks { get; set; }

        /// <summary>
        /// OnClearText empties this collection and refetches the default banks only when it is
        /// non-null and holds at least one item.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _searchedBanks;
        public ObservableCollection<FullScreenListItem> SearchedBanks
        {
            get => _searchedBanks;
            set
            {
                _searchedBanks = value;
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Recomputes the derived search-field flags from the current text and focus.
        /// </summary>
        public ICommand TextChangedCommand { get; set; }
        public ICommand ClearTextCommand { get; set; }
        public ICommand DefaultBankSelectedCommand { get; set; }
        public ICommand BankSelectedCommand { get; set; }
        public ICommand AddManuallyCommand { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores services; the dialog, navigation and aggregated-account handlers go to the
        /// base class, which exposes them as protected fields that the commands below use.
        /// </summary>
        public AddAccountViewModel(IDialogService dialogService,
            INavigationService navigationService,
            IKeyboardService keyboardService,
            IPreferencesService preferencesService,
            IHistoricServiceApiHandler historicServiceApiHandler,
            IAggregatedAccountApiHandler aggregatedAccountApiHandler,
            IErrorService errorService) : base(dialogService, navigationService, aggregatedAccountApiHandler)
        {
            _keyboardService = keyboardService;
            _preferencesService = preferencesService;
            _historicServiceApiHandler = historicServiceApiHandler;
            _errorService = errorService;
        }

        #endregion

        #region Fields

        private readonly string bodyAutomationID = "ListAccountResources_BodyLabel";
        private readonly string iconAutomationID = "ListAccountResources_IconImage";

        // With respect to Add Account page
        private string _fIText;

        // With respect to Add Account page
        private bool _hasText;

        // With respect to Add Account page
        private bool _isFocused;

        // With respect to Add Account page
        private bool _isFocusedOrHasText;

        // With respect to Add Account page
        private bool _tooltipDisplayed;

        // With respect to Add Account page
        private bool _hasValidTextForSearch;

        /// <summary>
        /// Sent as a string to GetDFIBanks on each default-bank lookup; this class never changes
        /// it, so the value sent is "1".
        /// </summary>
        private int searchCounter = 1;
        /// <summary>
        /// Forwarded in each selection route's parameters through bool.ToString, so the next page
        /// receives "True" or "False".
        /// </summary>
        private bool _isFromAccounts;

        /// <summary>
        /// Read only by AuditSelectedBank, which sends "0" for the user id, user name and sense id
        /// while this is null; this class does not assign it.
        /// </summary>
        private UdbUser _authResponse;
        private List<UserActionField> _userActions;

        /// <summary>
        /// OnClearText replaces the source with a new one on every call.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        private CancellationToken _cancellationToken;

        private string _selector;

        private readonly IKeyboardService _keyboardService;
        private readonly IPreferencesService _preferencesService;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly IErrorService _errorService;

        #endregion

        #region Methods

        /// <summary>
        /// Nothing is loaded when the page starts; setup happens through the command hook and the
        /// query attributes.
        /// </summary>
        public sealed override void Initialize() { }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The indexer throws KeyNotFoundException if the query lacks the key;
            // Convert.ToBoolean reads "True" or "False" case-insensitively, returns false for null
            // and throws FormatException for any other text.
            _isFromAccounts = Convert.ToBoolean(query[Constants.IsFromAccounts]);
        }

        // Defines Commands on Add Account page
        public sealed override void InitializeExtraCommands()
        {
            // Hooks keyboard display so that the institution field is scrolled into view when the
            // keyboard opens.
            _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;

            // allowsMultipleExecutions is true only when running as the iOS application.
            ClearTextCommand = new AsyncCommand(OnClearText, allowsMultipleExecutions: ConstantEnv.IsIosApplication);

            // The parameter is the tapped default bank's display name, which OnDefaultBankSelected
            // matches against BankData.BankName.
            DefaultBankSelectedCommand = new AsyncCommand<string>(OnDefaultBankSelected);

            BankSelectedCommand = new AsyncCommand<FullScreenListItem>(
                execute: async (item) =>
                {
                    // The loading indicator is shown while the route is awaited and is cleared
                    // before the audit call, so auditing runs without it.
                    HandleIsLoading(true);

                    var selectedBank = item.UdbBankInstitution;
                    // Substitutes an empty string for a null or empty image URL; the maintenance
                    // route below passes item.ImageUrl unchanged.
                    var iconUrl = String.IsNullOrEmpty(item.ImageUrl) ? string.Empty : item.ImageUrl;
                    bool isUnderMaintenance = selectedBank.IsUnderMaintenance;

                    // Both routes carry the same five parameters, including IsDefaultBank set to
                    // "false"; the default-bank path in OnDefaultBankSelected omits that key.
                    if (!isUnderMaintenance)
                        await _navigationService.NavigateTo<AddAccountViewModel, IDictionary<string, string>>(
                            new Dictionary<string, string>
                            {
                                [Constants.BankName] = selectedBank.InstitutionName,
                                [Constants.InstitutionId] = selectedBank.InstitutionId,
                                [Constants.BankImageUrl] = iconUrl,
                                [Constants.IsFromAccounts] = _isFromAccounts.ToString(),
                                [Constants.IsDefaultBank] = "false"
                            });
                    else
                        // open maintenance modal
                        await _navigationService.NavigateTo<AggregatedAccountsMaintenanceViewModel, IDictionary<string, string>>(
                            new Dictionary<string, string>
                            {
                                [Constants.BankName] = selectedBank.InstitutionName,
                                [Constants.InstitutionId] = selectedBank.InstitutionId,
                                [Constants.BankImageUrl] = item.ImageUrl,
                                [Constants.IsFromAccounts] = _isFromAccounts.ToString(),
                                [Constants.IsDefaultBank] = "false"
                            });

                    HandleIsLoading(false);

                    // Runs only after the route has been awaited, so a navigation that throws is
                    // never audited.
                    await AuditSelectedBank(selectedBank.InstitutionName);
                });

            AddManuallyCommand = new AsyncCommand(
                execute: async () =>
                {
                    // Stores the selection origin before navigating, so it is already set by the
                    // time the manual registration page opens.
                    _preferencesService.Add(Constants.BankSelectionOrigin, BankSelectionOrigin.ManualAddAccount);

                    await _navigationService.NavigateTo<ManualBankRegistrationPage>();
                });

            // A plain synchronous command; UpdateIsSearching itself moves the flag updates onto
            // the main thread.
            TextChangedCommand = new Command(() => UpdateIsSearching());
        }

        /// <summary>
        /// Clears the search. A new token source is created each time, so its token is not
        /// cancelled and the reset runs. Any existing search results are emptied and the default
        /// list is refetched, then the field is emptied and marked focused on the main thread.
        /// </summary>
        private async Task OnClearText(object obj)
        {
            _cancellationTokenSource = new CancellationTokenSource();
            _cancellationToken = _cancellationTokenSource.Token;

            bool isSearching = _cancellationToken.IsCancellationRequested;

            if (!isSearching)
            {
                bool resetSearchResets = true;

                // Reset the searched banks observable collection and current searched result
                if (_searchedBanks != null && _searchedBanks.Any() && resetSearchResets)
                {
                    resetSearchResets = false;

                    _searchedBanks.Clear();

                    // Awaited before the main-thread reset is queued, so a fetch that throws also
                    // skips the field reset below.
                    DefaultBanks = (await _aggregatedAccountApiHandler.GetDefaultBanks()).ConvertToObservableCollection();
                }

                // Automatically focused when cleared
                Device.BeginInvokeOnMainThread(() =>
                {
                    // The text goes through the FIText setter, while the three flags are written
                    // to their backing fields; _isFocusedOrHasText is set to true because the
                    // field is treated as focused.
                    FIText = String.Empty;
                    _hasText = false;
                    _isFocused = true;
                    _isFocusedOrHasText = true;
                });
            }
        }

        /// <summary>
        /// Resolves a tapped default bank to a live institution. The name must match exactly one
        /// DefaultBanks entry under ordinal, case-sensitive String.Equals. That entry's
        /// InstitutionName is searched through GetDFIBanks, and the result whose InstitutionId
        /// equals the entry's ExternalInstitutionID is routed. A null or empty name, a null list,
        /// several or zero name matches, or no id match all return without navigating. For example,
        /// two entries both named "A" give a Count of 2, so nothing happens.
        /// </summary>
        private async Task OnDefaultBankSelected(string bankName)
        {
            if (!String.IsNullOrEmpty(bankName) && DefaultBanks != null)
            {
                var defaultBankListResults = DefaultBanks.Where(x => String.Equals(bankName, x.BankName)).ToList();

                // If there is a match from the search, proceed to the next page
                if (defaultBankListResults.Any() && defaultBankListResults.Count == 1)
                {
                    var input = defaultBankListResults.FirstOrDefault();

                    var udbBankResponseResults = await _aggregatedAccountApiHandler.GetDFIBanks(input.InstitutionName, searchCounter.ToString());

                    if (udbBankResponseResults.UdbBankInstitution.Any())
                    {
                        var selectedBank = udbBankResponseResults.UdbBankInstitution.Where(x => String.Equals(x.InstitutionId, input.ExternalInstitutionID)).FirstOrDefault();

                        if (selectedBank != null)
                        {
                            var iconUrl = String.IsNullOrEmpty(input.ImageUrl) ? string.Empty : input.ImageUrl;

                            bool isUnderMaintenance = selectedBank.IsUnderMaintenance;

                            // Uses the same split as BankSelectedCommand, but the parameters carry
                            // ExternalInstitutionID from the default list and have no
                            // IsDefaultBank key.
                            if (!isUnderMaintenance)
                                await _navigationService.NavigateTo<AddAccountViewModel, IDictionary<string, string>>(
                                    new Dictionary<string, string>
                                    {
                                        [Constants.BankName] = input.InstitutionName,
                                        [Constants.InstitutionId] = input.ExternalInstitutionID,
                                        [Constants.BankImageUrl] = iconUrl,
                                        [Constants.IsFromAccounts] = _isFromAccounts.ToString()
                                    });
                            else
                                // open maintenance modal
                                await _navigationService.NavigateTo<AggregatedAccountsMaintenanceViewModel, IDictionary<string, string>>(
                                    new Dictionary<string, string>
                                    {
                                        [Constants.BankName] = input.InstitutionName,
                                        [Constants.InstitutionId] = input.ExternalInstitutionID,
                                        [Constants.BankImageUrl] = input.ImageUrl,
                                        [Constants.IsFromAccounts] = _isFromAccounts.ToString()
                                    });

                            // Here the audit runs before loading is cleared, which is the reverse
                            // of the order in BankSelectedCommand.
                            await AuditSelectedBank(selectedBank.InstitutionName);

                            HandleIsLoading(false);
                        }
                    }
                    // If there is no match from the search, then do nothing
                    else
                    {
                        // Reached only when GetDFIBanks returns an empty institution list; a
                        // non-empty list with no matching id ends without a toast.
                        _errorService.ShowToastMessage(AddAccountResx.NoBankMatchFound);

                        HandleIsLoading(false);
                    }
                }
            }
        }

        /// <summary>
        /// Derives the field flags on the main thread. For example, focused text "  ab " gives
        /// HasText true, IsFocusedOrHasText true, tooltip false and valid-for-search false, because
        /// the trimmed length 2 is below 3.
        /// </summary>
        private void UpdateIsSearching()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                _hasText = !String.IsNullOrEmpty(_fIText);
                _isFocusedOrHasText = _isFocused || _hasText;
                // The tooltip shows only while the field is focused and empty.
                _tooltipDisplayed = !_hasText && _isFocusedOrHasText;
                // For null text the null-conditional yields a null length, and a null compared
                // with >= 3 is false.
                _hasValidTextForSearch = _fIText?.Trim().Length >= 3;
            });
        }

        // Adds bank selection to audit
        private async Task AuditSelectedBank(string bankName)
        {
            // Sends one audit record stamped in UTC, carrying device and location constants, with
            // an event name of the page title, a dash and the bank name.
            await _historicServiceApiHandler.AuditUserAction(new UserActionField
            {
                ActivityStamp = DateTime.UtcNow,
                UserId = _authResponse != null ? _authResponse.Id : "0",
                UserName = _authResponse != null ? _authResponse.UserName : "0",
                SenseId = _authResponse != null ? _authResponse.SenseId : "0",
                PageId = 3001,
                MachineName = Constants.DeviceModel,
                OS = Constants.OperatingSystem,
                AppVersion = Constants.AppVersion,
                Longitude = Constants.Longitude,
                Latitude = Constants.Latitude,
                EventName = $"{AddAccountResx.AddAccountPageTitle} - {bankName}",
                EventType = 4,
                MFA = false,
                LS = App.LocSerNo
            });
        }

        /// <summary>
        /// Sets IsLoading on the main thread so that it can be called from the continuations of
        /// awaited API calls; the parameter is the new IsLoading value.
        /// </summary>
        private void HandleIsLoading(bool newSearch)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                IsLoading = newSearch;
            });
        }

        /// <summary>
        /// When the keyboard opens, scrolls the AddAccountPage view to the institution field with
        /// an offset of 70; a closing keyboard does nothing.
        /// </summary>
        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (e.IsShowing)
                    await _navigationService.ScrollToAndFocus(scrollViewName: "AddAccountPage",
                        elementName: "FinancialInstitutionFormField", offset: 70);
            });
        }

        #endregion
    }
}
