using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed partial class InvestApiHandler
    {
        /// <summary>
        /// The user's RIA (advisor-managed) accounts, read from the user's investment accounts.
        /// </summary>
        public Func<Task<InvestAccountResponse>> GetRIAAccountsFunction(CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification) => async () =>
        {
            var accounts = await _accountApiHandler.GetAccountsAsync(new AllAccountRequest
            {
                IncludeInvest = true,
                UserName = (await GetUserIdentityAsync())?.Backend?.AuthenticationInfo?.Claims?.UserReferenceId.ToString()
            }, cancellationToken, onErrorNotification);

            return new InvestAccountResponse { Rias = accounts?.InvestAccounts?.Rias ?? new List<Ria>() };
        };

        public InvestAccountResponse ClosedInvestmentAccounts { get; private set; }

        /// <summary>
        /// The brokerage categories with the closed ones: only the closed portfolio and trading
        /// accounts are kept.
        /// </summary>
        public async Task GetClosedInvestmentAccountsAsync()
        {
            var accounts = await _accountApiHandler.GetAccountsAsync(new AllAccountRequest { Categories = new List<UdbAccountType> { UdbAccountType.Brokerage, UdbAccountType.InvestClosed } }, CancellationToken.None, null);
            ClosedInvestmentAccounts = new InvestAccountResponse
            {
                ClosedManagedPortfolioAccounts = accounts?.InvestAccounts?.ClosedManagedPortfolioAccounts ?? new List<ManagedPortfolioAccount>(),
                ClosedTradingAccounts = accounts?.InvestAccounts?.ClosedTradingAccounts ?? new List<SelfDirectedTradingAccount>()
            };
        }

        /// <summary>
        /// The past performance of the accounts of a built request; failures reach the caller, which
        /// reports them through its notification manager.
        /// </summary>
        private async Task<PastPerformanceResponse> GetPastPerformanceForAccountsAsync(PastPerformanceRequest pastPerformanceRequest, CancellationToken cancellationToken, IErrorNotificationManager onErrorNotificationManager)
        {
            var pastPerformanceResponse = await _udbJalvitorInvestService.GetPastPerformance(pastPerformanceRequest, cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();
            return pastPerformanceResponse;
        }
    }
}
