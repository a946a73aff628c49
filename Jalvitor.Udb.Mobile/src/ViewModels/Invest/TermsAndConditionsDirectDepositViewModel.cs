/*
 * Prepares a direct-deposit terms screen from navigation query values and then routes the user to
 * the next page. ApplyQueryAttributes stores the entry point, records the method in Work, sets
 * IsNewProcess from the buttons value and starts one of the loaders. The stored entry point later
 * decides what Close and Back do. Agree-and-continue pushes the thank-you page with Work, the Info
 * texts and the switch state held here, and GoToFailurePage pushes the failure page with the
 * method. Loading is shown at setup and again before the push; in this file it is hidden only in
 * GoToFailurePage.
 */
using Xamarin.Forms;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Mobile.Utilities.Commands;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DirectDeposit;
using Rg.Plugins.Popup.Contracts;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest;

public sealed partial class TermsAndConditionsDirectDepositViewModel : BaseViewModel, IQueryAttributable
{
    private IOrbisServiceApiHandler _orbisServiceApiHandler;
    private readonly INavigationService _navigationService;
    private readonly ILoadingService _loadingService;
    private readonly IErrorService _errorService;
    private readonly IPopupNavigation _popupNavigation;
    private readonly IResourceManager _resourceManager;
    private readonly IDialogService _dialogService;
    private readonly IDirectDepositServiceApiHandler _directDepositServiceApiHandler;

    private string _headerTitle;
    private string _info2;
    private string _info4;
    private string _info6;
    private string _info8;
    private string _info15;
    private string _info17;
    private string _brandPhoneNumber;
    private string _brandName;
    /// <summary>
    /// Holds the entry-point name taken from the query. Close and Back compare it against
    /// nameof(DirectDeposit), nameof(InvestHome) and nameof(MyMoneyMapHome) to pick their
    /// behaviour.
    /// </summary>
    private string _entryPoint;
    /// <summary>
    /// Passed unchanged to the thank-you page under its IsFromUnknown key.
    /// </summary>
    private bool _isFromUnknown;
    private int _count;
    private bool _isBusy;
    private IncomeSourceDetails _incomeSourceDetails;
    private List<DepositAccount> _accountList;
    /// <summary>
    /// Read without a null check by AgreeAndContinueCommand and by GoToFailurePage for NewSwitch,
    /// so it must be set before either of them runs.
    /// </summary>
    private SwitchDetails _switchDetails;
    private List<BankAccount> _bankAccount;
    private CreateTargetSwitch _targetSwitch;

    /// <summary>
    /// Searched by AgreeAndContinueCommand, which matches an entry's Header against the bank code
    /// of the target switch's destination account.
    /// </summary>
    public ObservableCollection<AccountSelectionModel> AccountsAndDeposits { get; set; }

    public List<DepositAccount> AccountList
    {
        get => _accountList;
        set => SetProperty(ref _accountList, value);
    }

    public IncomeSourceDetails IncomeSourceDetails
    {
        get => _incomeSourceDetails;
        set => SetProperty(ref _incomeSourceDetails, value);
    }

    public string HeaderTitle
    {
        get => _headerTitle;
        set => SetProperty(ref _headerTitle, value);
    }

    public string BrandPhoneNumber
    {
        get => _brandPhoneNumber;
        set => SetProperty(ref _brandPhoneNumber, value);
    }

    public string BrandName
    {
        get => _brandName;
        set => SetProperty(ref _brandName, value);
    }

    public string Info2
    {
        get => _info2;
        set => SetProperty(ref _info2, value);
    }

    public string Info4
    {
        get => _info4;
        set => SetProperty(ref _info4, value);
    }

    public string Info6
    {
        get => _info6;
        set => SetProperty(ref _info6, value);
    }

    public string Info8
    {
        get => _info8;
        set => SetProperty(ref _info8, value);
    }

    public string Info15
    {
        get => _info15;
        set => SetProperty(ref _info15, value);
    }

    public string Info17
    {
        get => _info17;
        set => SetProperty(ref _info17, value);
    }

    public int Count
    {
        get => _count;
        set => SetProperty(ref _count, value);
    }

    public bool IsBusy
    {
        get => _isBusy;
        set => SetProperty(ref _isBusy, value);
    }

    /// <summary>
    /// Looked up by TrackingID to find the bank code and account number of the target switch's
    /// destination account.
    /// </summary>
    public List<BankAccount> BankAccountList
    {
        get => _bankAccount;
        set => SetProperty(ref _bankAccount, value);
    }

    public ICommand AgreeAndContinueCommand { get; set; }
    public ICommand CloseCommand { get; set; }
    public ICommand BackCommand { get; set; }

