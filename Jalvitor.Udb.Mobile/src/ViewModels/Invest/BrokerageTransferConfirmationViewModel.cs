/*
 * Builds the confirmation screen shown after a brokerage transfer. When the load command runs, it
 * fetches customer details, gathers the customer's invest accounts from the cache or the
 * invest-tab API, keeps the two accounts named in the transfer form, and fills TransferDetailList
 * with a completed-transfer row and an email-confirmation row. The email arrives through the
 * navigation query, so ApplyQueryAttributes must run before LoadedAsync for the second row to show
 * it. Loading goes from LoadInvestingAccounts to one of the cache readers or LoadDashBoardData,
 * and each non-null result passes through GetGroupedData. CloseAsync dismisses the popups and then
 * broadcasts a home-refresh message.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Utilities.Commands;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using AppTheme = Jalvitor.Udb.Mobile.UIControls.AppTheme;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest;

/// <summary>
/// Implements IQueryAttributable so navigation can pass the confirmation email in before the list
/// is built.
/// </summary>
public sealed class BrokerageTransferConfirmationViewModel : BaseViewModel, IQueryAttributable
{
    private string _email;
    private string _animation;

    /// <summary>
    /// When not null, LoadedAsync uses this list instead of loading accounts.
    /// </summary>
    private List<SelfDirectedTradingAccount> _investAccounts;
    /// <summary>
    /// Supplies the account numbers, account type, amount and display names of the transfer, and is
    /// read by every loading method.
    /// </summary>
    private BrokerageTransferFormModel _transferFormModel;
    private readonly ICacheService _cacheService;
    private readonly IResourceManager _resourceManager;
    private readonly INavigationService _navigationService;
    private readonly IInvestApiHandler _investApiHandler;
    private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
    private readonly ICommandManager _commandManager;

    public string Animation
    {
        get => _animation;
        set => SetProperty(ref _animation, value);
    }

    public string Email
    {
        get => _email;
        set => SetProperty(ref _email, value);
    }

    public ObservableCollection<FullScreenListItem> TransferDetailList { get; set; } = new ObservableCollection<FullScreenListItem>();
    public ICommand CloseCommand { get; set; }

    public BrokerageTransferConfirmationViewModel(ICacheService cacheService,
        IResourceManager resourceManager, INavigationService navigationService,
        IInvestApiHandler investApiHandler, ILocalStorageKeyHandler localStorageKeyHandler,
        ICommandManager commandManager)
    {
        _cacheService = cacheService;
        _resourceManager = resourceManager;
        _navigationService = navigationService;
        _investApiHandler = investApiHandler;
        _localStorageKeyHandler = localStorageKeyHandler;
        _commandManager = commandManager;
    }

    /// <summary>
    /// The list is built only when ViewModelLoadedCommand is executed, not during initialization.
    /// </summary>
    public override void Initialize()
    {
        InitializeText();

        ViewModelLoadedCommand = new AsyncCommand(_commandManager.ExecuteAsyncCommand, LoadedAsync);
    }

    public override void InitializeCommands()
    {
        CloseCommand = new AsyncCommand(_commandManager.ExecuteAsyncCommand, CloseAsync);
    }

    /// <summary>
    /// A missing Email key yields an empty string rather than null. The backing field is written
    /// directly, bypassing SetProperty, and LoadedAsync reads it later.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, string> query)
    {
        _email = query.TryGetValue(IntegrationNavigationConstant.Email, out var email) ? email : string.Empty;
    }

    private async Task LoadedAsync()
    {
        var customerDetails = await _investApiHandler.GetCustomerDetails();

        // _investAccounts is never set in this file, so accounts are always loaded here;
        // a null result from LoadInvestingAccounts is treated as no accounts.
        var investAccounts = _investAccounts is null
            ? (await LoadInvestingAccounts() ?? Enumerable.Empty<SelfDirectedTradingAccount>()).ToList()
            : _investAccounts.ToList();

        // Only accounts whose number equals InvestAccountNumber or TradingAccountNumber remain.
        investAccounts = investAccounts.Where(x => x.AccountNumber.Equals(_transferFormModel.InvestAccountNumber)
            || x.AccountNumber.Equals(_transferFormModel.TradingAccountNumber)).ToList();

        Animation = AppTheme.SuccessVerificaitonCodeAnimation;
        // Clearing first stops a repeated load from stacking duplicate rows.
        TransferDetailList.Clear();

        // First throws InvalidOperationException when no remaining account has
        // TradingAccountNumber, for example when loading produced an empty list.
        var tradingAccount = investAccounts.First(x => x.AccountNumber.Equals(_transferFormModel.TradingAccountNumber));
        // Picks the email icon by OS theme: EmailIcon for a light theme, otherwise the Dr variant.
        // The second row below uses it.
        var email = Application.Current.RequestedTheme is OSAppTheme.Light 
            ? Images.Icons.EmailIcon 
            : Images.Icons.EmailIconDr;

        // This call on the description is separate from the IsStandardAccount property set in
        // GetGroupedData. A standard description uses InvestTradingAccount as the title, and any
        // other description uses InvestAccount.
        var account = tradingAccount.Description.IsStandardAccount()
            ? _transferFormModel?.InvestTradingAccount
            : _transferFormModel?.InvestAccount;

        // The first row shows the transfer amount as its subtitle. Its detail joins the trading
        // account's description, the Account constant and the display number, separated by spaces.
        TransferDetailList.Add(new FullScreenListItem
        {
            ListHeader = _resourceManager.GetResourceValue(AppStrings.TheTransferWasCompleted),
            ListTitle = account,
            ListSubtitle = _transferFormModel.InvestAmount,
            ListDetail = $"{tradingAccount.Description} {Constants.Account} {tradingAccount.DisplayAccountNumber}",
            ListIcon = Application.Current.RequestedTheme is OSAppTheme.Light 
                ? Images.AccountIcons.BlackInvestTradeAccountPlan 
                : Images.AccountIcons.WhiteInvestTradeAccountPlan
        });

        // The second row is always visible and has a fixed 24 by 24 icon. Its detail is the query
        // email, which may be empty.
        var item = new FullScreenListItem
        {
            ListHeader = _resourceManager.GetResourceValue(AppStrings.EmailConfirmationSentTo),
            ListDetail = _email,
            ListIconSize = new Size(24, 24),
            ListIcon = email,
            ListVisible = true
        };

        TransferDetailList.Add(item);
    }

    private async Task CloseAsync()
    {
        // The refresh message is sent only after ReturnAllPopups has completed.
        await _navigationService.ReturnAllPopups();

        MessagingCenter.Send(this, BroadcastMessageConstants.RefreshHomeAfterTransferComplete);
    }

    /// <summary>
    /// Tries three sources in order. First the invest-tab cache under the key for
    /// InvestAccountType. Then, for Core or B01 types only, the tile cache stored under the Core
    /// key, if it has ForecastAccount. Otherwise the invest-tab API. For example, type B01 with no
    /// invest-tab cache reads the Core-keyed tile cache.
    /// </summary>
    private async Task<IEnumerable<SelfDirectedTradingAccount>> LoadInvestingAccounts()
    {
        // Because of the null check, a cached null entry falls through to the other sources.
        if (_cacheService.TryGetData(_localStorageKeyHandler.ItemConfig(_transferFormModel.InvestAccountType), out InvestTabModelResponseDataModel cachedData) && cachedData is not null)
        {
            return await LoadAccountsFromCache(cachedData);
        }

        if (_transferFormModel.InvestAccountType.Equals(Constants.Core) || _transferFormModel.InvestAccountType.Equals(Constants.B01))
        {
            if (_cacheService.TryGetData(_localStorageKeyHandler.ItemConfig(Constants.Core), out InvestUberTileResponse forecastAccountData) && forecastAccountData?.ForecastAccount is not null)
            {
                return await LoadForecastingFromCache(forecastAccountData);
            }

            return await LoadDashBoardData();
        }

        return await LoadDashBoardData();
    }

    private async Task<IEnumerable<SelfDirectedTradingAccount>> LoadAccountsFromCache(InvestTabModelResponseDataModel data)
    {
        // Keeps only INV-category accounts with more than one sub-account. For example, an INV
        // account with exactly one sub-account is excluded here.
        var accounts = data.Accounts.Where(x => x.AccountCategory.Equals(nameof(EportalAccountCategoryEnum.INV)) && x?.SubAccounts?.Count() > 1);

        return await GetGroupedData(accounts);
    }

    private async Task<IEnumerable<SelfDirectedTradingAccount>> LoadForecastingFromCache(InvestUberTileResponse data)
    {
        // Keeps forecast entries whose first account is INV and whose first account number differs
        // from the first forecast sub-account's RelatedAccountNumber. FirstOrDefault gives null on
        // an empty list, so each entry needs at least one account and one forecast sub-account.
        var accounts = data.ForecastAccount.Where(x => x.Accounts.FirstOrDefault().AccountCategory.Equals(nameof(EportalAccountCategoryEnum.INV))
            && !x.Accounts.FirstOrDefault().AccountNumber.Equals(x.ForecastSubAccount.FirstOrDefault().RelatedAccountNumber));

        return await GetGroupedData(accounts);
    }

    /// <summary>
    /// Each account contributes either its sub-accounts or itself. A dashboard-enabled account that
    /// has at least one sub-account with a non-empty number is replaced by those sub-accounts, and
    /// any other account is added as a single item. For example, a dashboard-enabled parent with
    /// sub-accounts A and B yields A and B but not the parent.
    /// </summary>
    private async Task<IEnumerable<SelfDirectedTradingAccount>> GetGroupedData(IEnumerable<EportalAccountResponse> accounts)
    {
        var selfDirectedTradingAccounts = new List<SelfDirectedTradingAccount>();
        // Sub-accounts of the current account are collected here and discarded when the account
        // is not dashboard-enabled.
        var selfDirectedTradingAccount = new List<SelfDirectedTradingAccount>();

        foreach (var item in accounts)
        {
            // IsStandardAccount is true only when the name is not the TradingAccount string and
            // the number differs from InvestAccountNumber. The format "#.000" drops the leading
            // zero, so an ApyRate of 0.5 becomes ".500".
            var selfDirectedTradingAccountData = new SelfDirectedTradingAccount
            {
                AccountType = item.AccountType,
                AccountNumber = item.AccountNumber,
                Available = item.Available,
                Balance = item.Balance,
                MaturityDate = item.MaturityDate,
                DisplayAccountNumber = item.DisplayAccountNumber,
                DisplayName = item.DisplayName ?? item.Name,
                Name = item.Name,
                TermInMonths = item.TermInMonths,
                Description = item.Description,
                AccountRelationship = item.AccountRelationship,
                IsStandardAccount = item.Name is not AppStrings.TradingAccount && !item.AccountNumber.Equals(_transferFormModel.InvestAccountNumber),
                IsForecastAccount = item.ForecastSource is ForecastSourceEnum.ICSplit or ForecastSourceEnum.User,
                ApyRate = item.ApyRate.ToString("#.000")
            };

            if (item.SubAccounts is not null && item.SubAccounts.Count() > 0)
            {
                // Sub-accounts with a null or empty number are skipped. Each one inherits the
                // parent's ApyRate and forecast flag, and Description falls back to Name.
                var subAccounts = item.SubAccounts.Where(x => !string.IsNullOrEmpty(x.AccountNumber)).Select(x =>
                 {
                     return new SelfDirectedTradingAccount
                     {
                         DisplayAccountNumber = x.DisplayAccountNumber,
                         AccountNumber = x.AccountNumber,
                         Available = x.Available,
                         Balance = x.Balance,
                         ApyRate = item.ApyRate.ToString("#.000"),
                         AccountRelationship = x.AccountRelationship,
                         DisplayName = x.DisplayName ?? x.Name,
                         Name = x.Name,
                         IsStandardAccount = false,
                         Description = x.Description ?? x.Name,
                         IsForecastAccount = item.ForecastSource is ForecastSourceEnum.ICSplit or ForecastSourceEnum.User,
                         MaturityDate = x.MaturityDate,
                         AccountType = x.AccountType,
                         TermInMonths = x.TermInMonths
                     };
                 });

                selfDirectedTradingAccount.AddRange(subAccounts);
            }

            // Both branches clear the buffer, so sub-accounts never carry over to the next
            // account.
            if (item.IsDashboardEnabled && selfDirectedTradingAccount.Any())
            {
                selfDirectedTradingAccounts.AddRange(selfDirectedTradingAccount);
                selfDirectedTradingAccount.Clear();
            }
            else
            {
                selfDirectedTradingAccounts.Add(selfDirectedTradingAccountData);
                selfDirectedTradingAccount.Clear();
            }
        }

        return selfDirectedTradingAccounts;
    }

    private async Task<IEnumerable<SelfDirectedTradingAccount>> LoadDashBoardData()
    {
        // Fetches fresh invest-tab data for the form's account type.
        var loadInvestTabData = await _investApiHandler.LoadInvestTabData(_transferFormModel.InvestAccountType);

        if (loadInvestTabData is not null)
        {
            // Caches the response for one minute under the key that LoadInvestingAccounts checks
            // first, but only when some INV account has at least one sub-account.
            if (loadInvestTabData.Accounts.Any(x => x.AccountCategory.Equals(nameof(EportalAccountCategoryEnum.INV)) && x?.SubAccounts?.Count() > 0))
                _cacheService.StoreData(new KeyValuePair<string, dynamic>
                    (_localStorageKeyHandler.ItemConfig(_transferFormModel.InvestAccountType), loadInvestTabData), TimeSpan.FromMinutes(1));

            return await LoadAccountsFromCache(loadInvestTabData);
        }

        // A null API result returns null, which LoadedAsync turns into an empty list.
        return null;
    }
}
