/*
 * Forwards three account queries to the client IAccountService: the models summary, the portfolio
 * allocations and an accessibility check. Each method awaits one service call and returns its
 * result without filtering or mapping, so null or empty results pass through just as the service
 * gives them. The error service is handed to BaseHelper, and the analytic service is only kept in
 * a field.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.IXDEZO;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.IXDEZO;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.RIA
{
    public sealed class AccountServiceApiHandler : BaseHelper, IAccountServiceApiHandler
    {
        readonly IAccountService _accountService;
        readonly IAnalyticService _analyticService;

        public AccountServiceApiHandler(IErrorService errorService, IAccountService accountService, IAnalyticService analyticService)
            : base(errorService)
        {
            _accountService = accountService;
            _analyticService = analyticService;
        }

        public async Task<IEnumerable<Jalvitor.Udb.Models.IXDEZO.Models>> GetModelsAsync(string accountNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            IEnumerable<Jalvitor.Udb.Models.IXDEZO.Models> result;
            result = await _accountService.GetModelsSummary(accountNumber, cancellationToken);
            return result;
        }

        /// <summary>
        /// limit defaults to 0 and is forwarded as is, so what 0 means is decided by
        /// GetPortfolioAllocations. The token comes before limit in the optional list, so a caller
        /// who wants a limit must also pass a token or use a named argument.
        /// </summary>
        public async Task<IEnumerable<PortfolioAllocation>> GetPortfolioAllocationAsync(string accountNumber,
            CancellationToken cancellationToken = default(CancellationToken), int limit = 0)
        {
            IEnumerable<PortfolioAllocation> result;
            result = await _accountService.GetPortfolioAllocations(accountNumber, cancellationToken, limit);
            return result;
        }

        public async Task<bool> CheckAccessibilityAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // The boolean comes straight from CheckAccessibility, and nothing caches it, so each
            // call invokes the service again.
            return await _accountService.CheckAccessibility(cancellationToken);
        }
    }
}
