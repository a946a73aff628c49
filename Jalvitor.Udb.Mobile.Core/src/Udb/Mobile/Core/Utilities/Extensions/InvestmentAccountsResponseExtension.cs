/*
 * Converts investment account models into PerformanceAccountRequest objects, one request per
 * account. The combined method takes the three groups of a single response and appends them in the
 * order IXDEZO, managed portfolio, self-directed. Each single-group method builds the same shape
 * for one group alone. Fields a group does not use stay at their defaults, so the filled ids show
 * which group a request came from.
 */
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.JalvitorInvest;
using Account = Jalvitor.Udb.Models.IXDEZO.Account;
using AllInvestmentAccountsResponse = Jalvitor.Udb.Models.Accounts.InvestAccountResponse;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions; 

public static class InvestmentAccountsResponseExtension
{
    /// <summary>
    /// Builds one request list from the three account groups, in a fixed order. Each entry fills
    /// only the ids its group uses. A null group throws.
    /// </summary>
    public static List<PerformanceAccountRequest> ToPerformanceAccountRequest(this AllInvestmentAccountsResponse accounts)
    {
        // One list collects all three groups so their order in the result is fixed.
        var items = new List<PerformanceAccountRequest>();

        // IXDEZO
        items.AddRange(accounts.IXDEZOAccounts.Select(i => new PerformanceAccountRequest
        {
            AccountId = i.AccountId,
            IXDEZOProviderId = i.IXDEZOProviderId,
            PortfolioId = i.PortfolioId
        }).ToList());

        // MPA
        items.AddRange(accounts.ManagedPortfolioAccounts.Select(i => new PerformanceAccountRequest
        {
            AccountId = i.AccountId,
            BrokerAccountId = i.BrokerAccountId,
            PortfolioClusterId = i.PortfolioClusterId,
            PortfolioOption = i.PortfolioOption,
            PortfolioRiskTypeCode = i.PortfolioRiskTypeCode
        }).ToList());

        // SDTA
        items.AddRange(accounts.SelfDirectedTradingAccounts.Select(i => new PerformanceAccountRequest
        {
            AccountId = i.AccountId,
            BrokerAccountId = i.BrokerAccountId,
            BrokerId = i.BrokerId,
            BrokerRep = i.BrokerRep,
        }).ToList());

        // A group with no accounts adds nothing, so three empty groups give an empty list.
        return items;
    }

    /// <summary>
    /// Sets the same fields as the self-directed block in the combined method, so requests built
    /// either way match.
    /// </summary>
    public static List<PerformanceAccountRequest> ToPerformanceAccountRequestSdta(this List<SelfDirectedTradingAccount> accounts)
    {
        // A null list throws, because LINQ's Select rejects a null source.
        return accounts.Select(account => new PerformanceAccountRequest
        {
            AccountId = account.AccountId,
            BrokerAccountId = account.BrokerAccountId,
            BrokerId = account.BrokerId,
            BrokerRep = account.BrokerRep
        }).ToList();
    }

    /// <summary>
    /// Sets the same fields as the managed portfolio block in the combined method.
    /// </summary>
    public static List<PerformanceAccountRequest> ToPerformanceAccountRequestMpa(this List<ManagedPortfolioAccount> accounts)
    {
        return accounts.Select(i => new PerformanceAccountRequest
        {
            AccountId = i.AccountId,
            BrokerAccountId = i.BrokerAccountId,
            PortfolioClusterId = i.PortfolioClusterId,
            PortfolioOption = i.PortfolioOption,
            PortfolioRiskTypeCode = i.PortfolioRiskTypeCode
        }).ToList();
    }

    /// <summary>
    /// Sets the same fields as the IXDEZO block in the combined method.
    /// </summary>
    public static List<PerformanceAccountRequest> ToPerformanceAccountRequestIxdezo(this List<Account> accounts)
    {
        return accounts.Select(i => new PerformanceAccountRequest
        {
            AccountId = i.AccountId,
            IXDEZOProviderId = i.IXDEZOProviderId,
            PortfolioId = i.PortfolioId
        }).ToList();
    }
}