    public TermsAndConditionsDirectDepositViewModel(IOrbisServiceApiHandler orbisServiceApiHandler,
        INavigationService navigationService, ILoadingService loadingService, IErrorService errorService, 
        IPopupNavigation popupNavigation, IResourceManager resourceManager, IDialogService dialogService, 
        IDirectDepositServiceApiHandler directDepositServiceApiHandler)
    {
        _orbisServiceApiHandler = orbisServiceApiHandler;
        _navigationService = navigationService;
        _loadingService = loadingService;
        _errorService = errorService;
        _popupNavigation = popupNavigation;
        _resourceManager = resourceManager;
        _dialogService = dialogService;
        _directDepositServiceApiHandler = directDepositServiceApiHandler;
    }

    public override void Initialize()
    {
        InitializeText();
    }

    public override void InitializeCommands()
    {
        // The loading indicator is shown here and not hidden in this command; the next page is
        // pushed with the collected state.
        AgreeAndContinueCommand = new AsyncCommand(CommandManager.ExecuteAsyncCommand, async (_) =>
        {
            _loadingService.ShowLoading();

            // For ReplaceDeposit, the Data entry wraps the previous switch's last source account.
            // For any other Work it is the first AccountsAndDeposits item whose header, bank code
            // and account number match the bank account whose TrackingID equals the target's
            // tracking ID. That item is null when nothing matches. If no bank account has that
            // tracking ID, FirstOrDefault returns null and reading BankCode from it throws. Work
            // must not be null, since Equals is called on it. EnrollmentID falls back to an empty
            // string when no income-source details are loaded.
            await _navigationService.PushAsync<ThankYouForApplyingDirectDepositViewModel>(navigationData: new Dictionary<string, object>
            {
                { IntegrationNavigationConstant.Method, Work },
                { ThankYouForApplyingDirectDepositViewModel.MessageInfo17, Info17 },
                { ThankYouForApplyingDirectDepositViewModel.MessageInfo15, Info15 },
                {
                    ThankYouForApplyingDirectDepositViewModel.SwitchDetails,
                    _switchDetails
                },
                {
                    ThankYouForApplyingDirectDepositViewModel.IsFromUnknown,
                    _isFromUnknown
                },
                {
                    ThankYouForApplyingDirectDepositViewModel.EnrollmentID,
                    _incomeSourceDetails is not null
                        ? _incomeSourceDetails.EnrollmentId
                        : string.Empty
                },
                {
                    IntegrationNavigationConstant.Data,
                    Work.Equals(nameof(ReplaceDeposit))
                        ? new AccountSelectionModel
                        {
                            Account = _switchDetails.PreviousStaffSwitch.LastTransferSource.DepositAccount
                        }
                        : AccountsAndDeposits.FirstOrDefault(x => x.Header.Equals(_switchDetails.TargetSwitch.TransferDestination.DepositAccount.BankCode) &&
                                                       x.Account.BankCode.Equals(BankAccountList.FirstOrDefault(y => y.TrackingID.Equals(_switchDetails.TargetSwitch.TransferDestination.DepositAccount.TrackingId)).BankCode) &&
                                                       x.Account.AccountNumber.Equals(BankAccountList.FirstOrDefault(y => y.TrackingID.Equals(_switchDetails.TargetSwitch.TransferDestination.DepositAccount.TrackingId)).AccountNumber))
                }
            });
        });

        // Closing depends on the entry point: from DirectDeposit only the top popup is removed,
        // from the other two every popup is removed, and a message is sent so the page underneath
        // reloads.
        CloseCommand = new AsyncCommand(CommandManager.ExecuteAsyncCommand, async (_) =>
        {
            // An entry point not listed here makes the command do nothing.
            switch (_entryPoint)
            {
                case nameof(DirectDeposit):
                    // Removing only the top popup keeps any popups underneath open, so the
                    // direct-deposit page stays in place to receive BackToDirectDeposit.
                    await _popupNavigation.PopAsync();
                    MessagingCenter.Send(this, BroadcastMessageConstants.BackToDirectDeposit);
                    break;
                case nameof(InvestHome):
                    // PopAllAsync clears every popup first, so the message reaches the page below
                    // the whole popup stack.
                    await _popupNavigation.PopAllAsync();
                    MessagingCenter.Send(this, BroadcastMessageConstants.MobileLoadInvestPage);
                    break;
                case nameof(MyMoneyMapHome):
                    await _popupNavigation.PopAllAsync();
                    MessagingCenter.Send<TermsAndConditionsDirectDepositViewModel>(this, BroadcastMessageConstants.MyMoneyMapLoadPage);
                    break;
            }
        });

        // Back only removes one popup; from MyMoneyMapHome or an unknown entry point it does
        // nothing.
        BackCommand = new AsyncCommand(CommandManager.ExecuteAsyncCommand, async (_) =>
        {
            switch (_entryPoint)
            {
                case nameof(DirectDeposit):
                    await _popupNavigation.PopAsync();
                    MessagingCenter.Send(this, BroadcastMessageConstants.BackToDirectDeposit);
                    break;
                case nameof(InvestHome):
                    // Unlike the DirectDeposit case, no message is sent, so the page underneath is
                    // not asked to reload.
                    await _popupNavigation.PopAsync();
                    break;
            }
        });
    }

