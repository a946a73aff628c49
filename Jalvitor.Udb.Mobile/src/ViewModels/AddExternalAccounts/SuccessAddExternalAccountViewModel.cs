/*
 * Shows the accounts that a fully successful link attempt added. Initialize stores the link data,
 * sets up the primary button, and at once starts InitializeAccounts in the background. That method
 * opens a completing-connection modal, fetches the external master accounts, pairs each successful
 * or duplicate result with a server account, and fills the added and updated lists along with
 * their visibility flags. The primary button waits, tells subscribers to show connected accounts,
 * closes the modal and opens account details. Any exception inside the loading task is handed to
 * the error service.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Mobile.Models.FastLink;
using Jalvitor.Udb.Mobile.Pages.AddExternalAccounts;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts;

/// <summary>
/// Screen shown when all accounts linked; it splits matched accounts into added and updated lists.
/// </summary>
public sealed class SuccessAddExternalAccountViewModel : BaseViewModel, IViewModelExtended<FastLinkData> {
    #region Services

    private readonly IErrorService _errorService;
    private readonly INavigationService _navigationService;
    private readonly ILoadingService _loadingService;
    private readonly ICommandManager _commandManager;
    private readonly IAccountApiHandler _accountApiHandler;
    private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

    #endregion

    #region Variables

    private string _primaryButtonText;
    private string _bankName;
    private FastLinkData _fastLinkData;
    private bool _isAddedVisible;
    private bool _isUpdatedVisible;
    /// <summary>
    /// Both collections are replaced as a whole, and their counts are read straight from these
    /// fields right after assignment to set the visibility flags.
    /// </summary>
    private ObservableCollection<FullScreenListItem> _addedAccounts, _updatedAccounts;

    #endregion

    #region Properties

    public ObservableCollection<FullScreenListItem> AddedAccounts {
        get => _addedAccounts;
        set {
            if (_addedAccounts == value) return;
            _addedAccounts = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<FullScreenListItem> UpdatedAccounts {
        get => _updatedAccounts;
        set {
            if (_updatedAccounts == value) return;
            _updatedAccounts = value;
            OnPropertyChanged();
        }
    }

    public string PrimaryButtonText {
        get => _primaryButtonText;
        set {
            if (value == _primaryButtonText) return;
            _primaryButtonText = value;
            OnPropertyChanged();
        }
    }

    public string BankName {
        get => _bankName;
        set {
            if (value == _bankName) return;
            _bankName = value;
            OnPropertyChanged();
        }
    }

    public bool IsAddedVisible {
        set {
            if (value == _isAddedVisible) return;
            _isAddedVisible = value;
            OnPropertyChanged();
        }
    }

    public bool IsUpdatedVisible {
        set {
            if (value == _isUpdatedVisible) return;
            _isUpdatedVisible = value;
            OnPropertyChanged();
        }
    }

    public ICommand PrimaryButtonCommand { set; get; }
    public ICommand SecondaryButtonCommand { set; get; }

    #endregion

    #region Init

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SuccessAddExternalAccountViewModel(INavigationService navigationService,
        ILoadingService loadingService,
        ICommandManager commandManager, IAccountApiHandler accountApiHandler,
        ILocalStorageKeyHandler localStorageKeyHandler, IErrorService errorService) {
        _navigationService = navigationService;
        _loadingService = loadingService;
        _commandManager = commandManager;
        _accountApiHandler = accountApiHandler;
        _localStorageKeyHandler = localStorageKeyHandler;
        _errorService = errorService;
    }

    #endregion

    #region Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Initialize(FastLinkData fastLinkData) {
        // Stored first, because the primary button text reads the institution from it and the
        // account load reads its response list.
        _fastLinkData = fastLinkData;

        AddActionPrimaryButton();

        // Starts loading right away, so the completing modal opens as the screen initialises.
        InitializeAccounts(_fastLinkData.FastLinkProcessResponse);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddActionPrimaryButton() {
        // Unlike the partial screen, a null institution throws here.
        PrimaryButtonText = string.Format(StringConstants.ADD_ACCOUNT_EXTERNAL_ADD_BUTTON,
            _fastLinkData.UdbBankInstitution.DisplayName);
        PrimaryButtonCommand = new Command(() => {
            _ = _commandManager.ExecuteAsyncTask(async () => {
                // Waits the fixed five seconds before notifying subscribers and leaving.
                await Task.Delay((int) TimeSpan.FromSeconds(Fastlink.CONST_FIVE_SECONDS).TotalMilliseconds);
                MessagingCenter.Send(this, MessagingCenterSubscriptions.ShowConnectedAccounts);
                // The modal is closed before details open, so the details page is not pushed
                // beneath it.
                await _navigationService.PopModalAsync();

                await _navigationService.NavigateToAsync<IAccountsDetailsView>();
            }, "AccountsDetailsViewModel_5");
        });
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeAccounts(List<FastLinkProcessResponse> accounts) {
        _ = _commandManager.ExecuteAsyncTask(async () => {
            try {
                // Pushed with a null parameter; the pop at the end of the try block is the only
                // place it is closed.
                await _navigationService.PushModalAsync<CompletingConnectionModalView, object>(null);

                await Task.Delay(FastlinkConstants.ADD_ACCOUNT_OVERLAY_STATUS_DELAY);

                // If this response has no value, no lookups run, both lists end empty and both
                // sections are hidden.
                var accountsResp = await _accountApiHandler.GetExternalMasterAccounts(true);
                // The two lists grow together, so index i in one pairs with index i in the other;
                // the list filters below rely on that to look up the state for each row.
                List<Jalvitor.Udb.Models.Accounts.Account> accountDetails = new();
                List<FastLinkProcessResponse> matchedResponses = new();

                // Only successful or duplicate results are looked up; accounts with no server
                // match are dropped silently.
                var accountsVal =
                    accounts
                        .Where(account => account.State
                            is FastLinkProcessResponse.STATE_SUCCESS or FastLinkProcessResponse.STATE_DUPLICATE);

                if (accountsResp.HasValue()) {
                    foreach (var account in accountsVal) {
                        // Looks up by the plain account number when present, otherwise by the
                        // masked number; the first server account with a matching transfer id
                        // whose masked number contains that text is taken.
                        var extAccount = account.AccountNumber is null
                            ? accountsResp.Accounts.FirstOrDefault(x =>
                                x.BankExternalTransferAccountId == account.TargetResourceId &&
                                x.MaskedAccountNumber.Contains(account.MaskedAccountNumber))
                            : accountsResp.Accounts.FirstOrDefault(x =>
                                x.BankExternalTransferAccountId == account.TargetResourceId &&
                                x.MaskedAccountNumber.Contains(account.AccountNumber));

                        // Only matched pairs are added, so both lists stay the same length.
                        if (extAccount is not null) {
                            accountDetails.Add(extAccount);
                            matchedResponses.Add(account);
                        }
                    }
                }

                // Every row gets the added icon, the account's secondary label as its type, and
                // its display name as its subtitle. Example: a user-assigned name of exactly "null
                // null" shows as empty text, while any other name is shown unchanged.
                var fullScreenList = accountDetails.Select(account => new FullScreenListItem {
                    Text = account.UserAssignedName.Equals("null null") ? "" : account.UserAssignedName,
                    ItemType = account.SecondaryAccountLabel,
                    Subtitle = account.AccountDisplayName,
                    IsVisible = true,
                    Image = ImageConstants.AddedIcon
                }).ToList();

                // Both lists are split by the link state of the matched response for each account.
                AddedAccounts = new ObservableCollection<FullScreenListItem>(
                    fullScreenList.Where((x, i) => matchedResponses[i].State is
                        FastLinkProcessResponse.STATE_SUCCESS or FastLinkProcessResponse.STATE_DUPLICATE)
                );

                // Rows go to the updated list by the stale state of the response at the same
                // index.
                UpdatedAccounts = new ObservableCollection<FullScreenListItem>(
                    fullScreenList.Where((x, i) =>
                        matchedResponses[i].State is FastLinkProcessResponse.STATE_STALE));

                // Each section shows only when it has at least one account.
                IsAddedVisible = _addedAccounts.Count > 0;
                IsUpdatedVisible = _updatedAccounts.Count > 0;

                // Runs only after both lists are set; an exception earlier in the task skips it
                // and goes straight to the error service.
                _localStorageKeyHandler.SetExternalAccount(true);

                // The delay here uses the seconds constant, while the primary button converts it
                // to milliseconds.
                await Task.Delay(Fastlink.CONST_FIVE_SECONDS_AS_SECONDS);

                await _navigationService.PopModalAsync();
            } catch (Exception e) {
                // An exception after the push leaves the completing modal open, because the pop at
                // the end of the try block is never reached.
                _errorService.OnManualErrorThrow(e);
            }
        }, "SuccessAddExternalAccountViewModel_1");
    }

    #endregion
}
