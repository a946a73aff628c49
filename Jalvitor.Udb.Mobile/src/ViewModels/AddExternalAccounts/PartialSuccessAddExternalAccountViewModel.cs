/*
 * Shows the per-account results of a link attempt in which only some accounts were added.
 * Initialize stores the link data and builds two commands. The primary command closes this modal
 * and then runs InitializeAccounts, which opens a completing-connection modal, fetches the
 * external master accounts, pairs each result that has a state with a server account, and
 * publishes the rows through Accounts. The secondary command waits the link delay and returns to
 * the root before opening account details. Each async step goes through the command manager with
 * its own key, and the returned task is discarded rather than awaited.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Models.FastLink;
using Jalvitor.Udb.Mobile.Pages.AddExternalAccounts;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts;

/// <summary>
/// Screen shown when only some accounts linked; it lists each result with an icon and status label.
/// </summary>
public sealed class PartialSuccessAddExternalAccountViewModel
    : BaseViewModel, IViewModelExtended<FastLinkData> {
    #region Services

    private readonly INavigationService _navigationService;
    private readonly ILoadingService _loadingService;
    private readonly ICommandManager _commandManager;
    private readonly IAccountApiHandler _accountApiHandler;
    private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

    #endregion

    #region Variables

    private string _secondaryButtonText;
    private string _bankName;
    /// <summary>
    /// Set by Initialize and read later by both commands, so Initialize must run before either
    /// button is used; a null argument makes the secondary button text throw at once, because only
    /// the institution access is null-conditional.
    /// </summary>
    private FastLinkData _fastLinkData;
    /// <summary>
    /// Replaced as a whole by InitializeAccounts rather than edited item by item, so the setter's
    /// change notification is what refreshes the view.
    /// </summary>
    private ObservableCollection<FullScreenListItem> _accounts;

    #endregion

    #region Properties

    public ObservableCollection<FullScreenListItem> Accounts {
        get => _accounts;
        set {
            if (_accounts == value) return;
            _accounts = value;
            OnPropertyChanged();
        }
    }

    public string SecondaryButtonText {
        get => _secondaryButtonText;
        set {
            if (value == _secondaryButtonText) return;
            _secondaryButtonText = value;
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

    public ICommand PrimaryButtonCommand { set; get; }
    public ICommand SecondaryButtonCommand { set; get; }

    #endregion

    #region Init

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PartialSuccessAddExternalAccountViewModel(INavigationService navigationService,
        ILoadingService loadingService,
        ICommandManager commandManager, IAccountApiHandler accountApiHandler,
        ILocalStorageKeyHandler localStorageKeyHandler) {
        _navigationService = navigationService;
        _loadingService = loadingService;
        _commandManager = commandManager;
        _accountApiHandler = accountApiHandler;
        _localStorageKeyHandler = localStorageKeyHandler;
    }

    #endregion

    #region Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Initialize(FastLinkData fastLinkData) {
        _fastLinkData = fastLinkData;

        // The account list is built only after this modal closes, not when the screen opens.
        PrimaryButtonCommand = new Command(() => {
            // The command returns as soon as the task is handed to the command manager; the modal
            // pop and the list build happen afterwards.
            _ = _commandManager.ExecuteAsyncTask(async () => {
                await _navigationService.PopModalAsync();

                // Reads the response list from the stored link data when the button is pressed,
                // not when Initialize ran.
                InitializeAccounts(_fastLinkData.FastLinkProcessResponse);
            }, "PartialSuccessAddExternalAccountViewModel_1");
        });

        AddActionSecondaryButton();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddActionSecondaryButton() {
        // A missing institution gives a null display name, which string.Format renders as empty
        // text.
        SecondaryButtonText = string.Format(StringConstants.ADD_ACCOUNT_EXTERNAL_ADD_BUTTON,
            _fastLinkData.UdbBankInstitution?.DisplayName);

        // Returning to details takes a fixed delay first, then the root-and-navigate sequence in
        // GoBackToPage.
        SecondaryButtonCommand = new Command(() => {
            _ = _commandManager.ExecuteAsyncTask(async () => {
                await Task.Delay(FastlinkConstants.NAVIGATE_FAST_LINK_DELAY);
                // The details view type is forwarded to GoBackToPage, which hands it on as the
                // third navigation argument.
                GoBackToPage(typeof(IAccountsDetailsView));
            }, "PartialSuccessAddExternalAccountViewModel_2");
        });
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeAccounts(List<FastLinkProcessResponse> accounts) {
        _ = _commandManager.ExecuteAsyncTask(async () => {
            // The completing modal is pushed with a null parameter and stays open until the pop at
            // the end of this task.
            await _navigationService.PushModalAsync<CompletingConnectionModalView, object>(null);

            await Task.Delay(FastlinkConstants.ADD_ACCOUNT_OVERLAY_STATUS_DELAY);

            // If this response has no value, no lookup runs and every row falls back to the
            // result's own name.
            var accountsResp = await _accountApiHandler.GetExternalMasterAccounts(true);

            List<FullScreenListItem> fullScreenList = new();

            // Results with no state are skipped; any state other than SUCCESS, DUPLICATE or
            // EXCEPTION gets an empty icon and label.
            foreach (var fastLinkProcessResponse in accounts.Where(account =>
                         !string.IsNullOrEmpty(account.State))) {
                Jalvitor.Udb.Models.Accounts.Account account = null;

                // Example: a result with a null account number, target resource id 42 and masked
                // number "1234" matches the first server account whose transfer id is 42 and whose
                // masked number contains "1234".
                if (accountsResp.HasValue()) {
                    // Matches by the target resource id plus a masked-number substring, falling
                    // back to the masked number when the plain account number is null.
                    account = fastLinkProcessResponse.AccountNumber is null
                        ? accountsResp.Accounts.FirstOrDefault(x =>
                            x.BankExternalTransferAccountId == fastLinkProcessResponse.TargetResourceId &&
                            x.MaskedAccountNumber.Contains(fastLinkProcessResponse.MaskedAccountNumber))
                        : accountsResp.Accounts.FirstOrDefault(x =>
                            x.BankExternalTransferAccountId == fastLinkProcessResponse.TargetResourceId &&
                            x.MaskedAccountNumber.Contains(fastLinkProcessResponse.AccountNumber));
                }

                // The row text uses the matched account's user-assigned name, or the result's name
                // when nothing matched; if the chosen value is null the row shows "N/A". A matched
                // account with a null name also shows "N/A" and does not fall back to the result's
                // name.
                fullScreenList.Add(new FullScreenListItem {
                    Text = (account != null ? account.UserAssignedName : fastLinkProcessResponse.Name) ?? "N/A",
                    IsVisible = true,
                    Image = fastLinkProcessResponse.State switch
                    {
                        "SUCCESS" => ImageConstants.AddedIcon,
                        "DUPLICATE" => ImageConstants.AddedIcon,
                        "EXCEPTION" => ImageConstants.FailToAddIcon,
                        _ => ""
                    },
                    ItemType = fastLinkProcessResponse.State switch
                    {
                        "SUCCESS" => StringConstants.ADD_ACCOUNT_SUBTITLE_STATUS_ADDED,
                        "DUPLICATE" => StringConstants.ADD_ACCOUNT_SUBTITLE_STATUS_UPDATED,
                        "EXCEPTION" => StringConstants.ADD_ACCOUNT_SUBTITLE_STATUS_COULDNT,
                        _ => ""
                    }
                });
            }

            // Assigning one new collection gives the view a single change notification for the
            // whole list.
            Accounts = new ObservableCollection<FullScreenListItem>(fullScreenList);

            // Marks that an external account exists even when some accounts failed.
            _localStorageKeyHandler.SetExternalAccount(true);

            // Keeps the completing modal visible for the reload delay before closing it.
            await Task.Delay(CommonConstants.ReloadDataDelay);

            // This closes the completing modal pushed at the start of the task.
            await _navigationService.PopModalAsync();
        }, "PartialSuccessAddExternalAccountViewModel_3");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GoBackToPage(Type type) {
        _ = _commandManager.ExecuteAsyncTask(async () => {
            // Goes back to the root first, so the details page is not stacked on the linking flow;
            // subscribers are told to show connected accounts before navigating.
            await _navigationService.PopToRootAsync();
            MessagingCenter.Send(this, MessagingCenterSubscriptions.ShowConnectedAccounts);
            // The two null arguments and the type are passed through unchanged; the type is
            // whatever GoBackToPage received.
            await _navigationService.NavigateToAsync<IAccountsDetailsView>(null, null, type);
        }, "PartialSuccessAddExternalAccountViewModel_5");
    }

    #endregion
}
