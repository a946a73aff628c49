/*
 * Keeps one flag per tab that says whether the tab's accounts should be loaded again. The flags
 * live in a single dictionary. That dictionary is either handed in through VerticalsToRefresh or
 * created by RemoveAccountTabCache with all four tabs off. UpdateVerticalsToRefresh then sets one
 * flag at a time.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DryIoc;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Services.General;

public sealed class RefreshVerticalAccountsService : IRefreshVerticalAccountsService
{
    #region Private Fields
    private readonly ICommandManager _commandManager;
    private readonly IInvestApiHandler _investApiHandler;
    private readonly IPlanApiHandler _planApiHandler;
    private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
    private readonly IHomeApiHandler _homeApiHandler;
    private readonly IAccountApiHandler _accountApiHandler;
    private readonly IVerticalsHelpers _verticalsHelpers;
    /// <summary>
    /// Null until VerticalsToRefresh is set or RemoveAccountTabCache runs.
    /// </summary>
    private Dictionary<TabEnum, bool> _verticalsToRefresh;
    #endregion Private Fields

    #region Public Methods

    /// <summary>
    /// The setter stores the caller's dictionary itself, not a copy, so later flag changes show in
    /// it.
    /// </summary>
    public Dictionary<TabEnum, bool> VerticalsToRefresh
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => _verticalsToRefresh = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public RefreshVerticalAccountsService(
        ICommandManager commandManager,
        IInvestApiHandler investApiHandler,
        IPlanApiHandler planApiHandler,
        ILocalStorageKeyHandler localStorageKeyHandler,
        IHomeApiHandler homeApiHandler,
        IAccountApiHandler accountApiHandler,
        IVerticalsHelpers verticalsHelpers)
    {
        _commandManager = commandManager;
        _investApiHandler = investApiHandler;
        _planApiHandler = planApiHandler;
        _localStorageKeyHandler = localStorageKeyHandler;
        _homeApiHandler = homeApiHandler;
        _accountApiHandler = accountApiHandler;
        _verticalsHelpers = verticalsHelpers;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateVerticalsToRefresh(TabEnum tab, bool newValue)
    {
        // The indexer adds the tab when it is missing and overwrites it otherwise, but the
        // dictionary must already exist.
        _verticalsToRefresh[tab] = newValue;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitProperties()
    {
        // Invest, Plan, Home and Accounts all start false, so no tab reloads until one is flagged.
        _verticalsToRefresh = new Dictionary<TabEnum, bool>
        {
            { TabEnum.Invest, false },
            { TabEnum.Plan, false },
            { TabEnum.Home, false },
            { TabEnum.Accounts, false }
        };
    }
    #endregion Public Methods

    /// <summary>
    /// The accounts vertical is loaded again the next time it shows.
    /// </summary>
    public void RemoveAccountTabCache()
    {
        // The dictionary is created only when none was handed in; an existing one keeps its other
        // flags. For example, with no dictionary set, the result is Accounts true and the other
        // three false.
        if (_verticalsToRefresh == null)
            InitProperties();
        UpdateVerticalsToRefresh(TabEnum.Accounts, true);
    }
}