    /// <summary>
    /// Without an entry point key nothing is set up and no loading is started.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, string> query)
    {
        if (query.TryGetValue(IntegrationNavigationConstant.EntryPoint, out var entryPoint))
        {
            _entryPoint = entryPoint;
            // Each call that has an entry point replaces AccountList with a new empty list, which
            // raises a change notification and drops accounts from any earlier call.
            AccountList = new List<DepositAccount>();
            // The loading task is started and deliberately not awaited; GoToFailurePage is one
            // place that hides it.
            _ = _loadingService.ShowLoadingAsync();

            // An entry point other than these three still shows loading but starts no loader, and
            // in this file nothing hides that loading for it.
            switch (_entryPoint)
            {
                case nameof(DirectDeposit):
                    // All three keys must be present for this branch; if any is missing, the
                    // StartDepositPage key set is tried next.
                    if (query.TryGetValue(DirectDepositViewModel.Buttons, out var buttons) &&
                        query.TryGetValue(IntegrationNavigationConstant.Method, out var method) &&
                        query.TryGetValue(DirectDepositViewModel.DirectDepositEntry, out var directDepositEntry))
                    {
                        Work = method;
                        // _isFromUnknown is true only for UpdateDirectDeposit on a new
                        // direct-deposit entry.
                        _isFromUnknown = method is nameof(UpdateDirectDeposit) && directDepositEntry.IsNewDirectDeposit();
                        // IsNewProcess is true only when the buttons value equals this exact
                        // constant; any other value sets it to false.
                        IsNewProcess = buttons.Equals(DirectDepositViewModel.StartProcessAcrossTwoPagesOr3LergerButtonsInDirectDepositPage);
                        GetIncomeSources(true);
                    }
                    else if (query.TryGetValue(IntegrationNavigationConstant.Method, out method) &&
                             query.TryGetValue(StartDepositPageViewModel.DirectDepositType, out var directDepositType) &&
                             query.TryGetValue(StartDepositPageViewModel.Buttons, out buttons))
                    {
                        Work = method;
                        // This branch compares against
                        // DirectDepositViewModel.SecondaryDirectDeposits, even though the buttons
                        // value was read with the StartDepositPageViewModel key.
                        IsNewProcess = buttons.Equals(DirectDepositViewModel.SecondaryDirectDeposits);

                        // A same-account deposit searches existing deposits instead of loading
                        // income sources.
                        if (directDepositType.IsSameAccount())
                        {
                            // GetDepSearch is called without the true argument that the
                            // income-source calls in this case pass.
                            GetDepSearch();
                        }
                        else
                        {
                            GetIncomeSources(true);
                        }
                    }
                    break;
                case nameof(InvestHome):
                    // Without a buttons key, IsNewProcess keeps its previous value rather than
                    // being reset.
                    if (query.TryGetValue(IntegrationNavigationConstant.Buttons, out buttons))
                    {
                        IsNewProcess = buttons.Equals(InvestmentsInvestmentDashboardViewModel.
                            InitiateTransferOrUpdateDirectDepositFlow);
                    }

                    // InvestHome never sets Work, so Work keeps whatever value it already had.
                    GetIncomeSources();
                    break;
                case nameof(MyMoneyMapHome):
                    // Without a method key, Work keeps its previous value, the same as in the
                    // InvestHome case.
                    if (query.TryGetValue(IntegrationNavigationConstant.Method, out method))
                    {
                        Work = method;
                    }

                    GetIncomeSources();
                    break;
            }
        }
    }

    /// <summary>
    /// Sends the method to FailureViewModel, which uses it to pick its texts.
    /// </summary>
    public void GoToFailurePage(string method)
    {
        // The method string is the only value FailureViewModel needs to choose its title keys and
        // visible texts.
        var navigationData = new Dictionary<string, object>
        {
            { IntegrationNavigationConstant.Method, method }
        };

        // Only NewSwitch passes switch details, as a string, and _switchDetails must not be null
        // then.
        if (method is nameof(NewSwitch))
        {
            // The details are sent as their ToString text, and FailureViewModel stores that text
            // in SwitchDetailsAction. If a key is added twice, Dictionary.Add throws, so Data is
            // added only once here.
            navigationData.Add(IntegrationNavigationConstant.Data, _switchDetails.ToString());   
        }

        // The push is not awaited, so loading is hidden while navigation may still be in progress.
        _navigationService.PushAsync<FailureViewModel>(navigationData: navigationData);
        // Hiding here also ends the loading started, and not awaited, in ApplyQueryAttributes.
        _loadingService.HideLoading();
    }
}
